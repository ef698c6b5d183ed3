/*
 * Gives query code typed handles to the columns of the PPMCBMtaskTemplate entity as LLBLGen
 * EntityField2 objects, the adapter-style field type that predicates, sort clauses and projections
 * are built from. Every static property takes the same path: it hands its own
 * PPMCBMtaskTemplateFieldIndex member to FactoryClasses.EntityFieldFactory.Create and casts what
 * comes back to EntityField2. The class keeps no state of its own, so the properties can be read
 * in any order, and the public constructor adds nothing because every member is static.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMCBMtaskTemplateEntity</summary>
	public class PPMCBMtaskTemplateFields
	{
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcId
		{
			// Each read calls the factory again and nothing is cached here, so two reads of TtcId
			// make two Create calls. PpmCbmTaskParameterFields has a property with the same name,
			// but it resolves through PpmCbmTaskParameterFieldIndex, so the two describe fields of
			// different entities.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcId);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.CbtIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtId
		{
			// The name CbtId also appears in four other field classes in this namespace. Each
			// resolves it through its own index enum, so qualify it with the class name when a
			// query touches more than one of these entities.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.CbtId);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcNameField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcName
		{
			// The cast is a direct cast, not an as-cast. If the factory ever returned a field that
			// is not an EntityField2, this getter would throw InvalidCastException instead of
			// returning null.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcName);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcDescriptionField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcDescription
		{
			// The enum member passed to Create is the only thing that decides which column the
			// returned field describes, so editing this argument silently redirects every query
			// that reads TtcDescription.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcDescription);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcParam1Field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcParam1
		{
			// TtcParam1 and TtcParam2 are separate enum members and separate factory calls.
			// Nothing in this class links them, orders them or checks their values.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcParam1);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcParam2Field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcParam2
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcParam2);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcCreatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcCreatedBy
		{
			// The creator and updater pairs follow the same pattern. This class only builds field
			// references and never sets or reads any value in them.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcCreatedBy);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcCreatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcCreatedOn);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcUpdatedBy);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcUpdatedOn);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.TtcDeletedField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcDeleted
		{
			// Comparing this field with a value through LLBLGen's overloaded operators produces a
			// predicate on this entity's column. Whatever meaning a given value has is up to the
			// calling query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.TtcDeleted);}
		}
		/// <summary>Creates a new PPMCBMtaskTemplateFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also exists in every other field class shown here, each bound to its own
			// entity's index enum.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMCBMtaskTemplateFieldIndex.Rowguid);}
		}
	
		/// <summary>Creates a new PPMCBMtaskTemplateFields object.</summary>
		public PPMCBMtaskTemplateFields()
		{
		}
	}

}

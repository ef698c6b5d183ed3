/*
 * Static properties here yield EntityField2 objects for the twelve fields of the
 * VesInspectionAgreedStandardScaleTemplate entity, for callers that filter, sort or project on it.
 * Each getter hands the member of VesInspectionAgreedStandardScaleTemplateFieldIndex that matches
 * its name to EntityFieldFactory.Create and casts what comes back to EntityField2. Nothing is
 * stored in the class, so reading one property has no effect on any other and the properties can
 * be read in any order. The properties are listed alphabetically, and that order says nothing
 * about the numeric values of the index enum, which are not set here.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesInspectionAgreedStandardScaleTemplateEntity</summary>
	public class VesInspectionAgreedStandardScaleTemplateFields
	{
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.IssCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssCreatedBy
		{
			// The cast assumes the factory returns an EntityField2 for this index. Any other type
			// would make the read throw InvalidCastException, while a null would pass through the
			// cast as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.IssCreatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.IssCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.IssCreatedOn)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.IssDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.IssDeleted)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.IssEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssEndDate
		{
			// IssEndDate and IssStartDate are separate fields, and nothing here checks that one
			// comes before the other. A date-range filter has to combine both returned fields
			// itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.IssEndDate)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.IssId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssId
		{
			// The IssId in VesInspectionAgreedStandardScaleDetailFields has the same name, but it
			// goes through that entity's own index enum. Use this one only for template queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.IssId)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.IssIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssIsActive
		{
			// IssIsActive and IssDeleted are independent index members and this class never
			// combines them. A caller that needs both conditions adds one predicate per field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.IssIsActive)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.IssStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssStartDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.IssStartDate)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.IssUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.IssUpdatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.IssUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.IssUpdatedOn)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.Rowguid)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.TplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplId
		{
			// TplId and VesId are plain index lookups like the rest. This class gives them no
			// special handling, such as marking them as keys.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.TplId)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleTemplateEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Reading this property twice calls Create twice. This class keeps no reference
			// between reads, so a caller that has set anything on a returned field should keep
			// that object rather than read the property again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleTemplateFieldIndex.VesId)))); }
		}
	}
}

/*
 * Supplies LLBLGen EntityField2 handles for each column of the PpmCbmTaskParameter entity, for use
 * in adapter queries, predicates and sorts. Every property reads one PpmCbmTaskParameterFieldIndex
 * member, passes it to FactoryClasses.EntityFieldFactory.Create and casts the result to
 * EntityField2, with no caching and no shared state. The class has columns that share names with
 * other field classes here: TtcId with the template class, CbtId with several classes, and CjpId
 * with the two value classes. That makes it the usual partner when filters span these entities,
 * though each same-named property stays bound to its own entity.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmCbmTaskParameterEntity</summary>
	public class PpmCbmTaskParameterFields
	{
		/// <summary>Creates a new PpmCbmTaskParameterFields.CbtIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtId
		{
			// This is bound to PpmCbmTaskParameterFieldIndex.CbtId, not to the template's or
			// condition's CbtId. Mixing up the classes would make a predicate refer to the wrong
			// entity's column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CbtId);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpGroupField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpGroup
		{
			// Declaration order has no effect here. Each getter names its enum member explicitly,
			// so reordering properties changes nothing, while reordering enum arguments changes
			// columns.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpGroup);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpUpdatedBy);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpUpdatedOn);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpDeletedField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpDeleted
		{
			// Like every getter here, this goes through the factory on each access. Holding the
			// returned field in a local variable and reusing it avoids repeated Create calls
			// inside one query build.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpDeleted);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each class shown here has its own Rowguid property, built from its own entity's
			// index enum.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.TtcIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcId
		{
			// TtcId exists here and in PPMCBMtaskTemplateFields under the same name. To relate the
			// two entities in a query, each side must be taken from its own class, because each
			// property is bound to a different index enum.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.TtcId);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpId
		{
			// CjpId appears here, in PpmCbmTaskParametersValueFields and in
			// PpmcbmtaskThresholdValueFields. Each copy resolves through a different enum, so a
			// filter on one does not constrain the others unless the query relates them.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpId);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpParameterField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpParameter
		{
			// If the factory returned a type other than EntityField2, the direct cast here would
			// throw InvalidCastException at the point of use rather than yield null.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpParameter);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpUnitField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpUnit
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpUnit);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpParameterKeyField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpParameterKey
		{
			// CjpParameterKey and CjpParameter are distinct enum members and distinct factory
			// calls. This class does not tie one to the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpParameterKey);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpRfidApplicableField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpRfidApplicable
		{
			// CjpRfidApplicable and CjpQrcodeApplicable below are two independent field handles.
			// Any rule combining them belongs to the code that builds the predicate, not to this
			// class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpRfidApplicable);}
		}
		/// <summary>Creates a new PpmCbmTaskParameterFields.CjpQrcodeApplicableField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpQrcodeApplicable
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParameterFieldIndex.CjpQrcodeApplicable);}
		}
	
		/// <summary>Creates a new PpmCbmTaskParameterFields object.</summary>
		public PpmCbmTaskParameterFields()
		{
		}
	}

}

/*
 * Maps each column of the PpmcbmtaskCondition entity to an LLBLGen EntityField2 handle for adapter
 * queries. Each static getter passes its PpmcbmtaskConditionFieldIndex member to
 * FactoryClasses.EntityFieldFactory.Create and casts the result, creating a fresh factory call on
 * every read and keeping no state. TcmId also appears in PpmcbmtaskThresholdValueFields, so
 * queries spanning both entities take one handle from each class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmcbmtaskConditionEntity</summary>
	public class PpmcbmtaskConditionFields
	{
		/// <summary>Creates a new PpmcbmtaskConditionFields.CbtIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtId
		{
			// This CbtId belongs to the condition entity's own index enum and is distinct from the
			// same-named properties on the other field classes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskConditionFieldIndex.CbtId);}
		}
		/// <summary>Creates a new PpmcbmtaskConditionFields.TcmSortOrderField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmSortOrder
		{
			// Sorting by this handle gives whatever order the stored values give. The class does
			// not assign or renumber sort values.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskConditionFieldIndex.TcmSortOrder);}
		}
		/// <summary>Creates a new PpmcbmtaskConditionFields.TcmUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskConditionFieldIndex.TcmUpdatedBy);}
		}
		/// <summary>Creates a new PpmcbmtaskConditionFields.TcmUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmUpdatedOn
		{
			// Like each getter here, this re-invokes the factory on each read, so caching the
			// handle in a local avoids repeated calls while building a large query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskConditionFieldIndex.TcmUpdatedOn);}
		}
		/// <summary>Creates a new PpmcbmtaskConditionFields.TcmDeletedField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmDeleted
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskConditionFieldIndex.TcmDeleted);}
		}
		/// <summary>Creates a new PpmcbmtaskConditionFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is bound here to PpmcbmtaskConditionFieldIndex, separate from the Rowguid on
			// the other classes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskConditionFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmcbmtaskConditionFields.TcmDescriptionField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskConditionFieldIndex.TcmDescription);}
		}
		/// <summary>Creates a new PpmcbmtaskConditionFields.TcmIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmId
		{
			// PpmcbmtaskThresholdValueFields also exposes TcmId. To relate the two entities,
			// compare this handle with that one rather than reuse a single class for both sides.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskConditionFieldIndex.TcmId);}
		}
		/// <summary>Creates a new PpmcbmtaskConditionFields.TcmColorField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmColor
		{
			// A wrong field type from the factory makes this direct cast throw
			// InvalidCastException. The getter adds no validation of what TcmColor holds.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskConditionFieldIndex.TcmColor);}
		}
	
		/// <summary>Creates a new PpmcbmtaskConditionFields object.</summary>
		public PpmcbmtaskConditionFields()
		{
		}
	}

}

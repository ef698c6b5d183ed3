/*
 * Provides LLBLGen EntityField2 handles for the PpmcbmtaskThresholdValue entity's columns. Every
 * property runs the same steps, looking up its PpmcbmtaskThresholdValueFieldIndex member through
 * FactoryClasses.EntityFieldFactory.Create and casting the result, with nothing cached. Its PttId,
 * CjpId and TcmId share names with properties on the threshold-type, parameter and condition field
 * classes, and each is bound to this entity's index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmcbmtaskThresholdValueEntity</summary>
	public class PpmcbmtaskThresholdValueFields
	{
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.PttIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PttId
		{
			// PttId also exists on PpmcbmthresholdTypeFields. A query relating the two entities
			// compares this handle with that class's PttId.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.PttId);}
		}
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.CjpIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpId
		{
			// CjpId here and on the parameter and parameter-value classes are three separate
			// handles, one per entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.CjpId);}
		}
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.TcmIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmId
		{
			// TcmId here is distinct from PpmcbmtaskConditionFields.TcmId. Each is resolved
			// through its own enum.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.TcmId);}
		}
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.TtvFromValueField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtvFromValue
		{
			// TtvFromValue and TtvToValue are independent handles. This class never checks that
			// the from value is not above the to value.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.TtvFromValue);}
		}
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.TtvUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtvUpdatedBy
		{
			// The update-tracking handles only name columns. This code never writes the user or
			// time into them.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.TtvUpdatedBy);}
		}
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.TtvUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtvUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.TtvUpdatedOn);}
		}
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.TtvDeletedField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtvDeleted
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.TtvDeleted);}
		}
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.TtvIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtvId
		{
			// The enum argument alone picks the column. Swapping it with another member would
			// compile and silently point queries at a different column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.TtvId);}
		}
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields.TtvToValueField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtvToValue
		{
			// To test whether a reading x lies in a band, the caller combines two predicates,
			// TtvFromValue at or below x and this field at or above x. Whether the bounds are
			// inclusive is decided there, not here.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmtaskThresholdValueFieldIndex.TtvToValue);}
		}
	
		/// <summary>Creates a new PpmcbmtaskThresholdValueFields object.</summary>
		public PpmcbmtaskThresholdValueFields()
		{
		}
	}

}

/*
 * Offers LLBLGen EntityField2 handles for the columns of the PpmcbmthresholdType entity. Each
 * static property passes its PpmcbmthresholdTypeFieldIndex member to
 * FactoryClasses.EntityFieldFactory.Create and casts the result. It keeps nothing between reads
 * and has no instance state, so the empty public constructor serves no purpose for callers.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmcbmthresholdTypeEntity</summary>
	public class PpmcbmthresholdTypeFields
	{
		/// <summary>Creates a new PpmcbmthresholdTypeFields.PttIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PttId
		{
			// PpmcbmtaskThresholdValueFields has its own PttId. Queries relating threshold values
			// to their type take one handle from each class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmthresholdTypeFieldIndex.PttId);}
		}
		/// <summary>Creates a new PpmcbmthresholdTypeFields.CbtIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtId
		{
			// This CbtId is bound to PpmcbmthresholdTypeFieldIndex, separate from the same-named
			// properties on the task, parameter and condition field classes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmthresholdTypeFieldIndex.CbtId);}
		}
		/// <summary>Creates a new PpmcbmthresholdTypeFields.PttDescriptionField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PttDescription
		{
			// The direct cast throws InvalidCastException if the factory returns a different field
			// type. No null is produced by the cast.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmthresholdTypeFieldIndex.PttDescription);}
		}
		/// <summary>Creates a new PpmcbmthresholdTypeFields.PttUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PttUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmthresholdTypeFieldIndex.PttUpdatedBy);}
		}
		/// <summary>Creates a new PpmcbmthresholdTypeFields.PttUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PttUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmthresholdTypeFieldIndex.PttUpdatedOn);}
		}
		/// <summary>Creates a new PpmcbmthresholdTypeFields.PttDeletedField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PttDeleted
		{
			// A predicate on this handle filters only this entity's column. Threshold values of a
			// type are not filtered unless the query applies the matching flag on their own class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmthresholdTypeFieldIndex.PttDeleted);}
		}
		/// <summary>Creates a new PpmcbmthresholdTypeFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each read is a new factory call, like every other getter in these classes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmthresholdTypeFieldIndex.Rowguid);}
		}
	
		/// <summary>Creates a new PpmcbmthresholdTypeFields object.</summary>
		public PpmcbmthresholdTypeFields()
		{
		}
	}

}

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetSfVesTypeGroupEntity
	/// </summary>
	public class BudgetSfVesTypeGroupFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Creates a new field instance for field: BvtCreatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvtCreatedBy
		{
			// The properties follow name order, so the Bvt members come first and Rowguid comes
			// last. Every getter resolves its column through BudgetSfVesTypeGroupFieldIndex,
			// whatever its position.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeGroupFieldIndex.BvtCreatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: BvtCreatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvtCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeGroupFieldIndex.BvtCreatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: BvtId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvtId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeGroupFieldIndex.BvtId));}
		}

		/// <summary>
		/// Creates a new field instance for field: BvtUpdatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvtUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeGroupFieldIndex.BvtUpdatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: BvtUpdatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvtUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeGroupFieldIndex.BvtUpdatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: BvtVesselType.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvtVesselType
		{
			// The explicit cast throws InvalidCastException if the factory returns another field
			// type. Because of that, a failure appears where BvtVesselType is read, not where the
			// query runs.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeGroupFieldIndex.BvtVesselType));}
		}

		/// <summary>
		/// Creates a new field instance for field: Rowguid.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeGroupFieldIndex.Rowguid));}
		}
		#endregion
	}
}

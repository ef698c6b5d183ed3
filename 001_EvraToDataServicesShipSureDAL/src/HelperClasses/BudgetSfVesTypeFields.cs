using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetSfVesTypeEntity
	/// </summary>
	public class BudgetSfVesTypeFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Creates a new field instance for field: Rowguid.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each read of a property in this class is a separate factory call through
			// BudgetSfVesTypeFieldIndex. Keep the result in a local when the same field must
			// appear in more than one clause.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeFieldIndex.Rowguid));}
		}

		/// <summary>
		/// Creates a new field instance for field: SvtCreatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvtCreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeFieldIndex.SvtCreatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: SvtCreatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvtCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeFieldIndex.SvtCreatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: SvtId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvtId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeFieldIndex.SvtId));}
		}

		/// <summary>
		/// Creates a new field instance for field: SvtSubVesselType.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvtSubVesselType
		{
			// The property name and the BudgetSfVesTypeFieldIndex member must stay matched by
			// hand. A mismatch within the same enum compiles without warning and selects a
			// different column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeFieldIndex.SvtSubVesselType));}
		}

		/// <summary>
		/// Creates a new field instance for field: SvtUpdatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvtUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeFieldIndex.SvtUpdatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: SvtUpdatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvtUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesTypeFieldIndex.SvtUpdatedOn));}
		}
		#endregion
	}
}

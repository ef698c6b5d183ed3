namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity CopyBudgetFromActualProjectionEntity</summary>
	public class CopyBudgetFromActualProjectionFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.CtdId.</summary>
		public static EntityField2 CtdId
		{
			// Each read calls the factory, so every access returns a new field instance that a
			// caller may alias or change without touching other queries.
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.CtdId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.CostSplitUpId.</summary>
		public static EntityField2 CostSplitUpId
		{
			// The field index enum member must match this property's name, or the getter builds a
			// field for another column.
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.CostSplitUpId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.AccountCode.</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.AccountCode);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.Description.</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.Description);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.OperationalCost.</summary>
		public static EntityField2 OperationalCost
		{
			// OperationalCost and Cost are separate fields; a filter or sort on one does not apply
			// to the other.
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.OperationalCost);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.Year.</summary>
		public static EntityField2 Year
		{
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.Year);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.YearId.</summary>
		public static EntityField2 YearId
		{
			// Year and YearId are distinct fields, so pick the one the query compares against
			// rather than assuming they hold the same value.
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.YearId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.Cost.</summary>
		public static EntityField2 Cost
		{
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.Cost);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.Remarks.</summary>
		public static EntityField2 Remarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.Remarks);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.Posting.</summary>
		public static EntityField2 Posting
		{
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.Posting);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.Level.</summary>
		public static EntityField2 Level
		{
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.Level);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.ParentId.</summary>
		public static EntityField2 ParentId
		{
			// ParentId together with Level lets callers rebuild or filter a tree of rows by field
			// value.
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.ParentId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.IsSplitUp.</summary>
		public static EntityField2 IsSplitUp
		{
			// There is no blank line before the next property here, unlike elsewhere; layout only,
			// not behaviour.
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.IsSplitUp);}
		}
		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.IsPosting.</summary>
		public static EntityField2 IsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.IsPosting);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.CtdSeq.</summary>
		public static EntityField2 CtdSeq
		{
			// CtdSeq and CtsSequenceNo are separate ordering fields; sorting by both needs both
			// fields in the sort expression.
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.CtdSeq);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CopyBudgetFromActualProjectionEntity.CtsSequenceNo.</summary>
		public static EntityField2 CtsSequenceNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CopyBudgetFromActualProjectionFieldIndex.CtsSequenceNo);}
		}
	}
}

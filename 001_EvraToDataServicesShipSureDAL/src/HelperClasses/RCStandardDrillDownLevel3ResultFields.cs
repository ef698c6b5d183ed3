using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RCStandardDrillDownLevel3Result</summary>
	public class RCStandardDrillDownLevel3ResultFields
	{
		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// Each access builds a new field from the level 3 index. Fields taken from the level 1
			// or level 2 classes do not belong to this entity.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.AccId);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.ParentAcc3 field instance</summary>
		public static EntityField2 ParentAcc3
		{
			// Only ParentAcc3 survives at this level. ParentAcc2 and ParentAcc1 have no field
			// here.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.ParentAcc3);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.RddLevel field instance</summary>
		public static EntityField2 RddLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.RddLevel);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.RddDesc field instance</summary>
		public static EntityField2 RddDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.RddDesc);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.Accrual field instance</summary>
		public static EntityField2 Accrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.Accrual);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.Actual field instance</summary>
		public static EntityField2 Actual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.Actual);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.Total field instance</summary>
		public static EntityField2 Total
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.Total);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.Budget field instance</summary>
		public static EntityField2 Budget
		{
			// Budget, Variance and the percentage columns are exposed without derivation, the same
			// as on the shallower levels.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.Budget);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.Variance field instance</summary>
		public static EntityField2 Variance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.Variance);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.VariancePercentage field instance</summary>
		public static EntityField2 VariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.VariancePercentage);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.YearlyBudget field instance</summary>
		public static EntityField2 YearlyBudget
		{
			// The yearly columns follow the same layout as on levels 1 and 2.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.YearlyBudget);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.YearlyVariance field instance</summary>
		public static EntityField2 YearlyVariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.YearlyVariance);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.YearlyVariancePercentage field instance</summary>
		public static EntityField2 YearlyVariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.YearlyVariancePercentage);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.Poaccrual field instance</summary>
		public static EntityField2 Poaccrual
		{
			// The purchase order columns match the other levels, so shared code can select them by
			// the same property names.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.Poaccrual);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.Pototal field instance</summary>
		public static EntityField2 Pototal
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.Pototal);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.Povariance field instance</summary>
		public static EntityField2 Povariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.Povariance);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel3ResultFields.Currency field instance</summary>
		public static EntityField2 Currency
		{
			// Currency appears only on level 3 among the drill-down results. Amount columns at
			// levels 1 and 2 carry no currency field to group or filter by.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel3ResultFieldIndex.Currency);}
		}
	}
}

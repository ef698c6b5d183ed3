using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RCStandardDrillDownLevel1Result</summary>
	public class RCStandardDrillDownLevel1ResultFields
	{
		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// Each getter calls the factory on every access, so every read yields its own field
			// object. A caller can set an alias, aggregate or expression on it without affecting
			// any other query that reads the same property.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.AccId);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.ParentAcc3 field instance</summary>
		public static EntityField2 ParentAcc3
		{
			// Level 1 rows carry all three parent account columns, ParentAcc3, ParentAcc2 and
			// ParentAcc1. Level 2 drops ParentAcc1 and level 3 keeps only ParentAcc3, so a filter
			// written against this class cannot be reused unchanged at the deeper levels.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.ParentAcc3);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.ParentAcc2 field instance</summary>
		public static EntityField2 ParentAcc2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.ParentAcc2);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.ParentAcc1 field instance</summary>
		public static EntityField2 ParentAcc1
		{
			// ParentAcc1 exists only on this level's result. Code shared across levels must not
			// reference it for level 2 or level 3.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.ParentAcc1);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.RddLevel field instance</summary>
		public static EntityField2 RddLevel
		{
			// RddLevel and RddDesc come from this result's own field index enum. They are not
			// interchangeable with the same-named fields of the level 2 and level 3 classes, even
			// though the names match.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.RddLevel);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.RddDesc field instance</summary>
		public static EntityField2 RddDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.RddDesc);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.Accrual field instance</summary>
		public static EntityField2 Accrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.Accrual);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.Actual field instance</summary>
		public static EntityField2 Actual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.Actual);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.Total field instance</summary>
		public static EntityField2 Total
		{
			// Total, Budget and Variance are separate result columns. This class computes nothing
			// between them, so any relation among their values comes from whatever produces the
			// result.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.Total);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.Budget field instance</summary>
		public static EntityField2 Budget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.Budget);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.Variance field instance</summary>
		public static EntityField2 Variance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.Variance);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.VariancePercentage field instance</summary>
		public static EntityField2 VariancePercentage
		{
			// Percentage columns are exposed as plain fields. Their scale and rounding are
			// whatever the result source supplies.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.VariancePercentage);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.YearlyBudget field instance</summary>
		public static EntityField2 YearlyBudget
		{
			// The yearly columns run parallel to Budget, Variance and VariancePercentage. Keep
			// each group together when selecting or sorting so that period and yearly figures are
			// not mixed.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.YearlyBudget);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.YearlyVariance field instance</summary>
		public static EntityField2 YearlyVariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.YearlyVariance);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.YearlyVariancePercentage field instance</summary>
		public static EntityField2 YearlyVariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.YearlyVariancePercentage);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.Poaccrual field instance</summary>
		public static EntityField2 Poaccrual
		{
			// The three purchase order columns follow the same pattern as Accrual, Total and
			// Variance. Adding or removing one means updating the field index enum as well.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.Poaccrual);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.Pototal field instance</summary>
		public static EntityField2 Pototal
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.Pototal);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel1ResultFields.Povariance field instance</summary>
		public static EntityField2 Povariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel1ResultFieldIndex.Povariance);}
		}
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RCStandardDrillDownLevel2Result</summary>
	public class RCStandardDrillDownLevel2ResultFields
	{
		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// A fresh field instance is created per access, as on the other levels. Cache the
			// returned object if the same instance must appear in both a select list and a sort
			// clause.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.AccId);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.ParentAcc3 field instance</summary>
		public static EntityField2 ParentAcc3
		{
			// Level 2 exposes ParentAcc3 and ParentAcc2 but no ParentAcc1. Queries ported from
			// level 1 must drop any reference to that column.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.ParentAcc3);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.ParentAcc2 field instance</summary>
		public static EntityField2 ParentAcc2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.ParentAcc2);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.RddLevel field instance</summary>
		public static EntityField2 RddLevel
		{
			// RddLevel is a column of the result. Nothing in this class ties its value to level 2.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.RddLevel);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.RddDesc field instance</summary>
		public static EntityField2 RddDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.RddDesc);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.Accrual field instance</summary>
		public static EntityField2 Accrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.Accrual);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.Actual field instance</summary>
		public static EntityField2 Actual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.Actual);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.Total field instance</summary>
		public static EntityField2 Total
		{
			// Total and Budget sit beside Variance with no computation here. The relation among
			// them is fixed only by the result source.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.Total);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.Budget field instance</summary>
		public static EntityField2 Budget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.Budget);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.Variance field instance</summary>
		public static EntityField2 Variance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.Variance);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.VariancePercentage field instance</summary>
		public static EntityField2 VariancePercentage
		{
			// VariancePercentage is read as delivered, with no guard here against a zero budget.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.VariancePercentage);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.YearlyBudget field instance</summary>
		public static EntityField2 YearlyBudget
		{
			// The yearly columns mirror the period ones. Keep them paired when building
			// selections.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.YearlyBudget);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.YearlyVariance field instance</summary>
		public static EntityField2 YearlyVariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.YearlyVariance);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.YearlyVariancePercentage field instance</summary>
		public static EntityField2 YearlyVariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.YearlyVariancePercentage);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.Poaccrual field instance</summary>
		public static EntityField2 Poaccrual
		{
			// Poaccrual, Pototal and Povariance are the purchase order counterparts of Accrual,
			// Total and Variance, and each maps to its own enum member.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.Poaccrual);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.Pototal field instance</summary>
		public static EntityField2 Pototal
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.Pototal);}
		}

		/// <summary>Creates a new RCStandardDrillDownLevel2ResultFields.Povariance field instance</summary>
		public static EntityField2 Povariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel2ResultFieldIndex.Povariance);}
		}
	}
}

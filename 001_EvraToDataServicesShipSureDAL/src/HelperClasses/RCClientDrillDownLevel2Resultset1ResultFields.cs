/*
 * Gives typed access to the columns of the level-2 drill-down result row as LLBLGen Pro
 * EntityField2 objects, with one static read-only property per
 * RCClientDrillDownLevel2Resultset1ResultFieldIndex value. Each getter passes its enum member to
 * EntityFieldFactory.Create and casts the result. There is no instance state, no caching and no
 * dependency between properties, so they can be read in any order. Its column set matches the
 * level-1 class except that ParentAcc1 is absent.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RCClientDrillDownLevel2Resultset1ResultEntity</summary>
	public class RCClientDrillDownLevel2Resultset1ResultFields
	{
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityAccIdField instance</summary>
		public static EntityField2 AccId
		{
			// AccId comes first, as in every drill-down level in this document; reading it
			// triggers a factory call each time, the same as every other getter in the class.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.AccId);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityParentAcc3Field instance</summary>
		public static EntityField2 ParentAcc3
		{
			// Only ParentAcc3 and ParentAcc2 exist at this level; code written against the level-1
			// class that reads ParentAcc1 will not compile if switched to this class.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.ParentAcc3);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityParentAcc2Field instance</summary>
		public static EntityField2 ParentAcc2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.ParentAcc2);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityRddLevelField instance</summary>
		public static EntityField2 RddLevel
		{
			// Each getter must pass the enum of its own class; copying a getter from the level-1
			// or level-3 class without changing the enum type would ask the factory for that other
			// result's field.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.RddLevel);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityRddDescField instance</summary>
		public static EntityField2 RddDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.RddDesc);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityAccrualField instance</summary>
		public static EntityField2 Accrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.Accrual);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityActualField instance</summary>
		public static EntityField2 Actual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.Actual);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityTotalField instance</summary>
		public static EntityField2 Total
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.Total);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityBudgetField instance</summary>
		public static EntityField2 Budget
		{
			// Budget, YearlyBudget and their variance columns are separate fields here; no
			// arithmetic happens in this class, so percentages and variances are whatever the
			// result set supplies.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.Budget);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityVarianceField instance</summary>
		public static EntityField2 Variance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.Variance);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityVariancePercentageField instance</summary>
		public static EntityField2 VariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.VariancePercentage);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityYearlyBudgetField instance</summary>
		public static EntityField2 YearlyBudget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.YearlyBudget);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityYearlyVarianceField instance</summary>
		public static EntityField2 YearlyVariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.YearlyVariance);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityYearlyVariancePercentageField instance</summary>
		public static EntityField2 YearlyVariancePercentage
		{
			// The cast to EntityField2 throws InvalidCastException at the point of reading if the
			// factory returns another field type, so such a failure surfaces in the calling query
			// code.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.YearlyVariancePercentage);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityPoaccrualField instance</summary>
		public static EntityField2 Poaccrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.Poaccrual);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityPototalField instance</summary>
		public static EntityField2 Pototal
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.Pototal);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel2Resultset1ResultEntityPovarianceField instance</summary>
		public static EntityField2 Povariance
		{
			// Povariance ends the column list for this level; the level-3 class appends Currency,
			// which has no counterpart here.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel2Resultset1ResultFieldIndex.Povariance);}
		}
	}
}

/*
 * Maps each column of the level-3 drill-down result row to an LLBLGen Pro EntityField2 that query
 * code can use, with one static read-only property per
 * RCClientDrillDownLevel3Resultset1ResultFieldIndex member. Every getter is a single call to
 * EntityFieldFactory.Create followed by a cast, with no stored state, so the properties are
 * independent and the order of access does not matter. Compared with the level-1 and level-2
 * classes, this level keeps only ParentAcc3 of the parent columns and adds Currency at the end.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RCClientDrillDownLevel3Resultset1ResultEntity</summary>
	public class RCClientDrillDownLevel3Resultset1ResultFields
	{
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityAccIdField instance</summary>
		public static EntityField2 AccId
		{
			// Reading AccId twice calls the factory twice; keep the returned field in a local when
			// one query needs it in several clauses.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.AccId);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityParentAcc3Field instance</summary>
		public static EntityField2 ParentAcc3
		{
			// ParentAcc3 is the only parent column at this level, so filters that relied on
			// ParentAcc2 or ParentAcc1 in the shallower levels have no equivalent here.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.ParentAcc3);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityRddLevelField instance</summary>
		public static EntityField2 RddLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.RddLevel);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityRddDescField instance</summary>
		public static EntityField2 RddDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.RddDesc);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityAccrualField instance</summary>
		public static EntityField2 Accrual
		{
			// Accrual, Actual and Total are listed as distinct columns; this getter does no
			// summing, and any link between them comes from the result set itself.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.Accrual);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityActualField instance</summary>
		public static EntityField2 Actual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.Actual);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityTotalField instance</summary>
		public static EntityField2 Total
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.Total);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityBudgetField instance</summary>
		public static EntityField2 Budget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.Budget);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityVarianceField instance</summary>
		public static EntityField2 Variance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.Variance);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityVariancePercentageField instance</summary>
		public static EntityField2 VariancePercentage
		{
			// VariancePercentage is a field descriptor like the others; its value, its range and
			// its handling of a zero budget depend on what the result set returns, not on this
			// class.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.VariancePercentage);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityYearlyBudgetField instance</summary>
		public static EntityField2 YearlyBudget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.YearlyBudget);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityYearlyVarianceField instance</summary>
		public static EntityField2 YearlyVariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.YearlyVariance);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityYearlyVariancePercentageField instance</summary>
		public static EntityField2 YearlyVariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.YearlyVariancePercentage);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityPoaccrualField instance</summary>
		public static EntityField2 Poaccrual
		{
			// The Po-prefixed columns follow the same pattern; renaming a member of the enum
			// without renaming its use here breaks the build.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.Poaccrual);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityPototalField instance</summary>
		public static EntityField2 Pototal
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.Pototal);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityPovarianceField instance</summary>
		public static EntityField2 Povariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.Povariance);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel3Resultset1ResultEntityCurrencyField instance</summary>
		public static EntityField2 Currency
		{
			// Currency exists only at this level among the drill-down classes in this document, so
			// code shared across levels cannot assume it is available.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel3Resultset1ResultFieldIndex.Currency);}
		}
	}
}

/*
 * Exposes one static, read-only property per column of the level-1 drill-down result row. Each
 * getter passes its RCClientDrillDownLevel1Resultset1ResultFieldIndex value to LLBLGen Pro's
 * EntityFieldFactory and casts the result to EntityField2, the field type the adapter API uses in
 * predicates and sort clauses. The class holds no state and caches nothing, so every read goes
 * back to the factory. Property names mirror the enum members one for one, so adding, renaming or
 * removing a column means changing the enum and this class together, or the build fails.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RCClientDrillDownLevel1Resultset1ResultEntity</summary>
	public class RCClientDrillDownLevel1Resultset1ResultFields
	{
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityAccIdField instance</summary>
		public static EntityField2 AccId
		{
			// The explicit cast compiles against whatever Create returns; if the factory handed
			// back an object that is not an EntityField2, the cast would throw
			// InvalidCastException at this read, not when the class is loaded.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.AccId);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityParentAcc3Field instance</summary>
		public static EntityField2 ParentAcc3
		{
			// ParentAcc3, ParentAcc2 and ParentAcc1 are three separate columns; this level-1 row
			// carries all three, while the level-2 class in this document stops at ParentAcc2 and
			// the level-3 class keeps only ParentAcc3.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.ParentAcc3);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityParentAcc2Field instance</summary>
		public static EntityField2 ParentAcc2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.ParentAcc2);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityParentAcc1Field instance</summary>
		public static EntityField2 ParentAcc1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.ParentAcc1);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityRddLevelField instance</summary>
		public static EntityField2 RddLevel
		{
			// The getter identifies the column only by its enum value, so the field's name, type
			// and mapping come from the factory, not from anything written here.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.RddLevel);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityRddDescField instance</summary>
		public static EntityField2 RddDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.RddDesc);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityAccrualField instance</summary>
		public static EntityField2 Accrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.Accrual);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityActualField instance</summary>
		public static EntityField2 Actual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.Actual);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityTotalField instance</summary>
		public static EntityField2 Total
		{
			// Total, Budget and Variance are exposed as independent fields; nothing here computes
			// one from the others, so any relation between them lies in the data the result set
			// returns.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.Total);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityBudgetField instance</summary>
		public static EntityField2 Budget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.Budget);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityVarianceField instance</summary>
		public static EntityField2 Variance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.Variance);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityVariancePercentageField instance</summary>
		public static EntityField2 VariancePercentage
		{
			// Each access repeats the factory call, so a query that uses this field in several
			// clauses can read it once into a local and reuse it.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.VariancePercentage);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityYearlyBudgetField instance</summary>
		public static EntityField2 YearlyBudget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.YearlyBudget);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityYearlyVarianceField instance</summary>
		public static EntityField2 YearlyVariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.YearlyVariance);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityYearlyVariancePercentageField instance</summary>
		public static EntityField2 YearlyVariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.YearlyVariancePercentage);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityPoaccrualField instance</summary>
		public static EntityField2 Poaccrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.Poaccrual);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityPototalField instance</summary>
		public static EntityField2 Pototal
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.Pototal);}
		}
		/// <summary>Creates a new RCClientDrillDownLevel1Resultset1ResultEntityPovarianceField instance</summary>
		public static EntityField2 Povariance
		{
			// Povariance is the last column at this level; the level-3 class adds Currency after
			// it, which this level does not have.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel1Resultset1ResultFieldIndex.Povariance);}
		}
	}
}

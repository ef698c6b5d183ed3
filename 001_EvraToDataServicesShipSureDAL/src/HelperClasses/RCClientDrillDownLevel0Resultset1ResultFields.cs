/*
 * Describes the fifteen columns of the level-0 client drill-down result set as static EntityField2
 * properties, ready for LLBLGen Pro filters, sorts and projections. Each getter calls
 * EntityFieldFactory.Create with one member of the drill-down field-index enum and casts the
 * result to EntityField2. Nothing is cached or shared, so reading a property twice means two
 * factory calls, and properties may be read in any order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// <summary>
	/// Field math object for the RcClientDrillDownLevel0Resultset1Result type. 
	/// </summary>
	public class RCClientDrillDownLevel0Resultset1ResultFields
	{
		/// <summary> AccId </summary>
		public static EntityField2 AccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.AccId);}
		}
		
		/// <summary> RddLevel </summary>
		public static EntityField2 RddLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.RddLevel);}
		}
		
		/// <summary> RddDesc </summary>
		public static EntityField2 RddDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.RddDesc);}
		}
		
		/// <summary> Accrual </summary>
		public static EntityField2 Accrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.Accrual);}
		}
		
		/// <summary> Actual </summary>
		public static EntityField2 Actual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.Actual);}
		}
		
		/// <summary> Total </summary>
		public static EntityField2 Total
		{
			// Total, Variance and the percentage columns are not computed here. Each getter only
			// names where its value sits in the result, so any arithmetic linking Actual, Budget
			// and Variance is not done by this class.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.Total);}
		}
		
		/// <summary> Budget </summary>
		public static EntityField2 Budget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.Budget);}
		}
		
		/// <summary> Variance </summary>
		public static EntityField2 Variance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.Variance);}
		}
		
		/// <summary> VariancePercentage </summary>
		public static EntityField2 VariancePercentage
		{
			// VariancePercentage and YearlyVariancePercentage are separate indexes. A sort on the
			// yearly figure must use its own getter below, because this one always passes
			// VariancePercentage.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.VariancePercentage);}
		}
		
		/// <summary> YearlyBudget </summary>
		public static EntityField2 YearlyBudget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.YearlyBudget);}
		}
		
		/// <summary> YearlyVariance </summary>
		public static EntityField2 YearlyVariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.YearlyVariance);}
		}
		
		/// <summary> YearlyVariancePercentage </summary>
		public static EntityField2 YearlyVariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.YearlyVariancePercentage);}
		}
		
		/// <summary> Poaccrual </summary>
		public static EntityField2 Poaccrual
		{
			// The three Po-prefixed fields keep the casing of their enum members. Callers must
			// write Poaccrual exactly, or the code will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.Poaccrual);}
		}
		
		/// <summary> Pototal </summary>
		public static EntityField2 Pototal
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.Pototal);}
		}
		
		/// <summary> Povariance </summary>
		public static EntityField2 Povariance
		{
			// Adding a column means adding an enum member and a getter like this one. The order of
			// properties here does not affect which column a getter returns.
			get { return (EntityField2)EntityFieldFactory.Create(RCClientDrillDownLevel0Resultset1ResultFieldIndex.Povariance);}
		}
		
	}
}

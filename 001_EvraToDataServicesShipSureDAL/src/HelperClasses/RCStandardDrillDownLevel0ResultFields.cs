using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RCStandardDrillDownLevel0ResultEntity</summary>
	public class RCStandardDrillDownLevel0ResultFields
	{
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityAccIdField instance</summary>
		public static EntityField2 AccId
		{
			// Level 0 has no parent account fields, so AccId is the only account key in this
			// result set.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.AccId);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityRddLevelField instance</summary>
		public static EntityField2 RddLevel
		{
			// RddLevel and RddDesc are read as stored; this class assigns no level value.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.RddLevel);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityRddDescField instance</summary>
		public static EntityField2 RddDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.RddDesc);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityAccrualField instance</summary>
		public static EntityField2 Accrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.Accrual);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityActualField instance</summary>
		public static EntityField2 Actual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.Actual);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityTotalField instance</summary>
		public static EntityField2 Total
		{
			// Total and the variance fields come straight from the level 0 result set columns.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.Total);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityBudgetField instance</summary>
		public static EntityField2 Budget
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.Budget);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityVarianceField instance</summary>
		public static EntityField2 Variance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.Variance);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityVariancePercentageField instance</summary>
		public static EntityField2 VariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.VariancePercentage);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityYearlyBudgetField instance</summary>
		public static EntityField2 YearlyBudget
		{
			// The yearly figures are separate columns from the period figures and can be selected
			// or filtered on their own.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.YearlyBudget);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityYearlyVarianceField instance</summary>
		public static EntityField2 YearlyVariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.YearlyVariance);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityYearlyVariancePercentageField instance</summary>
		public static EntityField2 YearlyVariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.YearlyVariancePercentage);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityPoaccrualField instance</summary>
		public static EntityField2 Poaccrual
		{
			// The PO accrual, total and variance fields are separate from the non-PO columns.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.Poaccrual);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityPototalField instance</summary>
		public static EntityField2 Pototal
		{
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.Pototal);}
		}
		/// <summary>Creates a new RCStandardDrillDownLevel0ResultEntityPovarianceField instance</summary>
		public static EntityField2 Povariance
		{
			// Each getter depends on RCStandardDrillDownLevel0ResultFieldIndex holding the
			// matching member; removing one breaks the build here.
			get { return (EntityField2)EntityFieldFactory.Create(RCStandardDrillDownLevel0ResultFieldIndex.Povariance);}
		}
	}
}

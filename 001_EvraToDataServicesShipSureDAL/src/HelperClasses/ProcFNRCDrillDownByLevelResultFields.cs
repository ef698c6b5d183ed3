using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcFNRCDrillDownByLevelResultEntity</summary>
	public class ProcFNRCDrillDownByLevelResultFields
	{
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Account field instance</summary>
		public static EntityField2 Account
		{
			// Every read builds a new field through the factory, so aliases, expressions or object
			// aliases set on one instance never leak into another query that uses this accessor.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Account); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Parent1Acc field instance</summary>
		public static EntityField2 Parent1Acc
		{
			// The cast to EntityField2 is needed because the factory is declared to return the
			// general field interface; this adapter-style field is what predicate and sort
			// builders here expect.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Parent1Acc); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Parent2Acc field instance</summary>
		public static EntityField2 Parent2Acc
		{
			// Parent1Acc, Parent2Acc and Parent3Acc each map to their own index value, so
			// reordering or renaming the enum members changes which result column these accessors
			// read.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Parent2Acc); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Parent3Acc field instance</summary>
		public static EntityField2 Parent3Acc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Parent3Acc); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.AccountDesc field instance</summary>
		public static EntityField2 AccountDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.AccountDesc); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.AccountLevel field instance</summary>
		public static EntityField2 AccountLevel
		{
			// The field index enum must match the procedure's result columns; if the procedure
			// gains or loses a column, regenerate the enum and this class together.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.AccountLevel); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Accrual field instance</summary>
		public static EntityField2 Accrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Accrual); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Actual field instance</summary>
		public static EntityField2 Actual
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Actual); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Total field instance</summary>
		public static EntityField2 Total
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Total); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Budget field instance</summary>
		public static EntityField2 Budget
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Budget); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Variance field instance</summary>
		public static EntityField2 Variance
		{
			// This accessor only exposes the Variance column as the procedure returns it; it is
			// read, not computed on this side.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Variance); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.VariancePercentage field instance</summary>
		public static EntityField2 VariancePercentage
		{
			// The percentage column is taken from the procedure's result as it stands, so any
			// handling of a zero budget follows the procedure, not this accessor.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.VariancePercentage); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.YearlyBudget field instance</summary>
		public static EntityField2 YearlyBudget
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.YearlyBudget); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.YearlyVariance field instance</summary>
		public static EntityField2 YearlyVariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.YearlyVariance); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.YearlyVariancePercentage field instance</summary>
		public static EntityField2 YearlyVariancePercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.YearlyVariancePercentage); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Poaccrual field instance</summary>
		public static EntityField2 Poaccrual
		{
			// Poaccrual, Pototal and Povariance keep the casing of the generated enum names; the
			// accessor names must match those members exactly or the class will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Poaccrual); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Pototal field instance</summary>
		public static EntityField2 Pototal
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Pototal); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.Povariance field instance</summary>
		public static EntityField2 Povariance
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.Povariance); }
		}
		/// <summary>Creates a new ProcFNRCDrillDownByLevelResultEntity.ReportCurrency field instance</summary>
		public static EntityField2 ReportCurrency
		{
			// ReportCurrency goes with the amount columns in the same row, so filtering or
			// grouping on amounts across rows usually needs this field as well.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRCDrillDownByLevelResultFieldIndex.ReportCurrency); }
		}

	}
}

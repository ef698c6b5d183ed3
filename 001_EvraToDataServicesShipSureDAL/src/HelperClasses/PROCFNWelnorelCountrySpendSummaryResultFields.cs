using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PROCFNWelnorelCountrySpendSummaryResultEntity</summary>
	public class PROCFNWelnorelCountrySpendSummaryResultFields
	{
		/// <summary>Creates a new PROCFNWelnorelCountrySpendSummaryResultEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// Each property makes a new field on every read; a summary row pairs CoyId, Year and
			// CountryName with TotalBase.
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendSummaryResultFieldIndex.CoyId); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendSummaryResultEntity.Year field instance</summary>
		public static EntityField2 Year
		{
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendSummaryResultFieldIndex.Year); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendSummaryResultEntity.CountryName field instance</summary>
		public static EntityField2 CountryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendSummaryResultFieldIndex.CountryName); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendSummaryResultEntity.TotalBase field instance</summary>
		public static EntityField2 TotalBase
		{
			// TotalBase is read as the procedure returns it; the total is not formed here.
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendSummaryResultFieldIndex.TotalBase); }
		}

	}
}

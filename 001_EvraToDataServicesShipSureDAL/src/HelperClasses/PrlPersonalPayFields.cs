using EvraTo.DataServices.ShipSure;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPersonalPayEntity</summary>
	public class PrlPersonalPayFields
	{
		/// <summary>Creates a new PrlPersonalPayEntity.CenId field instance</summary>
		public static EntityField2 CenId
		{
			// Every read of these properties builds a separate field object. A caller can set an
			// alias, aggregate or expression on it for one query without changing fields used by
			// other queries or threads. Keep a local variable when the same field instance must be
			// reused within one predicate.
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.CenId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.CliId field instance</summary>
		public static EntityField2 CliId
		{
			// The field is chosen only by the PrlPersonalPayFieldIndex value. If a property name
			// and its index entry ever drift apart, the query silently targets the column that the
			// index names.
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.CliId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.CwgId field instance</summary>
		public static EntityField2 CwgId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.CwgId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PbsId field instance</summary>
		public static EntityField2 PbsId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PbsId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PcmId field instance</summary>
		public static EntityField2 PcmId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PcmId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PmpId field instance</summary>
		public static EntityField2 PmpId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PmpId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PniId field instance</summary>
		public static EntityField2 PniId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PniId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppActive field instance</summary>
		public static EntityField2 PppActive
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppActive);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppAltEmail field instance</summary>
		public static EntityField2 PppAltEmail
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppAltEmail);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppAux1Pay field instance</summary>
		public static EntityField2 PppAux1Pay
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppAux1Pay);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppAux1PayPeriod field instance</summary>
		public static EntityField2 PppAux1PayPeriod
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppAux1PayPeriod);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppAux2Pay field instance</summary>
		public static EntityField2 PppAux2Pay
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppAux2Pay);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppAux2PayPeriod field instance</summary>
		public static EntityField2 PppAux2PayPeriod
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppAux2PayPeriod);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppBasicPay field instance</summary>
		public static EntityField2 PppBasicPay
		{
			// Use the amount and currency fields together when filtering or grouping. Reading the
			// amount without PppBasicPayCurrency mixes figures held in different currencies.
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppBasicPay);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppBasicPayCurrency field instance</summary>
		public static EntityField2 PppBasicPayCurrency
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppBasicPayCurrency);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppClientSpecific field instance</summary>
		public static EntityField2 PppClientSpecific
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppClientSpecific);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppContributionCode field instance</summary>
		public static EntityField2 PppContributionCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppContributionCode);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppCostCenOverride field instance</summary>
		public static EntityField2 PppCostCenOverride
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppCostCenOverride);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppCreatedBy field instance</summary>
		public static EntityField2 PppCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppCreatedBy);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppCreatedOn field instance</summary>
		public static EntityField2 PppCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppCreatedOn);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppCurrentCapId field instance</summary>
		public static EntityField2 PppCurrentCapId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppCurrentCapId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppDefConDays field instance</summary>
		public static EntityField2 PppDefConDays
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppDefConDays);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppEndDate field instance</summary>
		public static EntityField2 PppEndDate
		{
			// Date fields take the type the entity declares. Comparing them against a value of
			// another type fails when the query is built or run, not at compile time.
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppEndDate);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppId field instance</summary>
		public static EntityField2 PppId
		{
			// Each property returns a fresh instance, so comparing two reads by reference is never
			// equal. Compare field names or indexes instead.
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppIsPensioner field instance</summary>
		public static EntityField2 PppIsPensioner
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppIsPensioner);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppLastPayDate field instance</summary>
		public static EntityField2 PppLastPayDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppLastPayDate);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppLastTranUpdate field instance</summary>
		public static EntityField2 PppLastTranUpdate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppLastTranUpdate);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppLeaveStartDate field instance</summary>
		public static EntityField2 PppLeaveStartDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppLeaveStartDate);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppLeaveType field instance</summary>
		public static EntityField2 PppLeaveType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppLeaveType);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppLeaveTypeFilter field instance</summary>
		public static EntityField2 PppLeaveTypeFilter
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppLeaveTypeFilter);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppNextSenorityDate field instance</summary>
		public static EntityField2 PppNextSenorityDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppNextSenorityDate);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppOverrideContract field instance</summary>
		public static EntityField2 PppOverrideContract
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppOverrideContract);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppPayPeriod field instance</summary>
		public static EntityField2 PppPayPeriod
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppPayPeriod);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppPayRunOn field instance</summary>
		public static EntityField2 PppPayRunOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppPayRunOn);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppPermEmploymentEndDate field instance</summary>
		public static EntityField2 PppPermEmploymentEndDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppPermEmploymentEndDate);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppPermEmploymentStartDate field instance</summary>
		public static EntityField2 PppPermEmploymentStartDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppPermEmploymentStartDate);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppPersonal field instance</summary>
		public static EntityField2 PppPersonal
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppPersonal);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppRptDefault field instance</summary>
		public static EntityField2 PppRptDefault
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppRptDefault);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppSeniorityYear field instance</summary>
		public static EntityField2 PppSeniorityYear
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppSeniorityYear);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppSitPay field instance</summary>
		public static EntityField2 PppSitPay
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppSitPay);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppSocialCountry field instance</summary>
		public static EntityField2 PppSocialCountry
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppSocialCountry);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppSocialNumber field instance</summary>
		public static EntityField2 PppSocialNumber
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppSocialNumber);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppStartDate field instance</summary>
		public static EntityField2 PppStartDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppStartDate);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppTaxCountry field instance</summary>
		public static EntityField2 PppTaxCountry
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppTaxCountry);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppTaxRef field instance</summary>
		public static EntityField2 PppTaxRef
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppTaxRef);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppTotalPay field instance</summary>
		public static EntityField2 PppTotalPay
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppTotalPay);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppTotalPayPeriod field instance</summary>
		public static EntityField2 PppTotalPayPeriod
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppTotalPayPeriod);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppTravelPay field instance</summary>
		public static EntityField2 PppTravelPay
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppTravelPay);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppTravelPayPeriod field instance</summary>
		public static EntityField2 PppTravelPayPeriod
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppTravelPayPeriod);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppUpdatedBy field instance</summary>
		public static EntityField2 PppUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppUpdatedBy);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppUpdatedOn field instance</summary>
		public static EntityField2 PppUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppUpdatedOn);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PppUseService field instance</summary>
		public static EntityField2 PppUseService
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PppUseService);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PpqId field instance</summary>
		public static EntityField2 PpqId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PpqId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.PswId field instance</summary>
		public static EntityField2 PswId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.PswId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new PrlPersonalPayEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Each property costs a factory call per access. In a tight loop building many
			// predicates, read it once and reuse the instance if no per-query alias is set on it.
			get	{ return (EntityField2)EntityFieldFactory.Create(PrlPersonalPayFieldIndex.Rowguid);}
		}
	}
}

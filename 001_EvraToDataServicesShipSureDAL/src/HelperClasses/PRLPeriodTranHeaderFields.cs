using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the available Field objects for the <see cref="PRLPeriodTranHeaderEntity"/> instances.</summary>
	public class PRLPeriodTranHeaderFields
	{
		#region Class Property Declarations
		/// <summary>Gets the fieldindex object which points to the CcdId field.</summary>
		public static EntityField2 CcdId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.CcdId);}}
		/// <summary>Gets the fieldindex object which points to the CrwId field.</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.CrwId);}}
		/// <summary>Gets the fieldindex object which points to the PalIdStatus field.</summary>
		public static EntityField2 PalIdStatus { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PalIdStatus);}}
		/// <summary>Gets the fieldindex object which points to the PayId field.</summary>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PayId);}}
		/// <summary>Gets the fieldindex object which points to the PpcBasicPay field.</summary>
		public static EntityField2 PpcBasicPay { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcBasicPay);}}
		/// <summary>Gets the fieldindex object which points to the PpcCancelled field.</summary>
		public static EntityField2 PpcCancelled { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcCancelled);}}
		/// <summary>Gets the fieldindex object which points to the PpcCreatedBy field.</summary>
		public static EntityField2 PpcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcCreatedBy);}}
		/// <summary>Gets the fieldindex object which points to the PpcCreatedOn field.</summary>
		public static EntityField2 PpcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcCreatedOn);}}
		/// <summary>Gets the fieldindex object which points to the PpcEstContractedEarnings field.</summary>
		public static EntityField2 PpcEstContractedEarnings { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcEstContractedEarnings);}}
		/// <summary>Gets the fieldindex object which points to the PpcId field.</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcId);}}
		/// <summary>Gets the fieldindex object which points to the PpcIsApprovedAllowance field.</summary>
		public static EntityField2 PpcIsApprovedAllowance { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcIsApprovedAllowance);}}
		/// <summary>Gets the fieldindex object which points to the PpcIsApprovedDataValidation field.</summary>
		public static EntityField2 PpcIsApprovedDataValidation { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcIsApprovedDataValidation);}}
		/// <summary>Gets the fieldindex object which points to the PpcIsApprovedTimesheet field.</summary>
		public static EntityField2 PpcIsApprovedTimesheet { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcIsApprovedTimesheet);}}
		/// <summary>Gets the fieldindex object which points to the PpcIsExcluded field.</summary>
		public static EntityField2 PpcIsExcluded { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcIsExcluded);}}
		/// <summary>Gets the fieldindex object which points to the PpcIsExtraCrew field.</summary>
		public static EntityField2 PpcIsExtraCrew { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcIsExtraCrew);}}
		/// <summary>Gets the fieldindex object which points to the PpcIsLeaver field.</summary>
		public static EntityField2 PpcIsLeaver { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcIsLeaver);}}
		/// <summary>Gets the fieldindex object which points to the PpcPayslipPassword field.</summary>
		public static EntityField2 PpcPayslipPassword { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcPayslipPassword);}}
		/// <summary>Gets the fieldindex object which points to the PpcPayslipVersion field.</summary>
		public static EntityField2 PpcPayslipVersion { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcPayslipVersion);}}
		/// <summary>Gets the fieldindex object which points to the PpcRemark field.</summary>
		public static EntityField2 PpcRemark { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcRemark);}}
		/// <summary>Gets the fieldindex object which points to the PpcRollOverBalance field.</summary>
		public static EntityField2 PpcRollOverBalance { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcRollOverBalance);}}
		/// <summary>Gets the fieldindex object which points to the PpcTransactionDate field.</summary>
		public static EntityField2 PpcTransactionDate { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcTransactionDate);}}
		/// <summary>Gets the fieldindex object which points to the PpcUpdatedBy field.</summary>
		public static EntityField2 PpcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcUpdatedBy);}}
		/// <summary>Gets the fieldindex object which points to the PpcUpdatedOn field.</summary>
		public static EntityField2 PpcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PpcUpdatedOn);}}
		/// <summary>Gets the fieldindex object which points to the PphId field.</summary>
		public static EntityField2 PphId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.PphId);}}
		/// <summary>Gets the fieldindex object which points to the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.Rowguid);}}
		/// <summary>Gets the fieldindex object which points to the SetId field.</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodTranHeaderFieldIndex.SetId);}}
		#endregion
	}
}

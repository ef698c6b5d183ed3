using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for fields and expression objects for entity: ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity</summary>
	public class ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFields
	{
		/// <summary>Creates a new ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFields instance</summary>
		public ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFields()
		{ }


		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.PtaId field.</summary>
		public static EntityField2 PtaId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.PtaId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.CrewId field.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.CrewId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.CrwSurname field.</summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.CrwSurname);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.CrwForeName field.</summary>
		public static EntityField2 CrwForeName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.CrwForeName);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.RnkDescription field.</summary>
		public static EntityField2 RnkDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.RnkDescription);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.RankCategory field.</summary>
		public static EntityField2 RankCategory { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.RankCategory);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.NatId field.</summary>
		public static EntityField2 NatId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.NatId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.BnfaccountName field.</summary>
		public static EntityField2 BnfaccountName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.BnfaccountName);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.BnfbankName field.</summary>
		public static EntityField2 BnfbankName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.BnfbankName);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.BnfaccountNumber field.</summary>
		public static EntityField2 BnfaccountNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.BnfaccountNumber);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.WageCurrency field.</summary>
		public static EntityField2 WageCurrency { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.WageCurrency);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.Amount field.</summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.Amount);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.TransactionDate field.</summary>
		public static EntityField2 TransactionDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.TransactionDate);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.Allotmenttype field.</summary>
		public static EntityField2 Allotmenttype { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.Allotmenttype);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.CenterName field.</summary>
		public static EntityField2 CenterName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.CenterName);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.FundRequestStatusId field.</summary>
		public static EntityField2 FundRequestStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.FundRequestStatusDescription field.</summary>
		public static EntityField2 FundRequestStatusDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusDescription);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.FundRequestStatusShortCode field.</summary>
		public static EntityField2 FundRequestStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusShortCode);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.FundRequestStatusForeground field.</summary>
		public static EntityField2 FundRequestStatusForeground { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusForeground);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.FundRequestStatusBackground field.</summary>
		public static EntityField2 FundRequestStatusBackground { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusBackground);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.PayPeriodName field.</summary>
		public static EntityField2 PayPeriodName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.PayPeriodName);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.TotalRowCount field.</summary>
		public static EntityField2 TotalRowCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.TotalRowCount);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultEntity.IsApsvesselPeriodExists field.</summary>
		public static EntityField2 IsApsvesselPeriodExists { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.IsApsvesselPeriodExists);}}
		
	}
}

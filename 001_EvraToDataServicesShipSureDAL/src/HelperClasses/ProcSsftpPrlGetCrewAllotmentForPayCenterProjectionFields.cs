using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlGetCrewAllotmentForPayCenterProjection</summary>
	public class ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFields
	{
		#region Class Property Declarations
		/// <summary>Member for managing the CoyId property</summary>
		public static EntityField2 CoyId
		{
			// Each getter calls the factory anew, so every read returns a fresh field instance;
			// filters, sorts or aliases set on one read do not carry over to the next read of the
			// same property.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CoyId); }
		}
		/// <summary>Member for managing the PtaId property</summary>
		public static EntityField2 PtaId
		{
			// The cast to EntityField2 assumes the factory returns the adapter-style field type; a
			// factory built for another template would make this cast throw at runtime.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.PtaId); }
		}
		/// <summary>Member for managing the CalId property</summary>
		public static EntityField2 CalId
		{
			// Field identity comes only from the enum member passed in, so renaming a property
			// without changing its index still binds to the same stored-procedure column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CalId); }
		}
		/// <summary>Member for managing the CrewId property</summary>
		public static EntityField2 CrewId
		{
			// The index enum fixes the column order of the projection; adding or reordering
			// columns in the procedure result must be matched in the enum, or these fields will
			// point at the wrong values.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CrewId); }
		}
		/// <summary>Member for managing the CrwSurname property</summary>
		public static EntityField2 CrwSurname
		{
			// The name parts are exposed as three separate fields; any display name has to be
			// assembled by the caller from surname, forename and middle names.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CrwSurname); }
		}
		/// <summary>Member for managing the CrwForeName property</summary>
		public static EntityField2 CrwForeName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CrwForeName); }
		}
		/// <summary>Member for managing the CrwMiddleNames property</summary>
		public static EntityField2 CrwMiddleNames
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CrwMiddleNames); }
		}
		/// <summary>Member for managing the RnkDescription property</summary>
		public static EntityField2 RnkDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.RnkDescription); }
		}
		/// <summary>Member for managing the RankCategory property</summary>
		public static EntityField2 RankCategory
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.RankCategory); }
		}
		/// <summary>Member for managing the NatId property</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.NatId); }
		}
		/// <summary>Member for managing the BnfaccountName property</summary>
		public static EntityField2 BnfaccountName
		{
			// The beneficiary name, bank and number come from the same result row as the crew
			// member, so one crew member appears once per allotment account.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.BnfaccountName); }
		}
		/// <summary>Member for managing the BnfbankName property</summary>
		public static EntityField2 BnfbankName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.BnfbankName); }
		}
		/// <summary>Member for managing the BnfaccountNumber property</summary>
		public static EntityField2 BnfaccountNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.BnfaccountNumber); }
		}
		/// <summary>Member for managing the WageCurrency property</summary>
		public static EntityField2 WageCurrency
		{
			// The wage currency and the amount belong together; the amount is only meaningful read
			// alongside this currency field.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.WageCurrency); }
		}
		/// <summary>Member for managing the Amount property</summary>
		public static EntityField2 Amount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.Amount); }
		}
		/// <summary>Member for managing the TransactionDate property</summary>
		public static EntityField2 TransactionDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.TransactionDate); }
		}
		/// <summary>Member for managing the AllotmentType property</summary>
		public static EntityField2 AllotmentType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AllotmentType); }
		}
		/// <summary>Member for managing the AccountCode property</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccountCode); }
		}
		/// <summary>Member for managing the AccId property</summary>
		public static EntityField2 AccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccId); }
		}
		/// <summary>Member for managing the AccountDesc property</summary>
		public static EntityField2 AccountDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccountDesc); }
		}
		/// <summary>Member for managing the InvoiceStatus property</summary>
		public static EntityField2 InvoiceStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.InvoiceStatus); }
		}
		/// <summary>Member for managing the CenterId property</summary>
		public static EntityField2 CenterId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CenterId); }
		}
		/// <summary>Member for managing the CenterName property</summary>
		public static EntityField2 CenterName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CenterName); }
		}
		/// <summary>Member for managing the PlpId property</summary>
		public static EntityField2 PlpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.PlpId); }
		}
		/// <summary>Member for managing the FundRequestedOn property</summary>
		public static EntityField2 FundRequestedOn
		{
			// Requested-on and received-on are separate fields, so a row can carry a request date
			// while the received date is still empty.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestedOn); }
		}
		/// <summary>Member for managing the FundReceivedOn property</summary>
		public static EntityField2 FundReceivedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundReceivedOn); }
		}
		/// <summary>Member for managing the RequestedDays property</summary>
		public static EntityField2 RequestedDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.RequestedDays); }
		}
		/// <summary>Member for managing the FundRequestedBy property</summary>
		public static EntityField2 FundRequestedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestedBy); }
		}
		/// <summary>Member for managing the FundRequestStatusId property</summary>
		public static EntityField2 FundRequestStatusId
		{
			// The status id is paired with its description, short code and two colour fields,
			// letting a caller show the status without a second lookup.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusId); }
		}
		/// <summary>Member for managing the FundRequestStatusDescription property</summary>
		public static EntityField2 FundRequestStatusDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusDescription); }
		}
		/// <summary>Member for managing the FundRequestStatusShortCode property</summary>
		public static EntityField2 FundRequestStatusShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusShortCode); }
		}
		/// <summary>Member for managing the FundRequestStatusForeground property</summary>
		public static EntityField2 FundRequestStatusForeground
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusForeground); }
		}
		/// <summary>Member for managing the FundRequestStatusBackground property</summary>
		public static EntityField2 FundRequestStatusBackground
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusBackground); }
		}
		/// <summary>Member for managing the PayPeriodName property</summary>
		public static EntityField2 PayPeriodName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.PayPeriodName); }
		}
		/// <summary>Member for managing the TotalRowCount property</summary>
		public static EntityField2 TotalRowCount
		{
			// The total row count is exposed as a column of each row, so a caller paging this
			// result can read the full total from any single returned row.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.TotalRowCount); }
		}
		/// <summary>Member for managing the InvoiceStatusDescription property</summary>
		public static EntityField2 InvoiceStatusDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.InvoiceStatusDescription); }
		}
		/// <summary>Member for managing the VoucherNumber property</summary>
		public static EntityField2 VoucherNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.VoucherNumber); }
		}
		/// <summary>Member for managing the AcaId property</summary>
		public static EntityField2 AcaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AcaId); }
		}
		/// <summary>Member for managing the AccountCurrencyType property</summary>
		public static EntityField2 AccountCurrencyType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccountCurrencyType); }
		}
		/// <summary>Member for managing the AccountCurrency property</summary>
		public static EntityField2 AccountCurrency
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccountCurrency); }
		}
		/// <summary>Member for managing the ErrorMessage property</summary>
		public static EntityField2 ErrorMessage
		{
			// The error message travels as an ordinary column of the projection, so a caller has
			// to read it from the rows rather than expect a separate return value.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.ErrorMessage); }
		}
		#endregion
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlGetCrewAllotmentForPostProjection</summary>
	public class ProcSsftpPrlGetCrewAllotmentForPostProjectionFields
	{
		#region Class Property Declarations
		/// <summary>Member for managing the PtaId property</summary>
		public static EntityField2 PtaId
		{
			// As in the pay-centre class, each read builds a new field through the factory, so
			// settings applied to one returned field are not shared with later reads.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.PtaId); }
		}
		/// <summary>Member for managing the CalId property</summary>
		public static EntityField2 CalId
		{
			// The cast to EntityField2 relies on the factory producing adapter-style fields for
			// this projection's index enum.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CalId); }
		}
		/// <summary>Member for managing the CrewId property</summary>
		public static EntityField2 CrewId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CrewId); }
		}
		/// <summary>Member for managing the CrwSurname property</summary>
		public static EntityField2 CrwSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CrwSurname); }
		}
		/// <summary>Member for managing the CrwForeName property</summary>
		public static EntityField2 CrwForeName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CrwForeName); }
		}
		/// <summary>Member for managing the CrwMiddleNames property</summary>
		public static EntityField2 CrwMiddleNames
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CrwMiddleNames); }
		}
		/// <summary>Member for managing the RnkDescription property</summary>
		public static EntityField2 RnkDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.RnkDescription); }
		}
		/// <summary>Member for managing the RnkShortCode property</summary>
		public static EntityField2 RnkShortCode
		{
			// This projection carries the rank short code instead of the rank category used by the
			// pay-centre projection, so code shared between the two cannot assume the same rank
			// columns.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.RnkShortCode); }
		}
		/// <summary>Member for managing the NatId property</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.NatId); }
		}
		/// <summary>Member for managing the BnfaccountName property</summary>
		public static EntityField2 BnfaccountName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.BnfaccountName); }
		}
		/// <summary>Member for managing the BnfbankName property</summary>
		public static EntityField2 BnfbankName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.BnfbankName); }
		}
		/// <summary>Member for managing the BnfaccountNumber property</summary>
		public static EntityField2 BnfaccountNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.BnfaccountNumber); }
		}
		/// <summary>Member for managing the SwiftCode property</summary>
		public static EntityField2 SwiftCode
		{
			// The SWIFT code and the country id appear only in this posting projection, not in the
			// pay-centre one.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.SwiftCode); }
		}
		/// <summary>Member for managing the Cntid property</summary>
		public static EntityField2 Cntid
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.Cntid); }
		}
		/// <summary>Member for managing the WageCur property</summary>
		public static EntityField2 WageCur
		{
			// The wage currency is named WageCur here but WageCurrency in the pay-centre class;
			// code that maps fields by name across the two classes has to account for the
			// difference.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.WageCur); }
		}
		/// <summary>Member for managing the Amount property</summary>
		public static EntityField2 Amount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.Amount); }
		}
		/// <summary>Member for managing the BnfcurId property</summary>
		public static EntityField2 BnfcurId
		{
			// The beneficiary currency and amount sit beside the wage currency and amount, so one
			// row can carry two currencies; read each amount with its own currency field.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.BnfcurId); }
		}
		/// <summary>Member for managing the Bnfamount property</summary>
		public static EntityField2 Bnfamount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.Bnfamount); }
		}
		/// <summary>Member for managing the TransactionDate property</summary>
		public static EntityField2 TransactionDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.TransactionDate); }
		}
		/// <summary>Member for managing the AllotmentType property</summary>
		public static EntityField2 AllotmentType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AllotmentType); }
		}
		/// <summary>Member for managing the AccountCode property</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccountCode); }
		}
		/// <summary>Member for managing the AccId property</summary>
		public static EntityField2 AccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccId); }
		}
		/// <summary>Member for managing the AccountDesc property</summary>
		public static EntityField2 AccountDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccountDesc); }
		}
		/// <summary>Member for managing the InvoiceStatus property</summary>
		public static EntityField2 InvoiceStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.InvoiceStatus); }
		}
		/// <summary>Member for managing the AccountCurrencyType property</summary>
		public static EntityField2 AccountCurrencyType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccountCurrencyType); }
		}
		/// <summary>Member for managing the AccountCurrency property</summary>
		public static EntityField2 AccountCurrency
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccountCurrency); }
		}
		/// <summary>Member for managing the TotalRowCount property</summary>
		public static EntityField2 TotalRowCount
		{
			// The total row count is repeated on every row here too, so any single row gives the
			// full result size when paging.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.TotalRowCount); }
		}
		#endregion
	}
}

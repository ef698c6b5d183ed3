using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TelbelixTransferRawEntity</summary>
	public class TelbelixTransferRawFields
	{
		/// <summary>Creates a new TelbelixTransferRawEntity.AccNameSun field instance</summary>
		public static EntityField2 AccNameSun { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.AccNameSun);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.AccountCode field instance</summary>
		public static EntityField2 AccountCode { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.AccountCode);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.AccPeriod field instance</summary>
		public static EntityField2 AccPeriod { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.AccPeriod);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Amended field instance</summary>
		public static EntityField2 Amended { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Amended);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Amount field instance</summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Amount);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.BaseAmount field instance</summary>
		public static EntityField2 BaseAmount { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.BaseAmount);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.BookingOffice field instance</summary>
		public static EntityField2 BookingOffice { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.BookingOffice);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.ClientReference1 field instance</summary>
		public static EntityField2 ClientReference1 { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.ClientReference1);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.ClientReference2 field instance</summary>
		public static EntityField2 ClientReference2 { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.ClientReference2);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.ClientReference3 field instance</summary>
		public static EntityField2 ClientReference3 { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.ClientReference3);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.CmpCoyId field instance</summary>
		public static EntityField2 CmpCoyId { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.CmpCoyId);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.CmpId);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.CmpName field instance</summary>
		public static EntityField2 CmpName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.CmpName);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.CompanyCount field instance</summary>
		public static EntityField2 CompanyCount { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.CompanyCount);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.CompanyName field instance</summary>
		public static EntityField2 CompanyName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.CompanyName);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.CostCentre field instance</summary>
		public static EntityField2 CostCentre { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.CostCentre);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.CoyId);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Created field instance</summary>
		public static EntityField2 Created { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Created);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Currency field instance</summary>
		public static EntityField2 Currency { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Currency);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.DC field instance</summary>
		public static EntityField2 DC { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.DC);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.DocumentName field instance</summary>
		public static EntityField2 DocumentName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.DocumentName);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Id field instance</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Id);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.InvoiceDate field instance</summary>
		public static EntityField2 InvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.InvoiceDate);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.LineType field instance</summary>
		public static EntityField2 LineType { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.LineType);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.ManagingOffice field instance</summary>
		public static EntityField2 ManagingOffice { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.ManagingOffice);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Narrative field instance</summary>
		public static EntityField2 Narrative { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Narrative);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Nationality field instance</summary>
		public static EntityField2 Nationality { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Nationality);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Pnrcode field instance</summary>
		public static EntityField2 Pnrcode { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Pnrcode);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Rank field instance</summary>
		public static EntityField2 Rank { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Rank);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Reason field instance</summary>
		public static EntityField2 Reason { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Reason);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Reference field instance</summary>
		public static EntityField2 Reference { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Reference);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Row field instance</summary>
		public static EntityField2 Row { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Row);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Status field instance</summary>
		public static EntityField2 Status { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Status);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.TransferFileName field instance</summary>
		public static EntityField2 TransferFileName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.TransferFileName);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.TravelDate field instance</summary>
		public static EntityField2 TravelDate { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.TravelDate);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.VesselAccount field instance</summary>
		public static EntityField2 VesselAccount { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.VesselAccount);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Voucher field instance</summary>
		public static EntityField2 Voucher { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Voucher);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.Vsmtdate field instance</summary>
		public static EntityField2 Vsmtdate { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.Vsmtdate);}}

		/// <summary>Creates a new TelbelixTransferRawEntity.VsmtfileName field instance</summary>
		public static EntityField2 VsmtfileName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawFieldIndex.VsmtfileName);}}
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TelbelixTransferRawAuditEntity</summary>
	public class TelbelixTransferRawAuditFields
	{
		/// <summary>Creates a new TelbelixTransferRawAuditEntity.AccNameSun field instance</summary>
		public static EntityField2 AccNameSun { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.AccNameSun);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.AccountCode field instance</summary>
		public static EntityField2 AccountCode { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.AccountCode);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.AccPeriod field instance</summary>
		public static EntityField2 AccPeriod { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.AccPeriod);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Amended field instance</summary>
		public static EntityField2 Amended { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Amended);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Amount field instance</summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Amount);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.BaseAmount field instance</summary>
		public static EntityField2 BaseAmount { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.BaseAmount);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.BookingOffice field instance</summary>
		public static EntityField2 BookingOffice { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.BookingOffice);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.ClientReference1 field instance</summary>
		public static EntityField2 ClientReference1 { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.ClientReference1);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.ClientReference2 field instance</summary>
		public static EntityField2 ClientReference2 { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.ClientReference2);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.ClientReference3 field instance</summary>
		public static EntityField2 ClientReference3 { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.ClientReference3);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.CmpCoyId field instance</summary>
		public static EntityField2 CmpCoyId { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.CmpCoyId);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.CmpId);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.CmpName field instance</summary>
		public static EntityField2 CmpName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.CmpName);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.CompanyCount field instance</summary>
		public static EntityField2 CompanyCount { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.CompanyCount);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.CompanyName field instance</summary>
		public static EntityField2 CompanyName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.CompanyName);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.CostCentre field instance</summary>
		public static EntityField2 CostCentre { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.CostCentre);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.CoyId);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Created field instance</summary>
		public static EntityField2 Created { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Created);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Currency field instance</summary>
		public static EntityField2 Currency { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Currency);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.DC field instance</summary>
		public static EntityField2 DC { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.DC);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.DocumentName field instance</summary>
		public static EntityField2 DocumentName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.DocumentName);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Id field instance</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Id);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.InvoiceDate field instance</summary>
		public static EntityField2 InvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.InvoiceDate);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.LineType field instance</summary>
		public static EntityField2 LineType { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.LineType);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.ManagingOffice field instance</summary>
		public static EntityField2 ManagingOffice { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.ManagingOffice);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Narrative field instance</summary>
		public static EntityField2 Narrative { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Narrative);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Nationality field instance</summary>
		public static EntityField2 Nationality { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Nationality);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Pnrcode field instance</summary>
		public static EntityField2 Pnrcode { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Pnrcode);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Rank field instance</summary>
		public static EntityField2 Rank { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Rank);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Reason field instance</summary>
		public static EntityField2 Reason { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Reason);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Reference field instance</summary>
		public static EntityField2 Reference { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Reference);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Row field instance</summary>
		public static EntityField2 Row { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Row);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Status field instance</summary>
		public static EntityField2 Status { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Status);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.TransferFileName field instance</summary>
		public static EntityField2 TransferFileName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.TransferFileName);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.TravelDate field instance</summary>
		public static EntityField2 TravelDate { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.TravelDate);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.UpdateDate field instance</summary>
		public static EntityField2 UpdateDate { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.UpdateDate);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.UpDateType field instance</summary>
		public static EntityField2 UpDateType { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.UpDateType);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.VesselAccount field instance</summary>
		public static EntityField2 VesselAccount { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.VesselAccount);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Voucher field instance</summary>
		public static EntityField2 Voucher { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Voucher);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.Vsmtdate field instance</summary>
		public static EntityField2 Vsmtdate { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.Vsmtdate);}}

		/// <summary>Creates a new TelbelixTransferRawAuditEntity.VsmtfileName field instance</summary>
		public static EntityField2 VsmtfileName { get { return (EntityField2)EntityFieldFactory.Create(TelbelixTransferRawAuditFieldIndex.VsmtfileName);}}
	}
}

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjection</summary>
	public class ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFields
	{
		/// <summary>Creates a new ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFields with default values.</summary>
		public ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFields()
		{
		}

		/// <summary>Gets the ExpressionOperand instance which represents the field VesselName in the database</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.VesselName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field VesselId in the database</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.VesselId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field PtaId in the database</summary>
		public static EntityField2 PtaId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.PtaId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CalId in the database</summary>
		public static EntityField2 CalId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CalId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CrewId in the database</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CrewId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CrwSurname in the database</summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CrwSurname); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CrwForeName in the database</summary>
		public static EntityField2 CrwForeName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CrwForeName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CrwMiddleNames in the database</summary>
		public static EntityField2 CrwMiddleNames { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CrwMiddleNames); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field BnfaccountName in the database</summary>
		public static EntityField2 BnfaccountName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.BnfaccountName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field BnfaccountNumber in the database</summary>
		public static EntityField2 BnfaccountNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.BnfaccountNumber); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field WageCurrency in the database</summary>
		public static EntityField2 WageCurrency { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.WageCurrency); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field WageAmount in the database</summary>
		public static EntityField2 WageAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.WageAmount); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field InvoiceStatus in the database</summary>
		public static EntityField2 InvoiceStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.InvoiceStatus); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CenterId in the database</summary>
		public static EntityField2 CenterId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CenterId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CenterName in the database</summary>
		public static EntityField2 CenterName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CenterName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field ClientId in the database</summary>
		public static EntityField2 ClientId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.ClientId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field AccountingCompanyId in the database</summary>
		public static EntityField2 AccountingCompanyId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.AccountingCompanyId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field VoucherNumber in the database</summary>
		public static EntityField2 VoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.VoucherNumber); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field InvoiceStatusName in the database</summary>
		public static EntityField2 InvoiceStatusName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.InvoiceStatusName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field TotalRowCount in the database</summary>
		public static EntityField2 TotalRowCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.TotalRowCount); }}

	}
}

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjection</summary>
	public class ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFields
	{
		/// <summary>Creates a new ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFields with default values.</summary>
		public ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFields()
		{
		}

		/// <summary>Gets the ExpressionOperand instance which represents the field VesselName in the database</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.VesselName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field VesselId in the database</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.VesselId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field PtaId in the database</summary>
		public static EntityField2 PtaId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.PtaId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CalId in the database</summary>
		public static EntityField2 CalId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CalId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CrewId in the database</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CrewId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CrwSurname in the database</summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CrwSurname); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CrwForeName in the database</summary>
		public static EntityField2 CrwForeName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CrwForeName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CrwMiddleNames in the database</summary>
		public static EntityField2 CrwMiddleNames { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CrwMiddleNames); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field BnfaccountName in the database</summary>
		public static EntityField2 BnfaccountName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.BnfaccountName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field BnfaccountNumber in the database</summary>
		public static EntityField2 BnfaccountNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.BnfaccountNumber); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field WageCurrency in the database</summary>
		public static EntityField2 WageCurrency { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.WageCurrency); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field Amount in the database</summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.Amount); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field InvoiceStatus in the database</summary>
		public static EntityField2 InvoiceStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.InvoiceStatus); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CenterId in the database</summary>
		public static EntityField2 CenterId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CenterId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CenterName in the database</summary>
		public static EntityField2 CenterName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CenterName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field PlpId in the database</summary>
		public static EntityField2 PlpId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.PlpId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field ClientId in the database</summary>
		public static EntityField2 ClientId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.ClientId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field AccountingCompanyId in the database</summary>
		public static EntityField2 AccountingCompanyId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.AccountingCompanyId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field VoucherNumber in the database</summary>
		public static EntityField2 VoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.VoucherNumber); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field InvoiceStatusName in the database</summary>
		public static EntityField2 InvoiceStatusName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.InvoiceStatusName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field CpcId in the database</summary>
		public static EntityField2 CpcId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CpcId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field FundStatusId in the database</summary>
		public static EntityField2 FundStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.FundStatusId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field TotalRowCount in the database</summary>
		public static EntityField2 TotalRowCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.TotalRowCount); }}

	}
}

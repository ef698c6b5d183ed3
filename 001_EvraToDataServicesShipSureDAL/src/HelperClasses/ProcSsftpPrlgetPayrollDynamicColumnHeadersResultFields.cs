using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlgetPayrollDynamicColumnHeadersResult</summary>
	public class ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFields
	{
		/// <summary>Creates a new ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFields with default values.</summary>
		public ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFields()
		{
		}

		/// <summary>Gets the ExpressionOperand instance which represents the field PayItemId in the database</summary>
		public static EntityField2 PayItemId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.PayItemId); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field PayItemName in the database</summary>
		public static EntityField2 PayItemName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.PayItemName); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field IsDeduction in the database</summary>
		public static EntityField2 IsDeduction { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.IsDeduction); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field IsRequiredForLetter in the database</summary>
		public static EntityField2 IsRequiredForLetter { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.IsRequiredForLetter); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field PsnPayAttribute in the database</summary>
		public static EntityField2 PsnPayAttribute { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.PsnPayAttribute); }}

		/// <summary>Gets the ExpressionOperand instance which represents the field PayItemCode in the database</summary>
		public static EntityField2 PayItemCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.PayItemCode); }}

	}
}

///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 05 February 2025 11:41:42
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GroupInterCompanyByCompanyInvoices_ResultSet2'.</summary>
	[Serializable]
	public partial class GroupInterCompanyByCompanyInvoicesResultset2ResultRow
	{
		/// <summary> CTor</summary>
		public GroupInterCompanyByCompanyInvoicesResultset2ResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: AstID</summary>
		public System.String AstId { get; set; }
		/// <summary>Gets / sets values for field: CMPName</summary>
		public System.String CmpName { get; set; }
		/// <summary>Gets / sets values for field: CurID</summary>
		public System.String CurId { get; set; }
		/// <summary>Gets / sets values for field: INHDateSupInv</summary>
		public System.Nullable<System.DateTime> InhDateSupInv { get; set; }
		/// <summary>Gets / sets values for field: INHDateSupPay</summary>
		public System.Nullable<System.DateTime> InhDateSupPay { get; set; }
		/// <summary>Gets / sets values for field: INHOrigin</summary>
		public System.String InhOrigin { get; set; }
		/// <summary>Gets / sets values for field: INHStatus</summary>
		public System.Int16 InhStatus { get; set; }
		/// <summary>Gets / sets values for field: INHTotalBase</summary>
		public System.Nullable<System.Decimal> InhTotalBase { get; set; }
		/// <summary>Gets / sets values for field: INHTotalCurr</summary>
		public System.Nullable<System.Decimal> InhTotalCurr { get; set; }
		/// <summary>Gets / sets values for field: INHVoucher</summary>
		public System.String InhVoucher { get; set; }
	}
}

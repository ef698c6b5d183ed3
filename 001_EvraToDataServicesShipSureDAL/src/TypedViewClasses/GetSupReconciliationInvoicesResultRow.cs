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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetSupReconciliationInvoices'.</summary>
	[Serializable]
	public partial class GetSupReconciliationInvoicesResultRow
	{
		/// <summary> CTor</summary>
		public GetSupReconciliationInvoicesResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: anyError</summary>
		public System.Nullable<System.Boolean> AnyError { get; set; }
		/// <summary>Gets / sets values for field: CmpId</summary>
		public System.String CmpId { get; set; }
		/// <summary>Gets / sets values for field: CombinationExists</summary>
		public System.Nullable<System.Boolean> CombinationExists { get; set; }
		/// <summary>Gets / sets values for field: coyExists</summary>
		public System.Nullable<System.Boolean> CoyExists { get; set; }
		/// <summary>Gets / sets values for field: COYID</summary>
		public System.String CoyId { get; set; }
		/// <summary>Gets / sets values for field: creditDays</summary>
		public System.Nullable<System.Int32> CreditDays { get; set; }
		/// <summary>Gets / sets values for field: CURExists</summary>
		public System.Nullable<System.Boolean> CurExists { get; set; }
		/// <summary>Gets / sets values for field: CurId</summary>
		public System.String CurId { get; set; }
		/// <summary>Gets / sets values for field: INHDatePaid</summary>
		public System.Nullable<System.DateTime> InhDatePaid { get; set; }
		/// <summary>Gets / sets values for field: INHDateSupInv</summary>
		public System.Nullable<System.DateTime> InhDateSupInv { get; set; }
		/// <summary>Gets / sets values for field: INHDateSupPay</summary>
		public System.Nullable<System.DateTime> InhDateSupPay { get; set; }
		/// <summary>Gets / sets values for field: INHStatus</summary>
		public System.Nullable<System.Int16> InhStatus { get; set; }
		/// <summary>Gets / sets values for field: INHSupInv</summary>
		public System.String InhSupInv { get; set; }
		/// <summary>Gets / sets values for field: INHTotalCurr</summary>
		public System.Nullable<System.Decimal> InhTotalCurr { get; set; }
		/// <summary>Gets / sets values for field: IsComparatorInv</summary>
		public System.Nullable<System.Boolean> IsComparatorInv { get; set; }
		/// <summary>Gets / sets values for field: ORDNo</summary>
		public System.String OrdNo { get; set; }
		/// <summary>Gets / sets values for field: poForVesExists</summary>
		public System.Nullable<System.Boolean> PoForVesExists { get; set; }
		/// <summary>Gets / sets values for field: RemAdvice</summary>
		public System.String RemAdvice { get; set; }
		/// <summary>Gets / sets values for field: sqNo</summary>
		public System.Nullable<System.Int32> SqNo { get; set; }
		/// <summary>Gets / sets values for field: supExists</summary>
		public System.Nullable<System.Boolean> SupExists { get; set; }
		/// <summary>Gets / sets values for field: supInvForVesExists</summary>
		public System.Nullable<System.Boolean> SupInvForVesExists { get; set; }
		/// <summary>Gets / sets values for field: isMatched</summary>
		public System.Nullable<System.Boolean> SupMatched { get; set; }
		/// <summary>Gets / sets values for field: supName</summary>
		public System.String SupName { get; set; }
		/// <summary>Gets / sets values for field: VesID</summary>
		public System.String VesId { get; set; }
		/// <summary>Gets / sets values for field: VesName</summary>
		public System.String VesName { get; set; }
		/// <summary>Gets / sets values for field: VesselExists</summary>
		public System.Nullable<System.Boolean> VesselExists { get; set; }
	}
}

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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetVesGenLedgerConsDetForVatReport'.</summary>
	[Serializable]
	public partial class GetVesGenLedgerConsDetForVatreportResultRow
	{
		/// <summary> CTor</summary>
		public GetVesGenLedgerConsDetForVatreportResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: AccountDesc</summary>
		public System.String AccountDesc { get; set; }
		/// <summary>Gets / sets values for field: AccountID</summary>
		public System.String AccountId { get; set; }
		/// <summary>Gets / sets values for field: COYID</summary>
		public System.String CoyId { get; set; }
		/// <summary>Gets / sets values for field: COYName</summary>
		public System.String CoyName { get; set; }
		/// <summary>Gets / sets values for field: CurID</summary>
		public System.String CurId { get; set; }
		/// <summary>Gets / sets values for field: gltAmountBase</summary>
		public System.Nullable<System.Decimal> GltAmountBase { get; set; }
		/// <summary>Gets / sets values for field: gltAmountOrig</summary>
		public System.Nullable<System.Decimal> GltAmountOrig { get; set; }
		/// <summary>Gets / sets values for field: gltDateTran</summary>
		public System.Nullable<System.DateTime> GltDateTran { get; set; }
		/// <summary>Gets / sets values for field: gltID</summary>
		public System.String GltId { get; set; }
		/// <summary>Gets / sets values for field: gltOpen</summary>
		public System.Nullable<System.Int32> GltOpen { get; set; }
		/// <summary>Gets / sets values for field: gltPayrunno</summary>
		public System.String GltPayrunno { get; set; }
		/// <summary>Gets / sets values for field: gltRef</summary>
		public System.String GltRef { get; set; }
		/// <summary>Gets / sets values for field: gltText</summary>
		public System.String GltText { get; set; }
		/// <summary>Gets / sets values for field: glVoucher</summary>
		public System.String GlVoucher { get; set; }
		/// <summary>Gets / sets values for field: jrnDesc</summary>
		public System.String JrnDesc { get; set; }
		/// <summary>Gets / sets values for field: jrnShortDesc</summary>
		public System.String JrnShortDesc { get; set; }
		/// <summary>Gets / sets values for field: jrnType</summary>
		public System.String JrnType { get; set; }
		/// <summary>Gets / sets values for field: TotalRecord</summary>
		public System.Nullable<System.Int32> TotalRecord { get; set; }
	}
}

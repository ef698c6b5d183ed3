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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GroupInterCompanyTotals'.</summary>
	[Serializable]
	public partial class GroupInterCompanyTotalsResultRow
	{
		/// <summary> CTor</summary>
		public GroupInterCompanyTotalsResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: AAPP</summary>
		public System.Nullable<System.Decimal> Aapp { get; set; }
		/// <summary>Gets / sets values for field: AAPUP</summary>
		public System.Nullable<System.Decimal> Aapup { get; set; }
		/// <summary>Gets / sets values for field: AARP</summary>
		public System.Nullable<System.Decimal> Aarp { get; set; }
		/// <summary>Gets / sets values for field: COYId</summary>
		public System.String CoyId { get; set; }
		/// <summary>Gets / sets values for field: COYName</summary>
		public System.String CoyName { get; set; }
		/// <summary>Gets / sets values for field: CurID</summary>
		public System.String CurId { get; set; }
		/// <summary>Gets / sets values for field: INHStatus</summary>
		public System.Nullable<System.Int32> InhStatus { get; set; }
		/// <summary>Gets / sets values for field: UAPP</summary>
		public System.Nullable<System.Decimal> Uapp { get; set; }
		/// <summary>Gets / sets values for field: UAPUP</summary>
		public System.Nullable<System.Decimal> Uapup { get; set; }
		/// <summary>Gets / sets values for field: UARP</summary>
		public System.Nullable<System.Decimal> Uarp { get; set; }
	}
}

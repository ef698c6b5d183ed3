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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetPayrollCrewTotalPayscaleDetailByPayID'.</summary>
	[Serializable]
	public partial class GetPayrollCrewTotalPayscaleDetailByPayIdresultRow
	{
		/// <summary> CTor</summary>
		public GetPayrollCrewTotalPayscaleDetailByPayIdresultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: PPCId</summary>
		public System.String PpcId { get; set; }
		/// <summary>Gets / sets values for field: PSNId</summary>
		public System.String PsnId { get; set; }
		/// <summary>Gets / sets values for field: TotalPayScaleTransaction</summary>
		public System.Nullable<System.Decimal> TotalPayScaleTransaction { get; set; }
	}
}

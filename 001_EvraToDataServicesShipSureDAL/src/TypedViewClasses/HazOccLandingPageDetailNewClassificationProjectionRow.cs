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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'HazOccLandingPageDetailNewClassificationProjection'.</summary>
	[Serializable]
	public partial class HazOccLandingPageDetailNewClassificationProjectionRow
	{
		/// <summary> CTor</summary>
		public HazOccLandingPageDetailNewClassificationProjectionRow()
		{
		}
		
		/// <summary>Gets / sets values for field: ClassificationIds</summary>
		public System.String ClassificationIds { get; set; }
		/// <summary>Gets / sets values for field: ReportTypeId</summary>
		public System.String ReportTypeId { get; set; }
		/// <summary>Gets / sets values for field: ShortCode</summary>
		public System.String ShortCode { get; set; }
	}
}

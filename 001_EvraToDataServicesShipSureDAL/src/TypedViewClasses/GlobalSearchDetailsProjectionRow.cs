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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GlobalSearchDetailsProjection'.</summary>
	[Serializable]
	public partial class GlobalSearchDetailsProjectionRow
	{
		/// <summary> CTor</summary>
		public GlobalSearchDetailsProjectionRow()
		{
		}
		
		/// <summary>Gets / sets values for field: IsQuickLink</summary>
		public System.Boolean IsQuickLink { get; set; }
		/// <summary>Gets / sets values for field: IsVesselView</summary>
		public System.Int32 IsVesselView { get; set; }
		/// <summary>Gets / sets values for field: MenuName</summary>
		public System.String MenuName { get; set; }
		/// <summary>Gets / sets values for field: MenuPath</summary>
		public System.String MenuPath { get; set; }
		/// <summary>Gets / sets values for field: MenuSequence</summary>
		public System.Nullable<System.Int32> MenuSequence { get; set; }
		/// <summary>Gets / sets values for field: MenuSequenceDec</summary>
		public System.Nullable<System.Decimal> MenuSequenceDec { get; set; }
		/// <summary>Gets / sets values for field: ModuleIdentifier</summary>
		public System.String ModuleIdentifier { get; set; }
		/// <summary>Gets / sets values for field: NavigationType</summary>
		public System.String NavigationType { get; set; }
		/// <summary>Gets / sets values for field: PARENTSMNID</summary>
		public System.String ParentSmnid { get; set; }
		/// <summary>Gets / sets values for field: SMNID</summary>
		public System.String Smnid { get; set; }
		/// <summary>Gets / sets values for field: ToolTip</summary>
		public System.String ToolTip { get; set; }
		/// <summary>Gets / sets values for field: WPFIconGeometryName</summary>
		public System.String WpficonGeometryName { get; set; }
		/// <summary>Gets / sets values for field: WPFModuleName</summary>
		public System.String WpfmoduleName { get; set; }
		/// <summary>Gets / sets values for field: WPFNavigationParametersJson</summary>
		public System.String WpfnavigationParametersJson { get; set; }
		/// <summary>Gets / sets values for field: WPFViewName</summary>
		public System.String WpfviewName { get; set; }
	}
}

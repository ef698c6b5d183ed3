using System;
using System.CodeDom.Compiler;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// Class which represents a row in the projection (a row which is not a typed entity but contains various selected fields).
	/// <br/><br/>
	/// Entity properties available:
	/// <li>ComponentClassCode: Char(64, 0, 0), nullable.</li>
	/// <li>ComponentId: VarChar(24, 0, 0), nullable.</li>
	/// <li>ComponentName: VarChar(100, 0, 0), nullable.</li>
	/// <li>ComponentPosition: VarChar(100, 0, 0), nullable.</li>
	/// <li>Department: VarChar(64, 0, 0), nullable.</li>
	/// <li>Designer: VarChar(64, 0, 0), nullable.</li>
	/// <li>IsActive: Bit, nullable.</li>
	/// <li>IsCritical: Bit, nullable.</li>
	/// <li>IsHdmcomponentLinked: Bit, nullable.</li>
	/// <li>IsMarketPlaceActive: Bit, nullable.</li>
	/// <li>MakerName: VarChar(256, 0, 0), nullable.</li>
	/// <li>Model: VarChar(128, 0, 0), nullable.</li>
	/// <li>ParentComponentId: Char(24, 0, 0), nullable.</li>
	/// <li>SystemArea: VarChar(64, 0, 0), nullable.</li>
	/// <li>SystemAreaId: Char(4, 0, 0), nullable.</li>
	/// <li>TotalRecords: Int, nullable.</li>
	/// </summary>
	[Serializable()]
	public class HierarchyExplorerSearchProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HierarchyExplorerSearchProjectionRow"/> class.
		/// </summary>
		public HierarchyExplorerSearchProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'ComponentClassCode'.</summary>
		public System.String ComponentClassCode { get; set;}
		/// <summary>Gets / sets field 'ComponentID'.</summary>
		public System.String ComponentId { get; set;}
		/// <summary>Gets / sets field 'ComponentName'.</summary>
		public System.String ComponentName { get; set;}
		/// <summary>Gets / sets field 'ComponentPosition'.</summary>
		public System.String ComponentPosition { get; set;}
		/// <summary>Gets / sets field 'Department'.</summary>
		public System.String Department { get; set;}
		/// <summary>Gets / sets field 'Designer'.</summary>
		public System.String Designer { get; set;}
		/// <summary>Gets / sets field 'HDM_IsActive'.</summary>
		public System.Boolean? IsActive { get; set;}
		/// <summary>Gets / sets field 'IsCritical'.</summary>
		public System.Boolean? IsCritical { get; set;}
		/// <summary>Gets / sets field 'IsHDMComponentLinked'.</summary>
		public System.Boolean? IsHdmcomponentLinked { get; set;}
		/// <summary>Gets / sets field 'IsMarketPlaceActive'.</summary>
		public System.Boolean? IsMarketPlaceActive { get; set;}
		/// <summary>Gets / sets field 'MakerName'.</summary>
		public System.String MakerName { get; set;}
		/// <summary>Gets / sets field 'Model'.</summary>
		public System.String Model { get; set;}
		/// <summary>Gets / sets field 'ParentComponentID'.</summary>
		public System.String ParentComponentId { get; set;}
		/// <summary>Gets / sets field 'SystemArea'.</summary>
		public System.String SystemArea { get; set;}
		/// <summary>Gets / sets field 'HDM_SystemAreaID'.</summary>
		public System.String SystemAreaId { get; set;}
		/// <summary>Gets / sets field 'TotalRecords'.</summary>
		public System.Int32? TotalRecords { get; set;}
		#endregion
	}
}

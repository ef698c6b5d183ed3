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
	/// <li>MappedComponentCount: Int, nullable.</li>
	/// <li>ParentSyaId: VarChar(24, 0, 0), nullable.</li>
	/// <li>PvcParentId: VarChar(24, 0, 0), nullable.</li>
	/// <li>SyaId: VarChar(24, 0, 0), nullable.</li>
	/// <li>SystemAreaId: Char(4, 0, 0), nullable.</li>
	/// <li>SystemAreaName: VarChar(64, 0, 0), nullable.</li>
	/// </summary>
	[Serializable()]
	public class HierarchyForVesselAttributesProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HierarchyForVesselAttributesProjectionRow"/> class.
		/// </summary>
		public HierarchyForVesselAttributesProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'MappedComponentCount'.</summary>
		public System.Int32? MappedComponentCount { get; set;}
		/// <summary>Gets / sets field 'parentSYA_ID'.</summary>
		public System.String ParentSyaId { get; set;}
		/// <summary>Gets / sets field 'PVC_ParentId'.</summary>
		public System.String PvcParentId { get; set;}
		/// <summary>Gets / sets field 'SYA_ID'.</summary>
		public System.String SyaId { get; set;}
		/// <summary>Gets / sets field 'SystemAreaId'.</summary>
		public System.String SystemAreaId { get; set;}
		/// <summary>Gets / sets field 'SystemAreaName'.</summary>
		public System.String SystemAreaName { get; set;}
		#endregion
	}
}

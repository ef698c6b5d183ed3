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
	/// <li>AlternativeNumber: VarChar(50, 0, 0), nullable.</li>
	/// <li>CategoryId: Char(5, 0, 0), nullable.</li>
	/// <li>ComponentId: VarChar(24, 0, 0), nullable.</li>
	/// <li>LinkedPmscomponentId: VarChar(24, 0, 0), nullable.</li>
	/// <li>MlaIdVectorImage: VarChar(24, 0, 0), nullable.</li>
	/// <li>ParentId: Char(24, 0, 0), nullable.</li>
	/// <li>PartName: VarChar(64, 0, 0), nullable.</li>
	/// <li>Position: VarChar(100, 0, 0), nullable.</li>
	/// <li>TotalRecords: Int, nullable.</li>
	/// </summary>
	[Serializable()]
	public class HDMComponentListDownloadPagedProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HDMComponentListDownloadPagedProjectionRow"/> class.
		/// </summary>
		public HDMComponentListDownloadPagedProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'HDM_ComponentCode'.</summary>
		public System.String AlternativeNumber { get; set;}
		/// <summary>Gets / sets field 'HDM_ComponentClassCode'.</summary>
		public System.String CategoryId { get; set;}
		/// <summary>Gets / sets field 'HDM_ComponentID'.</summary>
		public System.String ComponentId { get; set;}
		/// <summary>Gets / sets field 'LinkedPMSComponentId'.</summary>
		public System.String LinkedPmscomponentId { get; set;}
		/// <summary>Gets / sets field 'HDM_MLAID_VectorImage'.</summary>
		public System.String MlaIdVectorImage { get; set;}
		/// <summary>Gets / sets field 'HDM_ParentComponentID'.</summary>
		public System.String ParentId { get; set;}
		/// <summary>Gets / sets field 'STM_ComponentName'.</summary>
		public System.String PartName { get; set;}
		/// <summary>Gets / sets field 'HDM_ComponentPosition'.</summary>
		public System.String Position { get; set;}
		/// <summary>Gets / sets field 'TotalRecords'.</summary>
		public System.Int32? TotalRecords { get; set;}
		#endregion
	}
}

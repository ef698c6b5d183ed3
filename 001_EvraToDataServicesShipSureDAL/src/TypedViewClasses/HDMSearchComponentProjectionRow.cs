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
	/// <li>AlternateName: VarChar(256, 0, 0), nullable.</li>
	/// <li>AlternativeNumber: VarChar(50, 0, 0), nullable.</li>
	/// <li>ComponentCode: Char(64, 0, 0), nullable.</li>
	/// <li>ComponentId: VarChar(24, 0, 0), nullable.</li>
	/// <li>ComponentName: VarChar(100, 0, 0), nullable.</li>
	/// <li>DepartmentId: Char(4, 0, 0), nullable.</li>
	/// <li>DepartmentName: VarChar(64, 0, 0), nullable.</li>
	/// <li>IsActive: Bit, nullable.</li>
	/// <li>IsCritical: Bit, nullable.</li>
	/// <li>IsEventsCounter: Bit, nullable.</li>
	/// <li>IsPmscomponentLinked: Bit, nullable.</li>
	/// <li>IsRevolutionsCounter: Bit, nullable.</li>
	/// <li>IsRunningHoursCounter: Bit, nullable.</li>
	/// <li>Maker: VarChar(256, 0, 0), nullable.</li>
	/// <li>MakerId: Char(20, 0, 0), nullable.</li>
	/// <li>Model: VarChar(128, 0, 0), nullable.</li>
	/// <li>ParentComponentId: Char(24, 0, 0), nullable.</li>
	/// <li>Position: VarChar(100, 0, 0), nullable.</li>
	/// <li>SystemAreaId: Char(4, 0, 0), nullable.</li>
	/// <li>TotalRecords: Int, nullable.</li>
	/// <li>WarrantyDate: DateTime, nullable.</li>
	/// </summary>
	[Serializable()]
	public class HDMSearchComponentProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HDMSearchComponentProjectionRow"/> class.
		/// </summary>
		public HDMSearchComponentProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'HDM_AlternateName'.</summary>
		public System.String AlternateName { get; set;}
		/// <summary>Gets / sets field 'HDM_AlternativeNumber'.</summary>
		public System.String AlternativeNumber { get; set;}
		/// <summary>Gets / sets field 'HDM_ComponentClassCode'.</summary>
		public System.String ComponentCode { get; set;}
		/// <summary>Gets / sets field 'HDM_ComponentID'.</summary>
		public System.String ComponentId { get; set;}
		/// <summary>Gets / sets field 'STM_ComponentName'.</summary>
		public System.String ComponentName { get; set;}
		/// <summary>Gets / sets field 'HDM_DepartmentID'.</summary>
		public System.String DepartmentId { get; set;}
		/// <summary>Gets / sets field 'STM_DepartmentName'.</summary>
		public System.String DepartmentName { get; set;}
		/// <summary>Gets / sets field 'HDM_IsActive'.</summary>
		public System.Boolean? IsActive { get; set;}
		/// <summary>Gets / sets field 'realCritical'.</summary>
		public System.Boolean? IsCritical { get; set;}
		/// <summary>Gets / sets field 'HDM_IsEventsCounter'.</summary>
		public System.Boolean? IsEventsCounter { get; set;}
		/// <summary>Gets / sets field 'IsPMSComponentLinked'.</summary>
		public System.Boolean? IsPmscomponentLinked { get; set;}
		/// <summary>Gets / sets field 'HDM_IsRevolutionsCounter'.</summary>
		public System.Boolean? IsRevolutionsCounter { get; set;}
		/// <summary>Gets / sets field 'HDM_IsRunningHoursCounter'.</summary>
		public System.Boolean? IsRunningHoursCounter { get; set;}
		/// <summary>Gets / sets field 'HDM_Maker'.</summary>
		public System.String Maker { get; set;}
		/// <summary>Gets / sets field 'HDM_MakerId'.</summary>
		public System.String MakerId { get; set;}
		/// <summary>Gets / sets field 'HDM_Model'.</summary>
		public System.String Model { get; set;}
		/// <summary>Gets / sets field 'HDM_ParentComponentID'.</summary>
		public System.String ParentComponentId { get; set;}
		/// <summary>Gets / sets field 'HDM_ComponentPosition'.</summary>
		public System.String Position { get; set;}
		/// <summary>Gets / sets field 'HDM_SystemAreaID'.</summary>
		public System.String SystemAreaId { get; set;}
		/// <summary>Gets / sets field 'TotalRecords'.</summary>
		public System.Int32? TotalRecords { get; set;}
		/// <summary>Gets / sets field 'HDM_WarrantyDate'.</summary>
		public System.DateTime? WarrantyDate { get; set;}
		#endregion
	}
}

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
	/// <li>CompanyName: VarChar(100, 0, 0), nullable.</li>
	/// <li>FromLocation: VarChar(50, 0, 0), nullable.</li>
	/// <li>InspectionId: VarChar(24, 0, 0), nullable.</li>
	/// <li>InspectionType: VarChar(100, 0, 0), nullable.</li>
	/// <li>InspectionTypeId: VarChar(24, 0, 0), nullable.</li>
	/// <li>NextDueDate: DateTime, nullable.</li>
	/// <li>OccuredDate: DateTime, nullable.</li>
	/// <li>OutStandingFindingCount: Int, nullable.</li>
	/// <li>OverdueFindingCount: Int, nullable.</li>
	/// <li>ToLocation: VarChar(50, 0, 0), nullable.</li>
	/// <li>TotalFindingCount: Int, nullable.</li>
	/// <li>VesselId: VarChar(13, 0, 0), nullable.</li>
	/// </summary>
	[Serializable()]
	public class InspectionManagerOverviewPendingClosureDetailProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="InspectionManagerOverviewPendingClosureDetailProjectionRow"/> class.
		/// </summary>
		public InspectionManagerOverviewPendingClosureDetailProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'Pml_PrincipalName'.</summary>
		public System.String CompanyName { get; set;}
		/// <summary>Gets / sets field 'INR_FrLocation'.</summary>
		public System.String FromLocation { get; set;}
		/// <summary>Gets / sets field 'INR_ID'.</summary>
		public System.String InspectionId { get; set;}
		/// <summary>Gets / sets field 'Mtm_MasterType'.</summary>
		public System.String InspectionType { get; set;}
		/// <summary>Gets / sets field 'INR_IRT_ID'.</summary>
		public System.String InspectionTypeId { get; set;}
		/// <summary>Gets / sets field 'INR_NextInspectionDue'.</summary>
		public System.DateTime? NextDueDate { get; set;}
		/// <summary>Gets / sets field 'INR_DateOccured'.</summary>
		public System.DateTime? OccuredDate { get; set;}
		/// <summary>Gets / sets field 'INR_OpenFinding'.</summary>
		public System.Int32? OutStandingFindingCount { get; set;}
		/// <summary>Gets / sets field 'INR_Overdue'.</summary>
		public System.Int32? OverdueFindingCount { get; set;}
		/// <summary>Gets / sets field 'INR_ToLocation'.</summary>
		public System.String ToLocation { get; set;}
		/// <summary>Gets / sets field 'INR_TotalFindingName'.</summary>
		public System.Int32? TotalFindingCount { get; set;}
		/// <summary>Gets / sets field 'VES_ID'.</summary>
		public System.String VesselId { get; set;}
		#endregion
	}
}

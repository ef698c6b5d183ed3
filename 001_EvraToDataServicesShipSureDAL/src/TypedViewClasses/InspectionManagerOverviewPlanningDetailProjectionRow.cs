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
	/// <li>ActivityFromDate: DateTime, nullable.</li>
	/// <li>ActivityPortName: VarChar(150, 0, 0), nullable.</li>
	/// <li>CompanyName: VarChar(100, 0, 0), nullable.</li>
	/// <li>DefaultInterval: Int, nullable.</li>
	/// <li>FromLocation: VarChar(50, 0, 0), nullable.</li>
	/// <li>IalIdIntervalType: VarChar(1, 0, 0), nullable.</li>
	/// <li>InspectionClosedDate: DateTime, nullable.</li>
	/// <li>InspectionId: VarChar(24, 0, 0), nullable.</li>
	/// <li>InspectionStatus: VarChar(15, 0, 0), nullable.</li>
	/// <li>InspectionType: VarChar(100, 0, 0), nullable.</li>
	/// <li>InspectionTypeId: VarChar(24, 0, 0), nullable.</li>
	/// <li>IsAuditType: Bit, nullable.</li>
	/// <li>IsInternal: Bit, nullable.</li>
	/// <li>ManagementStartDate: DateTime, nullable.</li>
	/// <li>NextDueDate: DateTime, nullable.</li>
	/// <li>OccuredDate: DateTime, nullable.</li>
	/// <li>OutStandingFindingCount: Int, nullable.</li>
	/// <li>OverdueFindingCount: Int, nullable.</li>
	/// <li>PortCountryCode: Char(3, 0, 0), nullable.</li>
	/// <li>PortId: VarChar(20, 0, 0), nullable.</li>
	/// <li>PosId: Char(4, 0, 0), nullable.</li>
	/// <li>PpaId: VarChar(24, 0, 0), nullable.</li>
	/// <li>StatusDescription: Char(60, 0, 0), nullable.</li>
	/// <li>StatusShortCode: Char(10, 0, 0), nullable.</li>
	/// <li>ToLocation: VarChar(50, 0, 0), nullable.</li>
	/// <li>TotalFindingCount: Int, nullable.</li>
	/// <li>VesselId: VarChar(13, 0, 0), nullable.</li>
	/// <li>VesselName: VarChar(100, 0, 0), nullable.</li>
	/// </summary>
	[Serializable()]
	public class InspectionManagerOverviewPlanningDetailProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="InspectionManagerOverviewPlanningDetailProjectionRow"/> class.
		/// </summary>
		public InspectionManagerOverviewPlanningDetailProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'PPA_DateFrom'.</summary>
		public System.DateTime? ActivityFromDate { get; set;}
		/// <summary>Gets / sets field 'PortName'.</summary>
		public System.String ActivityPortName { get; set;}
		/// <summary>Gets / sets field 'Pml_PrincipalName'.</summary>
		public System.String CompanyName { get; set;}
		/// <summary>Gets / sets field 'IAL_Interval'.</summary>
		public System.Int32? DefaultInterval { get; set;}
		/// <summary>Gets / sets field 'INR_FrLocation'.</summary>
		public System.String FromLocation { get; set;}
		/// <summary>Gets / sets field 'IAL_IntervalType'.</summary>
		public System.String IalIdIntervalType { get; set;}
		/// <summary>Gets / sets field 'INR_DateClosed'.</summary>
		public System.DateTime? InspectionClosedDate { get; set;}
		/// <summary>Gets / sets field 'INR_ID'.</summary>
		public System.String InspectionId { get; set;}
		/// <summary>Gets / sets field 'VESINI_INS_Status'.</summary>
		public System.String InspectionStatus { get; set;}
		/// <summary>Gets / sets field 'Mtm_MasterType'.</summary>
		public System.String InspectionType { get; set;}
		/// <summary>Gets / sets field 'INR_IRT_ID'.</summary>
		public System.String InspectionTypeId { get; set;}
		/// <summary>Gets / sets field 'IRT_BoolUsedForAuditsgy'.</summary>
		public System.Boolean? IsAuditType { get; set;}
		/// <summary>Gets / sets field 'IRT_BoolIsInternalA'.</summary>
		public System.Boolean? IsInternal { get; set;}
		/// <summary>Gets / sets field 'INR_ManStartDate'.</summary>
		public System.DateTime? ManagementStartDate { get; set;}
		/// <summary>Gets / sets field 'INR_NextInspectionDue'.</summary>
		public System.DateTime? NextDueDate { get; set;}
		/// <summary>Gets / sets field 'INR_DateOccured'.</summary>
		public System.DateTime? OccuredDate { get; set;}
		/// <summary>Gets / sets field 'INR_OpenFinding'.</summary>
		public System.Int32? OutStandingFindingCount { get; set;}
		/// <summary>Gets / sets field 'INR_Overdue'.</summary>
		public System.Int32? OverdueFindingCount { get; set;}
		/// <summary>Gets / sets field 'INR_Port_countryCode'.</summary>
		public System.String PortCountryCode { get; set;}
		/// <summary>Gets / sets field 'INR_Port_ID'.</summary>
		public System.String PortId { get; set;}
		/// <summary>Gets / sets field 'POS_ID'.</summary>
		public System.String PosId { get; set;}
		/// <summary>Gets / sets field 'PPA_ID'.</summary>
		public System.String PpaId { get; set;}
		/// <summary>Gets / sets field 'StatusDescription'.</summary>
		public System.String StatusDescription { get; set;}
		/// <summary>Gets / sets field 'inm_shortCode'.</summary>
		public System.String StatusShortCode { get; set;}
		/// <summary>Gets / sets field 'INR_ToLocation'.</summary>
		public System.String ToLocation { get; set;}
		/// <summary>Gets / sets field 'INR_TotalFindingName'.</summary>
		public System.Int32? TotalFindingCount { get; set;}
		/// <summary>Gets / sets field 'VES_ID'.</summary>
		public System.String VesselId { get; set;}
		/// <summary>Gets / sets field 'INR_VIS_Vessel_Name'.</summary>
		public System.String VesselName { get; set;}
		#endregion
	}
}

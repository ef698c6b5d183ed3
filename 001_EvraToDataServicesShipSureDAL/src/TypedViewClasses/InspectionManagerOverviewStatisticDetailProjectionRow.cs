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
	/// <li>DefaultInterval: Int, nullable.</li>
	/// <li>DeptName: VarChar(128, 0, 0), nullable.</li>
	/// <li>DetainedDays: Real, nullable.</li>
	/// <li>DetentionStatus: VarChar(3, 0, 0), nullable.</li>
	/// <li>FromLocation: VarChar(50, 0, 0), nullable.</li>
	/// <li>InspectionClosedDate: DateTime, nullable.</li>
	/// <li>InspectionId: VarChar(24, 0, 0), nullable.</li>
	/// <li>InspectionSource: VarChar(100, 0, 0), nullable.</li>
	/// <li>InspectionType: VarChar(100, 0, 0), nullable.</li>
	/// <li>InspectionTypeId: VarChar(24, 0, 0), nullable.</li>
	/// <li>InspectorName: VarChar(128, 0, 0), nullable.</li>
	/// <li>InspectorTitle: VarChar(32, 0, 0), nullable.</li>
	/// <li>IsDetain: TinyInt, nullable.</li>
	/// <li>IsInspectedByOffice: Bit, nullable.</li>
	/// <li>IsInspectedByShipStaff: Bit, nullable.</li>
	/// <li>IsInspectedByThirdParty: Bit, nullable.</li>
	/// <li>NextDueDate: DateTime, nullable.</li>
	/// <li>OccuredDate: DateTime, nullable.</li>
	/// <li>OutStandingFindingCount: Int, nullable.</li>
	/// <li>OverdueFindingCount: Int, nullable.</li>
	/// <li>StatusDescription: Char(60, 0, 0), nullable.</li>
	/// <li>StatusShortCode: Char(10, 0, 0), nullable.</li>
	/// <li>ToLocation: VarChar(50, 0, 0), nullable.</li>
	/// <li>TotalFindingCount: Int, nullable.</li>
	/// <li>VesselId: VarChar(13, 0, 0), nullable.</li>
	/// </summary>
	[Serializable()]
	public class InspectionManagerOverviewStatisticDetailProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="InspectionManagerOverviewStatisticDetailProjectionRow"/> class.
		/// </summary>
		public InspectionManagerOverviewStatisticDetailProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'Pml_PrincipalName'.</summary>
		public System.String CompanyName { get; set;}
		/// <summary>Gets / sets field 'IAL_Interval'.</summary>
		public System.Int32? DefaultInterval { get; set;}
		/// <summary>Gets / sets field 'DEP_DepartmentName'.</summary>
		public System.String DeptName { get; set;}
		/// <summary>Gets / sets field 'INR_DetainDays'.</summary>
		public System.Single? DetainedDays { get; set;}
		/// <summary>Gets / sets field 'IDT_DetentionShortCode'.</summary>
		public System.String DetentionStatus { get; set;}
		/// <summary>Gets / sets field 'INR_FrLocation'.</summary>
		public System.String FromLocation { get; set;}
		/// <summary>Gets / sets field 'INR_DateClosed'.</summary>
		public System.DateTime? InspectionClosedDate { get; set;}
		/// <summary>Gets / sets field 'INR_ID'.</summary>
		public System.String InspectionId { get; set;}
		/// <summary>Gets / sets field 'ITM_SourceOfInspection'.</summary>
		public System.String InspectionSource { get; set;}
		/// <summary>Gets / sets field 'Mtm_MasterType'.</summary>
		public System.String InspectionType { get; set;}
		/// <summary>Gets / sets field 'INR_IRT_ID'.</summary>
		public System.String InspectionTypeId { get; set;}
		/// <summary>Gets / sets field 'INR_Inspector'.</summary>
		public System.String InspectorName { get; set;}
		/// <summary>Gets / sets field 'RNK_ShortCode'.</summary>
		public System.String InspectorTitle { get; set;}
		/// <summary>Gets / sets field 'INR_IsDetain'.</summary>
		public System.Byte? IsDetain { get; set;}
		/// <summary>Gets / sets field 'INR_ShoreYN'.</summary>
		public System.Boolean? IsInspectedByOffice { get; set;}
		/// <summary>Gets / sets field 'INR_OwnVeselYN'.</summary>
		public System.Boolean? IsInspectedByShipStaff { get; set;}
		/// <summary>Gets / sets field 'INR_ThirdPartyYN'.</summary>
		public System.Boolean? IsInspectedByThirdParty { get; set;}
		/// <summary>Gets / sets field 'INR_NextInspectionDue'.</summary>
		public System.DateTime? NextDueDate { get; set;}
		/// <summary>Gets / sets field 'INR_DateOccured'.</summary>
		public System.DateTime? OccuredDate { get; set;}
		/// <summary>Gets / sets field 'INR_OpenFinding'.</summary>
		public System.Int32? OutStandingFindingCount { get; set;}
		/// <summary>Gets / sets field 'INR_Overdue'.</summary>
		public System.Int32? OverdueFindingCount { get; set;}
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
		#endregion
	}
}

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
	/// <li>CabinId: Char(24, 0, 0), nullable.</li>
	/// <li>CabinName: VarChar(64, 0, 0), nullable.</li>
	/// <li>ClosedDate: DateTime, nullable.</li>
	/// <li>CrewFirstName: VarChar(36, 0, 0), nullable.</li>
	/// <li>CrewId: VarChar(24, 0, 0), nullable.</li>
	/// <li>CrewLastName: VarChar(36, 0, 0), nullable.</li>
	/// <li>CrewMiddleName: VarChar(10, 0, 0), nullable.</li>
	/// <li>DateRaised: DateTime, nullable.</li>
	/// <li>DefectDepartmentName: VarChar(64, 0, 0), nullable.</li>
	/// <li>DefectDepartmentShortCode: Char(10, 0, 0), nullable.</li>
	/// <li>DefectDescription: VarChar(1500, 0, 0), nullable.</li>
	/// <li>DefectFixType: VarChar(256, 0, 0), nullable.</li>
	/// <li>DefectFixTypeId: Char(24, 0, 0), nullable.</li>
	/// <li>DepartmentId: Char(4, 0, 0), nullable.</li>
	/// <li>DepartmentName: VarChar(64, 0, 0), nullable.</li>
	/// <li>DepartmentShortCode: Char(10, 0, 0), nullable.</li>
	/// <li>DepId: Char(4, 0, 0), nullable.</li>
	/// <li>DueDate: DateTime, nullable.</li>
	/// <li>EquipmentName: VarChar(64, 0, 0), nullable.</li>
	/// <li>HdwId: VarChar(24, 0, 0), nullable.</li>
	/// <li>HjbId: VarChar(24, 0, 0), nullable.</li>
	/// <li>HotelDefectNumber: VarChar(8, 0, 0), nullable.</li>
	/// <li>HrwId: VarChar(24, 0, 0), nullable.</li>
	/// <li>IndicationType: VarChar(100, 0, 0), nullable.</li>
	/// <li>IsCritical: Bit, nullable.</li>
	/// <li>PgrId: VarChar(24, 0, 0), nullable.</li>
	/// <li>PmsequipmentName: VarChar(100, 0, 0), nullable.</li>
	/// <li>PmsptrId: Char(24, 0, 0), nullable.</li>
	/// <li>PriorityDescription: Char(512, 0, 0), nullable.</li>
	/// <li>PriorityName: VarChar(50, 0, 0), nullable.</li>
	/// <li>PtrId: Char(24, 0, 0), nullable.</li>
	/// <li>ReferenceDefectId: VarChar(24, 0, 0), nullable.</li>
	/// <li>ReferenceDefectNumber: VarChar(64, 0, 0), nullable.</li>
	/// <li>ResponsibilityDescription: VarChar(512, 0, 0), nullable.</li>
	/// <li>ResponsibilityShortCode: VarChar(20, 0, 0), nullable.</li>
	/// <li>StatusDescription: Char(512, 0, 0), nullable.</li>
	/// <li>StatusId: Char(4, 0, 0), nullable.</li>
	/// <li>StatusShortCode: Char(10, 0, 0), nullable.</li>
	/// <li>TotalRecords: Int, nullable.</li>
	/// </summary>
	[Serializable()]
	public class HotelDefectMaintenanceHistorySearchProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HotelDefectMaintenanceHistorySearchProjectionRow"/> class.
		/// </summary>
		public HotelDefectMaintenanceHistorySearchProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'PTR_CBR_ID'.</summary>
		public System.String CabinId { get; set;}
		/// <summary>Gets / sets field 'PTR_CabinName'.</summary>
		public System.String CabinName { get; set;}
		/// <summary>Gets / sets field 'HRW_ClosedDate'.</summary>
		public System.DateTime? ClosedDate { get; set;}
		/// <summary>Gets / sets field 'PTR_CrewFirstName'.</summary>
		public System.String CrewFirstName { get; set;}
		/// <summary>Gets / sets field 'HRW_CRW_ID'.</summary>
		public System.String CrewId { get; set;}
		/// <summary>Gets / sets field 'PTR_CrewLastName'.</summary>
		public System.String CrewLastName { get; set;}
		/// <summary>Gets / sets field 'PTR_CrewMiddleName'.</summary>
		public System.String CrewMiddleName { get; set;}
		/// <summary>Gets / sets field 'HDW_DateRaised'.</summary>
		public System.DateTime? DateRaised { get; set;}
		/// <summary>Gets / sets field 'MXX_DefectDepartment'.</summary>
		public System.String DefectDepartmentName { get; set;}
		/// <summary>Gets / sets field 'MXX_DefectDepartmentShortCode'.</summary>
		public System.String DefectDepartmentShortCode { get; set;}
		/// <summary>Gets / sets field 'HDW_DefectDescription'.</summary>
		public System.String DefectDescription { get; set;}
		/// <summary>Gets / sets field 'MXX_DefectFixType'.</summary>
		public System.String DefectFixType { get; set;}
		/// <summary>Gets / sets field 'HDW_DFT_ID'.</summary>
		public System.String DefectFixTypeId { get; set;}
		/// <summary>Gets / sets field 'HJB_DEP_ID'.</summary>
		public System.String DepartmentId { get; set;}
		/// <summary>Gets / sets field 'HotelJobNoDepartment'.</summary>
		public System.String DepartmentName { get; set;}
		/// <summary>Gets / sets field 'HJB_DEP_ShortCode'.</summary>
		public System.String DepartmentShortCode { get; set;}
		/// <summary>Gets / sets field 'DEP_ID'.</summary>
		public System.String DepId { get; set;}
		/// <summary>Gets / sets field 'HDW_DueDate'.</summary>
		public System.DateTime? DueDate { get; set;}
		/// <summary>Gets / sets field 'PTR_EquipmentName'.</summary>
		public System.String EquipmentName { get; set;}
		/// <summary>Gets / sets field 'HDW_ID'.</summary>
		public System.String HdwId { get; set;}
		/// <summary>Gets / sets field 'MXX_HotelJobNoTypeID'.</summary>
		public System.String HjbId { get; set;}
		/// <summary>Gets / sets field 'HotelDefectNumber'.</summary>
		public System.String HotelDefectNumber { get; set;}
		/// <summary>Gets / sets field 'HRW_RNK_ID_TP'.</summary>
		public System.String HrwId { get; set;}
		/// <summary>Gets / sets field 'HDW_IndicationType'.</summary>
		public System.String IndicationType { get; set;}
		/// <summary>Gets / sets field 'IsCritical'.</summary>
		public System.Boolean? IsCritical { get; set;}
		/// <summary>Gets / sets field 'HDW_ReferenceReviewGroupID'.</summary>
		public System.String PgrId { get; set;}
		/// <summary>Gets / sets field 'PMSEquipmentName'.</summary>
		public System.String PmsequipmentName { get; set;}
		/// <summary>Gets / sets field 'HDW_PMS_PTR_ID'.</summary>
		public System.String PmsptrId { get; set;}
		/// <summary>Gets / sets field 'PriorityDescription'.</summary>
		public System.String PriorityDescription { get; set;}
		/// <summary>Gets / sets field 'HPO_Name'.</summary>
		public System.String PriorityName { get; set;}
		/// <summary>Gets / sets field 'HDW_PTR_ID'.</summary>
		public System.String PtrId { get; set;}
		/// <summary>Gets / sets field 'HDW_ReferenceDefectID'.</summary>
		public System.String ReferenceDefectId { get; set;}
		/// <summary>Gets / sets field 'HDW_ReferenceDefectNumber'.</summary>
		public System.String ReferenceDefectNumber { get; set;}
		/// <summary>Gets / sets field 'ResponsibleRankDescription'.</summary>
		public System.String ResponsibilityDescription { get; set;}
		/// <summary>Gets / sets field 'HRW_ResponsibleRankShortCode'.</summary>
		public System.String ResponsibilityShortCode { get; set;}
		/// <summary>Gets / sets field 'StatusDescription'.</summary>
		public System.String StatusDescription { get; set;}
		/// <summary>Gets / sets field 'ST1_HotelStatus_ID'.</summary>
		public System.String StatusId { get; set;}
		/// <summary>Gets / sets field 'ST1_HotelStatus_ShortCode'.</summary>
		public System.String StatusShortCode { get; set;}
		/// <summary>Gets / sets field 'TotalRecords'.</summary>
		public System.Int32? TotalRecords { get; set;}
		#endregion
	}
}

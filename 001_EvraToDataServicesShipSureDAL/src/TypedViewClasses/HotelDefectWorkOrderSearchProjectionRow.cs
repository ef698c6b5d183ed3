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
	/// <li>CreatedById: VarChar(24, 0, 0), nullable.</li>
	/// <li>CreatedByName: VarChar(128, 0, 0), nullable.</li>
	/// <li>CreatedByRoleId: Char(4, 0, 0), nullable.</li>
	/// <li>CreatedByRoleName: VarChar(64, 0, 0), nullable.</li>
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
	/// <li>DefectRemark: VarChar(1500, 0, 0), nullable.</li>
	/// <li>DemartmentName: VarChar(64, 0, 0), nullable.</li>
	/// <li>DepartmentId: Char(4, 0, 0), nullable.</li>
	/// <li>DepartmentShortCode: Char(10, 0, 0), nullable.</li>
	/// <li>DepId: Char(4, 0, 0), nullable.</li>
	/// <li>DndDescription: VarChar(64, 0, 0), nullable.</li>
	/// <li>DueDate: DateTime, nullable.</li>
	/// <li>EquipmentName: VarChar(64, 0, 0), nullable.</li>
	/// <li>FixAfter: DateTime, nullable.</li>
	/// <li>FrequencyDescription: Char(1, 0, 0), nullable.</li>
	/// <li>FrequencyId: Char(24, 0, 0), nullable.</li>
	/// <li>FrequencyShortCode: Char(10, 0, 0), nullable.</li>
	/// <li>FrequencyValue: Int, nullable.</li>
	/// <li>HdwId: VarChar(24, 0, 0), nullable.</li>
	/// <li>HjbId: VarChar(24, 0, 0), nullable.</li>
	/// <li>HotelDefectNumber: VarChar(8, 0, 0), nullable.</li>
	/// <li>HotelDefectNumberSortIndex: Numeric(18,0), nullable.</li>
	/// <li>IndicationTypeId: VarChar(24, 0, 0), nullable.</li>
	/// <li>IsCritical: Bit, nullable.</li>
	/// <li>IsDeleted: Bit, nullable.</li>
	/// <li>IsDoNotDisturb: Bit, nullable.</li>
	/// <li>LinkedOrdersCount: Int, nullable.</li>
	/// <li>PgrId: VarChar(24, 0, 0), nullable.</li>
	/// <li>PmsequipmentName: VarChar(100, 0, 0), nullable.</li>
	/// <li>PmsptrId: Char(24, 0, 0), nullable.</li>
	/// <li>Position: VarChar(100, 0, 0), nullable.</li>
	/// <li>Priority: Char(4, 0, 0), nullable.</li>
	/// <li>PriorityDescription: Char(512, 0, 0), nullable.</li>
	/// <li>PtrId: Char(24, 0, 0), nullable.</li>
	/// <li>RaiseTechnicalDefect: Bit, nullable.</li>
	/// <li>ReferenceDefectId: VarChar(24, 0, 0), nullable.</li>
	/// <li>ReferenceDefectNumber: VarChar(64, 0, 0), nullable.</li>
	/// <li>RescheduledCount: Int, nullable.</li>
	/// <li>ResponsibleRankDescription: VarChar(512, 0, 0), nullable.</li>
	/// <li>ResponsibleRankShortCode: VarChar(20, 0, 0), nullable.</li>
	/// <li>RnkId: Char(4, 0, 0), nullable.</li>
	/// <li>ScheduledJobIntervalType: VarChar(1, 0, 0), nullable.</li>
	/// <li>SiteTypeDescription: VarChar(64, 0, 0), nullable.</li>
	/// <li>SiteTypeId: Char(24, 0, 0), nullable.</li>
	/// <li>StatusDescription: Char(512, 0, 0), nullable.</li>
	/// <li>StatusId: Char(4, 0, 0), nullable.</li>
	/// <li>StatusShortCode: Char(10, 0, 0), nullable.</li>
	/// <li>TechnicalDefectDwoId: Char(24, 0, 0), nullable.</li>
	/// <li>TechnicalDefectNumber: VarChar(8, 0, 0), nullable.</li>
	/// <li>TotalRecords: Int, nullable.</li>
	/// <li>WorkDoneDate: DateTime, nullable.</li>
	/// </summary>
	[Serializable()]
	public class HotelDefectWorkOrderSearchProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HotelDefectWorkOrderSearchProjectionRow"/> class.
		/// </summary>
		public HotelDefectWorkOrderSearchProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'PTR_CBR_ID'.</summary>
		public System.String CabinId { get; set;}
		/// <summary>Gets / sets field 'PTR_CabinName'.</summary>
		public System.String CabinName { get; set;}
		/// <summary>Gets / sets field 'HDW_CreatedBy'.</summary>
		public System.String CreatedById { get; set;}
		/// <summary>Gets / sets field 'createdByName'.</summary>
		public System.String CreatedByName { get; set;}
		/// <summary>Gets / sets field 'createdByRoleId'.</summary>
		public System.String CreatedByRoleId { get; set;}
		/// <summary>Gets / sets field 'createdByRoleName'.</summary>
		public System.String CreatedByRoleName { get; set;}
		/// <summary>Gets / sets field 'PTR_CrewFirstName'.</summary>
		public System.String CrewFirstName { get; set;}
		/// <summary>Gets / sets field 'PTR_CrewIdTP'.</summary>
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
		/// <summary>Gets / sets field 'HDW_DefectRemark'.</summary>
		public System.String DefectRemark { get; set;}
		/// <summary>Gets / sets field 'HotelJobNoDepartment'.</summary>
		public System.String DemartmentName { get; set;}
		/// <summary>Gets / sets field 'HJB_DEP_ID'.</summary>
		public System.String DepartmentId { get; set;}
		/// <summary>Gets / sets field 'HJB_DEP_ShortCode'.</summary>
		public System.String DepartmentShortCode { get; set;}
		/// <summary>Gets / sets field 'DEP_ID'.</summary>
		public System.String DepId { get; set;}
		/// <summary>Gets / sets field 'HDW_PPT_ID'.</summary>
		public System.String DndDescription { get; set;}
		/// <summary>Gets / sets field 'HDW_DueDate'.</summary>
		public System.DateTime? DueDate { get; set;}
		/// <summary>Gets / sets field 'PMSEquipmentName'.</summary>
		public System.String EquipmentName { get; set;}
		/// <summary>Gets / sets field 'TCrewHodWorkOrder.FixAfter'.</summary>
		public System.DateTime? FixAfter { get; set;}
		/// <summary>Gets / sets field 'HFQ_Description'.</summary>
		public System.String FrequencyDescription { get; set;}
		/// <summary>Gets / sets field 'HFQ_ID'.</summary>
		public System.String FrequencyId { get; set;}
		/// <summary>Gets / sets field 'HFQ_Code'.</summary>
		public System.String FrequencyShortCode { get; set;}
		/// <summary>Gets / sets field 'HFQ_Frequency'.</summary>
		public System.Int32? FrequencyValue { get; set;}
		/// <summary>Gets / sets field 'HDW_ID'.</summary>
		public System.String HdwId { get; set;}
		/// <summary>Gets / sets field 'MXX_HotelJobNoTypeID'.</summary>
		public System.String HjbId { get; set;}
		/// <summary>Gets / sets field 'HotelDefectNumber'.</summary>
		public System.String HotelDefectNumber { get; set;}
		/// <summary>Gets / sets field 'HotelDefectNumberSortIndex'.</summary>
		public System.Decimal? HotelDefectNumberSortIndex { get; set;}
		/// <summary>Gets / sets field 'HDW_IndicationType'.</summary>
		public System.String IndicationTypeId { get; set;}
		/// <summary>Gets / sets field 'realCritical'.</summary>
		public System.Boolean? IsCritical { get; set;}
		/// <summary>Gets / sets field 'isDeleted'.</summary>
		public System.Boolean? IsDeleted { get; set;}
		/// <summary>Gets / sets field 'HDW_IsDoNotDisturb'.</summary>
		public System.Boolean? IsDoNotDisturb { get; set;}
		/// <summary>Gets / sets field 'HDW_LinkedOrdersCount'.</summary>
		public System.Int32? LinkedOrdersCount { get; set;}
		/// <summary>Gets / sets field 'HDW_ReferenceReviewGroupID'.</summary>
		public System.String PgrId { get; set;}
		/// <summary>Gets / sets field 'PMSEquipmentName'.</summary>
		public System.String PmsequipmentName { get; set;}
		/// <summary>Gets / sets field 'HDW_PMS_PTR_ID'.</summary>
		public System.String PmsptrId { get; set;}
		/// <summary>Gets / sets field 'HDW_Position'.</summary>
		public System.String Position { get; set;}
		/// <summary>Gets / sets field 'ph1_Priority_ID'.</summary>
		public System.String Priority { get; set;}
		/// <summary>Gets / sets field 'PriorityDescription'.</summary>
		public System.String PriorityDescription { get; set;}
		/// <summary>Gets / sets field 'HDW_PTR_ID'.</summary>
		public System.String PtrId { get; set;}
		/// <summary>Gets / sets field 'HDW_RaiseTechnicalDefectYN'.</summary>
		public System.Boolean? RaiseTechnicalDefect { get; set;}
		/// <summary>Gets / sets field 'HDW_RefenceID'.</summary>
		public System.String ReferenceDefectId { get; set;}
		/// <summary>Gets / sets field 'HDW_RefenceNumber'.</summary>
		public System.String ReferenceDefectNumber { get; set;}
		/// <summary>Gets / sets field 'HTA_RM_Rescheduled'.</summary>
		public System.Int32? RescheduledCount { get; set;}
		/// <summary>Gets / sets field 'ResponsibleRankDescription'.</summary>
		public System.String ResponsibleRankDescription { get; set;}
		/// <summary>Gets / sets field 'HRW_ResponsibleRankShortCode'.</summary>
		public System.String ResponsibleRankShortCode { get; set;}
		/// <summary>Gets / sets field 'RnkId'.</summary>
		public System.String RnkId { get; set;}
		/// <summary>Gets / sets field 'HDW_ScheduledJobIntervalType'.</summary>
		public System.String ScheduledJobIntervalType { get; set;}
		/// <summary>Gets / sets field 'HDW_SiteTypeDescription'.</summary>
		public System.String SiteTypeDescription { get; set;}
		/// <summary>Gets / sets field 'HDW_SiteTypeID'.</summary>
		public System.String SiteTypeId { get; set;}
		/// <summary>Gets / sets field 'StatusDescription'.</summary>
		public System.String StatusDescription { get; set;}
		/// <summary>Gets / sets field 'ST1_HotelStatus_ID'.</summary>
		public System.String StatusId { get; set;}
		/// <summary>Gets / sets field 'ST1_HotelStatus_ShortCode'.</summary>
		public System.String StatusShortCode { get; set;}
		/// <summary>Gets / sets field 'HDW_TDW_DWO_ID'.</summary>
		public System.String TechnicalDefectDwoId { get; set;}
		/// <summary>Gets / sets field 'HDW_TechnicalDefectNumber'.</summary>
		public System.String TechnicalDefectNumber { get; set;}
		/// <summary>Gets / sets field 'TotalRecords'.</summary>
		public System.Int32? TotalRecords { get; set;}
		/// <summary>Gets / sets field 'TCrewHodWorkOrder.WorkDoneDate'.</summary>
		public System.DateTime? WorkDoneDate { get; set;}
		#endregion
	}
}

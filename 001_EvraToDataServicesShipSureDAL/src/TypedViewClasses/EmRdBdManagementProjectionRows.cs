/// <summary>
/// File contains projection rows for virtural entity and queries 
/// </summary>
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the projection EnvironmentManagerLandingDetailResultset3Projection which is used in the following virtual entity/entities: EnvironmentManagerLandingDetailQuery</summary>
	[Serializable()]
	public partial class EnvironmentManagerLandingDetailResultset3ProjectionRow
	{
		/// <summary> CTor</summary>
		public EnvironmentManagerLandingDetailResultset3ProjectionRow() { }
		/// <summary>EndDate</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }
		/// <summary>SphId</summary>
		public System.String SphId { get; set; }
		/// <summary>StartDate</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }
		/// <summary>StatusDescription</summary>
		public System.String StatusDescription { get; set; }
		/// <summary>StatusId</summary>
		public System.String StatusId { get; set; }
		/// <summary>StatusShortCode</summary>
		public System.String StatusShortCode { get; set; }
		/// <summary>VesselId</summary>
		public System.String VesselId { get; set; }
	}

	/// <summary>Row of the projection EnvironmentManagerLogbookSetupDetailProjection which is used in the following virtual entity/entities: EnvironmentManagerLogbookSetupDetailQuery</summary>
	[Serializable()]
	public partial class EnvironmentManagerLogbookSetupDetailProjectionRow
	{
		/// <summary> CTor</summary>
		public EnvironmentManagerLogbookSetupDetailProjectionRow() { }
		/// <summary>AnnexureId</summary>
		public System.String AnnexureId { get; set; }
		/// <summary>ApprovalPendingCount</summary>
		public System.Nullable<System.Int32> ApprovalPendingCount { get; set; }
		/// <summary>DisplayOrder</summary>
		public System.Int32 DisplayOrder { get; set; }
		/// <summary>IsActivated</summary>
		public System.Nullable<System.Boolean> IsActivated { get; set; }
		/// <summary>LogbookStartDate</summary>
		public System.Nullable<System.DateTime> LogbookStartDate { get; set; }
		/// <summary>LogbookTypeId</summary>
		public System.String LogbookTypeId { get; set; }
		/// <summary>LogbookTypeName</summary>
		public System.String LogbookTypeName { get; set; }
		/// <summary>PathToStorePdf</summary>
		public System.String PathToStorePdf { get; set; }
		/// <summary>PendingCount</summary>
		public System.Nullable<System.Int32> PendingCount { get; set; }
		/// <summary>PrimaryRole</summary>
		public System.String PrimaryRole { get; set; }
		/// <summary>RankDescription</summary>
		public System.String RankDescription { get; set; }
		/// <summary>RankId</summary>
		public System.String RankId { get; set; }
		/// <summary>RankShortCode</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>RoleIdentifier</summary>
		public System.String RoleIdentifier { get; set; }
		/// <summary>SortOrder</summary>
		public System.Nullable<System.Decimal> SortOrder { get; set; }
		/// <summary>UserFirstName</summary>
		public System.String UserFirstName { get; set; }
		/// <summary>UserLastName</summary>
		public System.String UserLastName { get; set; }
	}

	/// <summary>Row of the projection EnvironmentODSAnnexureIIILogbookDetailProjection which is used in the following virtual entity/entities: EnvironmentManagerLandingDetailQuery</summary>
	[Serializable()]
	public partial class EnvironmentOdsannexureIiilogbookDetailProjectionRow
	{
		/// <summary> CTor</summary>
		public EnvironmentOdsannexureIiilogbookDetailProjectionRow() { }
		/// <summary>ActivityDescription</summary>
		public System.String ActivityDescription { get; set; }
		/// <summary>ApprovedDate</summary>
		public System.Nullable<System.DateTime> ApprovedDate { get; set; }
		/// <summary>Approver</summary>
		public System.String Approver { get; set; }
		/// <summary>ApproverId</summary>
		public System.String ApproverId { get; set; }
		/// <summary>ApproverRank</summary>
		public System.String ApproverRank { get; set; }
		/// <summary>AtPort</summary>
		public System.Nullable<System.Boolean> AtPort { get; set; }
		/// <summary>AtSea</summary>
		public System.Nullable<System.Boolean> AtSea { get; set; }
		/// <summary>Berth</summary>
		public System.String Berth { get; set; }
		/// <summary>DeleteDate</summary>
		public System.Nullable<System.DateTime> DeleteDate { get; set; }
		/// <summary>DeletedByName</summary>
		public System.String DeletedByName { get; set; }
		/// <summary>DeletedByRank</summary>
		public System.String DeletedByRank { get; set; }
		/// <summary>DeleteReason</summary>
		public System.String DeleteReason { get; set; }
		/// <summary>DrawingPosition</summary>
		public System.String DrawingPosition { get; set; }
		/// <summary>EndDate</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }
		/// <summary>EndLatitude</summary>
		public System.String EndLatitude { get; set; }
		/// <summary>EndLongitude</summary>
		public System.String EndLongitude { get; set; }
		/// <summary>EntCode</summary>
		public System.Nullable<System.Int32> EntCode { get; set; }
		/// <summary>EntId</summary>
		public System.String EntId { get; set; }
		/// <summary>EquipmentId</summary>
		public System.String EquipmentId { get; set; }
		/// <summary>EquipmentMaker</summary>
		public System.String EquipmentMaker { get; set; }
		/// <summary>EquipmentModel</summary>
		public System.String EquipmentModel { get; set; }
		/// <summary>EquipmentName</summary>
		public System.String EquipmentName { get; set; }
		/// <summary>EquipmentSerialNumber</summary>
		public System.String EquipmentSerialNumber { get; set; }
		/// <summary>IsDeleted</summary>
		public System.Nullable<System.Boolean> IsDeleted { get; set; }
		/// <summary>IsOriginalRecord</summary>
		public System.Nullable<System.Boolean> IsOriginalRecord { get; set; }
		/// <summary>Maker</summary>
		public System.String Maker { get; set; }
		/// <summary>Manufacturer</summary>
		public System.String Manufacturer { get; set; }
		/// <summary>OdsgasType</summary>
		public System.String OdsgasType { get; set; }
		/// <summary>PartComponentId</summary>
		public System.String PartComponentId { get; set; }
		/// <summary>PartName</summary>
		public System.String PartName { get; set; }
		/// <summary>PgrId</summary>
		public System.String PgrId { get; set; }
		/// <summary>PjbId</summary>
		public System.String PjbId { get; set; }
		/// <summary>PortId</summary>
		public System.String PortId { get; set; }
		/// <summary>PortName</summary>
		public System.String PortName { get; set; }
		/// <summary>PstId</summary>
		public System.String PstId { get; set; }
		/// <summary>PwhId</summary>
		public System.String PwhId { get; set; }
		/// <summary>PwoId</summary>
		public System.String PwoId { get; set; }
		/// <summary>Quantity</summary>
		public System.Nullable<System.Decimal> Quantity { get; set; }
		/// <summary>RecordDate</summary>
		public System.Nullable<System.DateTime> RecordDate { get; set; }
		/// <summary>RecordId</summary>
		public System.String RecordId { get; set; }
		/// <summary>Remark</summary>
		public System.String Remark { get; set; }
		/// <summary>ReportedById</summary>
		public System.String ReportedById { get; set; }
		/// <summary>ReportedDate</summary>
		public System.Nullable<System.DateTime> ReportedDate { get; set; }
		/// <summary>Reporter</summary>
		public System.String Reporter { get; set; }
		/// <summary>ReporterRank</summary>
		public System.String ReporterRank { get; set; }
		/// <summary>RowNumber</summary>
		public System.Nullable<System.Int32> RowNumber { get; set; }
		/// <summary>SerialNumber</summary>
		public System.String SerialNumber { get; set; }
		/// <summary>StartDate</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }
		/// <summary>StartLatitude</summary>
		public System.String StartLatitude { get; set; }
		/// <summary>StartLongitude</summary>
		public System.String StartLongitude { get; set; }
		/// <summary>StatusDescription</summary>
		public System.String StatusDescription { get; set; }
		/// <summary>StatusId</summary>
		public System.String StatusId { get; set; }
		/// <summary>StatusShortCode</summary>
		public System.String StatusShortCode { get; set; }
		/// <summary>TypeDescription</summary>
		public System.String TypeDescription { get; set; }
		/// <summary>VerifiedDate</summary>
		public System.Nullable<System.DateTime> VerifiedDate { get; set; }
		/// <summary>Verifier</summary>
		public System.String Verifier { get; set; }
		/// <summary>VerifierId</summary>
		public System.String VerifierId { get; set; }
		/// <summary>VerifierRank</summary>
		public System.String VerifierRank { get; set; }
		/// <summary>VivId</summary>
		public System.String VivId { get; set; }
		/// <summary>WorkDoneDate</summary>
		public System.Nullable<System.DateTime> WorkDoneDate { get; set; }
		/// <summary>WorkOrderName</summary>
		public System.String WorkOrderName { get; set; }
	}

	/// <summary>Row of the projection EnvironmentODSAnnexureIILogbookDetailProjection which is used in the following virtual entity/entities: EnvironmentManagerLandingDetailQuery</summary>
	[Serializable()]
	public partial class EnvironmentOdsannexureIilogbookDetailProjectionRow
	{
		/// <summary> CTor</summary>
		public EnvironmentOdsannexureIilogbookDetailProjectionRow() { }
		/// <summary>ApprovedDate</summary>
		public System.Nullable<System.DateTime> ApprovedDate { get; set; }
		/// <summary>Approver</summary>
		public System.String Approver { get; set; }
		/// <summary>ApproverId</summary>
		public System.String ApproverId { get; set; }
		/// <summary>ApproverRank</summary>
		public System.String ApproverRank { get; set; }
		/// <summary>AtPort</summary>
		public System.Nullable<System.Boolean> AtPort { get; set; }
		/// <summary>Berth</summary>
		public System.String Berth { get; set; }
		/// <summary>CreateEventUsingLandingForm</summary>
		public System.Nullable<System.Boolean> CreateEventUsingLandingForm { get; set; }
		/// <summary>DeleteDate</summary>
		public System.Nullable<System.DateTime> DeleteDate { get; set; }
		/// <summary>DeletedByName</summary>
		public System.String DeletedByName { get; set; }
		/// <summary>DeletedByRank</summary>
		public System.String DeletedByRank { get; set; }
		/// <summary>DeleteReason</summary>
		public System.String DeleteReason { get; set; }
		/// <summary>DrawingPosition</summary>
		public System.String DrawingPosition { get; set; }
		/// <summary>EndDate</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }
		/// <summary>EntCode</summary>
		public System.Nullable<System.Int32> EntCode { get; set; }
		/// <summary>EntId</summary>
		public System.String EntId { get; set; }
		/// <summary>IsDeleted</summary>
		public System.Nullable<System.Boolean> IsDeleted { get; set; }
		/// <summary>IsOriginalRecord</summary>
		public System.Nullable<System.Boolean> IsOriginalRecord { get; set; }
		/// <summary>Maker</summary>
		public System.String Maker { get; set; }
		/// <summary>Manufacturer</summary>
		public System.String Manufacturer { get; set; }
		/// <summary>OdsgasType</summary>
		public System.String OdsgasType { get; set; }
		/// <summary>PartComponentId</summary>
		public System.String PartComponentId { get; set; }
		/// <summary>PartName</summary>
		public System.String PartName { get; set; }
		/// <summary>PortId</summary>
		public System.String PortId { get; set; }
		/// <summary>PortName</summary>
		public System.String PortName { get; set; }
		/// <summary>Quantity</summary>
		public System.Nullable<System.Decimal> Quantity { get; set; }
		/// <summary>RecordDate</summary>
		public System.Nullable<System.DateTime> RecordDate { get; set; }
		/// <summary>RecordId</summary>
		public System.String RecordId { get; set; }
		/// <summary>Remark</summary>
		public System.String Remark { get; set; }
		/// <summary>ReportedById</summary>
		public System.String ReportedById { get; set; }
		/// <summary>ReportedDate</summary>
		public System.Nullable<System.DateTime> ReportedDate { get; set; }
		/// <summary>Reporter</summary>
		public System.String Reporter { get; set; }
		/// <summary>ReporterRank</summary>
		public System.String ReporterRank { get; set; }
		/// <summary>RowNumber</summary>
		public System.Nullable<System.Int32> RowNumber { get; set; }
		/// <summary>SerialNumber</summary>
		public System.String SerialNumber { get; set; }
		/// <summary>StartDate</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }
		/// <summary>StatusDescription</summary>
		public System.String StatusDescription { get; set; }
		/// <summary>StatusId</summary>
		public System.String StatusId { get; set; }
		/// <summary>StatusShortCode</summary>
		public System.String StatusShortCode { get; set; }
		/// <summary>TypeDescription</summary>
		public System.String TypeDescription { get; set; }
		/// <summary>VerifiedDate</summary>
		public System.Nullable<System.DateTime> VerifiedDate { get; set; }
		/// <summary>Verifier</summary>
		public System.String Verifier { get; set; }
		/// <summary>VerifierId</summary>
		public System.String VerifierId { get; set; }
		/// <summary>VerifierRank</summary>
		public System.String VerifierRank { get; set; }
		/// <summary>VivId</summary>
		public System.String VivId { get; set; }
	}

	/// <summary>Row of the projection EnvironmentORBPartALogbookDetaiProjection which is used in the following virtual entity/entities: EnvironmentManagerLandingDetailQuery</summary>
	[Serializable()]
	public partial class EnvironmentORBPartAlogbookDetaiProjectionRow
	{
		/// <summary> CTor</summary>
		public EnvironmentORBPartAlogbookDetaiProjectionRow() { }
		/// <summary>Alignment</summary>
		public System.Nullable<System.Int32> Alignment { get; set; }
		/// <summary>ApplicableForOws</summary>
		public System.Nullable<System.Boolean> ApplicableForOws { get; set; }
		/// <summary>ApplicableForSludge</summary>
		public System.Nullable<System.Boolean> ApplicableForSludge { get; set; }
		/// <summary>Approver</summary>
		public System.String Approver { get; set; }
		/// <summary>ApproverId</summary>
		public System.String ApproverId { get; set; }
		/// <summary>Code</summary>
		public System.String Code { get; set; }
		/// <summary>DeletedBy</summary>
		public System.String DeletedBy { get; set; }
		/// <summary>DeletedRecord</summary>
		public System.Nullable<System.Boolean> DeletedRecord { get; set; }
		/// <summary>DeleteReason</summary>
		public System.String DeleteReason { get; set; }
		/// <summary>DischargeTypeCode</summary>
		public System.Nullable<System.Int32> DischargeTypeCode { get; set; }
		/// <summary>IsHeader</summary>
		public System.Nullable<System.Boolean> IsHeader { get; set; }
		/// <summary>ItemCode</summary>
		public System.String ItemCode { get; set; }
		/// <summary>LogbookDate</summary>
		public System.Nullable<System.DateTime> LogbookDate { get; set; }
		/// <summary>LogbookDateForReport</summary>
		public System.Nullable<System.DateTime> LogbookDateForReport { get; set; }
		/// <summary>PosId</summary>
		public System.String PosId { get; set; }
		/// <summary>RecordId</summary>
		public System.String RecordId { get; set; }
		/// <summary>ResultData</summary>
		public System.String ResultData { get; set; }
		/// <summary>SortIndex</summary>
		public System.Nullable<System.Decimal> SortIndex { get; set; }
		/// <summary>Status</summary>
		public System.String Status { get; set; }
		/// <summary>StatusId</summary>
		public System.String StatusId { get; set; }
		/// <summary>StatusShortCode</summary>
		public System.String StatusShortCode { get; set; }
		/// <summary>TableName</summary>
		public System.String TableName { get; set; }
		/// <summary>Verifier</summary>
		public System.String Verifier { get; set; }
		/// <summary>VerifierId</summary>
		public System.String VerifierId { get; set; }
	}

	/// <summary>Row of the projection EnvironmentORBPartBLogbookDetailProjection which is used in the following virtual entity/entities: EnvironmentManagerLandingDetailQuery</summary>
	[Serializable()]
	public partial class EnvironmentORBPartBlogbookDetailProjectionRow
	{
		/// <summary> CTor</summary>
		public EnvironmentORBPartBlogbookDetailProjectionRow() { }
		/// <summary>Alignment</summary>
		public System.Nullable<System.Int32> Alignment { get; set; }
		/// <summary>Approver</summary>
		public System.String Approver { get; set; }
		/// <summary>ApproverId</summary>
		public System.String ApproverId { get; set; }
		/// <summary>Code</summary>
		public System.String Code { get; set; }
		/// <summary>DeletedBy</summary>
		public System.String DeletedBy { get; set; }
		/// <summary>DeletedRecord</summary>
		public System.Nullable<System.Boolean> DeletedRecord { get; set; }
		/// <summary>DeleteReason</summary>
		public System.String DeleteReason { get; set; }
		/// <summary>IsHeader</summary>
		public System.Nullable<System.Boolean> IsHeader { get; set; }
		/// <summary>ItemCode</summary>
		public System.String ItemCode { get; set; }
		/// <summary>LogbookDate</summary>
		public System.Nullable<System.DateTime> LogbookDate { get; set; }
		/// <summary>LogbookDateForReport</summary>
		public System.Nullable<System.DateTime> LogbookDateForReport { get; set; }
		/// <summary>RecordId</summary>
		public System.String RecordId { get; set; }
		/// <summary>RecordTypeCode</summary>
		public System.Nullable<System.Int32> RecordTypeCode { get; set; }
		/// <summary>ResultData</summary>
		public System.String ResultData { get; set; }
		/// <summary>SortIndex</summary>
		public System.Nullable<System.Decimal> SortIndex { get; set; }
		/// <summary>StatusDescription</summary>
		public System.String StatusDescription { get; set; }
		/// <summary>StatusId</summary>
		public System.String StatusId { get; set; }
		/// <summary>StatusShortCode</summary>
		public System.String StatusShortCode { get; set; }
		/// <summary>Verifier</summary>
		public System.String Verifier { get; set; }
		/// <summary>VerifierId</summary>
		public System.String VerifierId { get; set; }
	}

	/// <summary>Row of the projection EnvironmentOverviewDetailProjection which is used in the following virtual entity/entities: EnvironmentOverviewDetailQuery</summary>
	[Serializable()]
	public partial class EnvironmentOverviewDetailProjectionRow
	{
		/// <summary> CTor</summary>
		public EnvironmentOverviewDetailProjectionRow() { }
		/// <summary>AdvancedNotificationCount</summary>
		public System.Nullable<System.Int32> AdvancedNotificationCount { get; set; }
		/// <summary>BilgePercent</summary>
		public System.Nullable<System.Decimal> BilgePercent { get; set; }
		/// <summary>CargoDischargeCount</summary>
		public System.Nullable<System.Int32> CargoDischargeCount { get; set; }
		/// <summary>CoEmission</summary>
		public System.Nullable<System.Decimal> CoEmission { get; set; }
		/// <summary>EEOI</summary>
		public System.Nullable<System.Decimal> EEOI { get; set; }
		/// <summary>GarbageDischargeCount</summary>
		public System.Nullable<System.Int32> GarbageDischargeCount { get; set; }
		/// <summary>InadequaciesCount</summary>
		public System.Nullable<System.Int32> InadequaciesCount { get; set; }
		/// <summary>NoEmission</summary>
		public System.Nullable<System.Decimal> NoEmission { get; set; }
		/// <summary>OilyDischargeCount</summary>
		public System.Nullable<System.Int32> OilyDischargeCount { get; set; }
		/// <summary>OzoneWasteDischargeCount</summary>
		public System.Nullable<System.Int32> OzoneWasteDischargeCount { get; set; }
		/// <summary>Pmemission</summary>
		public System.Nullable<System.Decimal> Pmemission { get; set; }
		/// <summary>SewageDischargeCount</summary>
		public System.Nullable<System.Int32> SewageDischargeCount { get; set; }
		/// <summary>SewagePercent</summary>
		public System.Nullable<System.Decimal> SewagePercent { get; set; }
		/// <summary>SlopPercent</summary>
		public System.Nullable<System.Decimal> SlopPercent { get; set; }
		/// <summary>SludgeDischargeCount</summary>
		public System.Nullable<System.Int32> SludgeDischargeCount { get; set; }
		/// <summary>SludgePercent</summary>
		public System.Nullable<System.Decimal> SludgePercent { get; set; }
		/// <summary>SoEmission</summary>
		public System.Nullable<System.Decimal> SoEmission { get; set; }
		/// <summary>VesName</summary>
		public System.String VesName { get; set; }
		/// <summary>VesselId</summary>
		public System.String VesselId { get; set; }
	}

	/// <summary>Row of the projection EnvironmentOverviewOutstandingAttachmentDetailProjection which is used in the following virtual entity/entities: EnvironmentOverviewDetailQuery</summary>
	[Serializable()]
	public partial class EnvironmentOverviewOutstandingAttachmentDetailProjectionRow
	{
		/// <summary> CTor</summary>
		public EnvironmentOverviewOutstandingAttachmentDetailProjectionRow() { }
		/// <summary>EndDate</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }
		/// <summary>EntCode</summary>
		public System.Nullable<System.Byte> EntCode { get; set; }
		/// <summary>EntId</summary>
		public System.String EntId { get; set; }
		/// <summary>EventId</summary>
		public System.String EventId { get; set; }
		/// <summary>EventName</summary>
		public System.String EventName { get; set; }
		/// <summary>LogbookName</summary>
		public System.String LogbookName { get; set; }
		/// <summary>LogbookTypeId</summary>
		public System.String LogbookTypeId { get; set; }
		/// <summary>ReportedBy</summary>
		public System.String ReportedBy { get; set; }
		/// <summary>StartDate</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }
		/// <summary>StatusDescription</summary>
		public System.String StatusDescription { get; set; }
		/// <summary>StatusId</summary>
		public System.String StatusId { get; set; }
		/// <summary>StatusShortCode</summary>
		public System.String StatusShortCode { get; set; }
		/// <summary>Type</summary>
		public System.String Type { get; set; }
		/// <summary>TypeDescription</summary>
		public System.String TypeDescription { get; set; }
		/// <summary>Volume</summary>
		public System.Nullable<System.Decimal> Volume { get; set; }
	}

	/// <summary>Row of the projection EnvironmentSewageLogbookDetailProjection which is used in the following virtual entity/entities: EnvironmentManagerLandingDetailQuery</summary>
	[Serializable()]
	public partial class EnvironmentSewageLogbookDetailProjectionRow
	{
		/// <summary> CTor</summary>
		public EnvironmentSewageLogbookDetailProjectionRow() { }
		/// <summary>ApprovedDate</summary>
		public System.Nullable<System.DateTime> ApprovedDate { get; set; }
		/// <summary>Approver</summary>
		public System.String Approver { get; set; }
		/// <summary>ApproverId</summary>
		public System.String ApproverId { get; set; }
		/// <summary>ApproverRank</summary>
		public System.String ApproverRank { get; set; }
		/// <summary>AtPort</summary>
		public System.Nullable<System.Boolean> AtPort { get; set; }
		/// <summary>AtSea</summary>
		public System.Nullable<System.Boolean> AtSea { get; set; }
		/// <summary>DeleteDate</summary>
		public System.Nullable<System.DateTime> DeleteDate { get; set; }
		/// <summary>DeletedByName</summary>
		public System.String DeletedByName { get; set; }
		/// <summary>DeletedByRank</summary>
		public System.String DeletedByRank { get; set; }
		/// <summary>DeleteReason</summary>
		public System.String DeleteReason { get; set; }
		/// <summary>DischargeQuantity</summary>
		public System.Nullable<System.Decimal> DischargeQuantity { get; set; }
		/// <summary>DistanceFromNearestLand</summary>
		public System.Nullable<System.Decimal> DistanceFromNearestLand { get; set; }
		/// <summary>EndDate</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }
		/// <summary>EndLatitude</summary>
		public System.String EndLatitude { get; set; }
		/// <summary>EndLongitude</summary>
		public System.String EndLongitude { get; set; }
		/// <summary>EntCode</summary>
		public System.Nullable<System.Int32> EntCode { get; set; }
		/// <summary>EntId</summary>
		public System.String EntId { get; set; }
		/// <summary>IsDeleted</summary>
		public System.Nullable<System.Boolean> IsDeleted { get; set; }
		/// <summary>IsMaxApprovedDischargeRate</summary>
		public System.Nullable<System.Boolean> IsMaxApprovedDischargeRate { get; set; }
		/// <summary>PortId</summary>
		public System.String PortId { get; set; }
		/// <summary>PortName</summary>
		public System.String PortName { get; set; }
		/// <summary>RecordId</summary>
		public System.String RecordId { get; set; }
		/// <summary>ReportedById</summary>
		public System.String ReportedById { get; set; }
		/// <summary>ReportedDate</summary>
		public System.Nullable<System.DateTime> ReportedDate { get; set; }
		/// <summary>Reporter</summary>
		public System.String Reporter { get; set; }
		/// <summary>ReporterRank</summary>
		public System.String ReporterRank { get; set; }
		/// <summary>ReportPrintFooterDescription</summary>
		public System.String ReportPrintFooterDescription { get; set; }
		/// <summary>SewageType</summary>
		public System.String SewageType { get; set; }
		/// <summary>SewageTypeDescription</summary>
		public System.String SewageTypeDescription { get; set; }
		/// <summary>ShipSpeed</summary>
		public System.Nullable<System.Decimal> ShipSpeed { get; set; }
		/// <summary>SpecialArea</summary>
		public System.String SpecialArea { get; set; }
		/// <summary>SpecialAreaDescription</summary>
		public System.String SpecialAreaDescription { get; set; }
		/// <summary>StartDate</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }
		/// <summary>StartLatitude</summary>
		public System.String StartLatitude { get; set; }
		/// <summary>StartLongitude</summary>
		public System.String StartLongitude { get; set; }
		/// <summary>StatusDescription</summary>
		public System.String StatusDescription { get; set; }
		/// <summary>StatusId</summary>
		public System.String StatusId { get; set; }
		/// <summary>StatusShortCode</summary>
		public System.String StatusShortCode { get; set; }
		/// <summary>TankName</summary>
		public System.String TankName { get; set; }
		/// <summary>VerifiedDate</summary>
		public System.Nullable<System.DateTime> VerifiedDate { get; set; }
		/// <summary>Verifier</summary>
		public System.String Verifier { get; set; }
		/// <summary>VerifierId</summary>
		public System.String VerifierId { get; set; }
		/// <summary>VerifierRank</summary>
		public System.String VerifierRank { get; set; }
	}

	/// <summary>Row of the projection EUMRVoyageSummaryProjection which is used in the following virtual entity/entities: EUMRVoyageSummaryQuery</summary>
	[Serializable()]
	public partial class EUMRVoyageSummaryProjectionRow
	{
		/// <summary> CTor</summary>
		public EUMRVoyageSummaryProjectionRow() { }
		/// <summary>EvdActivityType</summary>
		public System.String EvdActivityType { get; set; }
		/// <summary>EvdArrivalDate</summary>
		public System.Nullable<System.DateTime> EvdArrivalDate { get; set; }
		/// <summary>EvdId</summary>
		public System.String EvdId { get; set; }
		/// <summary>EvhId</summary>
		public System.String EvhId { get; set; }
		/// <summary>GroupId</summary>
		public System.Nullable<System.Int32> GroupId { get; set; }
		/// <summary>IsAnchorageEvent</summary>
		public System.Nullable<System.Boolean> IsAnchorageEvent { get; set; }
		/// <summary>IsCargoMandetory</summary>
		public System.Nullable<System.Boolean> IsCargoMandetory { get; set; }
		/// <summary>IsFuelConsumptionMandetory</summary>
		public System.Nullable<System.Boolean> IsFuelConsumptionMandetory { get; set; }
		/// <summary>PosId</summary>
		public System.String PosId { get; set; }
	}

	/// <summary>Row of the projection EUMRVVoyageDetailProjection which is used in the following virtual entity/entities: EUMRVoyageSummaryQuery</summary>
	[Serializable()]
	public partial class EUMRVVoyageDetailProjectionRow
	{
		/// <summary> CTor</summary>
		public EUMRVVoyageDetailProjectionRow() { }
		/// <summary>AnchorageDistance</summary>
		public System.Nullable<System.Decimal> AnchorageDistance { get; set; }
		/// <summary>ChtRefNo</summary>
		public System.String ChtRefNo { get; set; }
		/// <summary>EvdActivityType</summary>
		public System.String EvdActivityType { get; set; }
		/// <summary>EvdArrivalDate</summary>
		public System.Nullable<System.DateTime> EvdArrivalDate { get; set; }
		/// <summary>EvdArrivalPort</summary>
		public System.String EvdArrivalPort { get; set; }
		/// <summary>EvdAtBerth</summary>
		public System.Nullable<System.Boolean> EvdAtBerth { get; set; }
		/// <summary>EvdBallast</summary>
		public System.Nullable<System.Decimal> EvdBallast { get; set; }
		/// <summary>EvdBreakInPassage</summary>
		public System.Nullable<System.Decimal> EvdBreakInPassage { get; set; }
		/// <summary>EvdCargoCarriedInM3</summary>
		public System.Nullable<System.Decimal> EvdCargoCarriedInM3 { get; set; }
		/// <summary>EvdCargoCarriedInMt</summary>
		public System.Nullable<System.Decimal> EvdCargoCarriedInMt { get; set; }
		/// <summary>EvdCargoCarriedInPax</summary>
		public System.Nullable<System.Decimal> EvdCargoCarriedInPax { get; set; }
		/// <summary>EvdCharterId</summary>
		public System.String EvdCharterId { get; set; }
		/// <summary>EvdCo2EmisPerTranspWorkInM3</summary>
		public System.Nullable<System.Decimal> EvdCo2EmisPerTranspWorkInM3 { get; set; }
		/// <summary>EvdCo2EmisPerTranspWorkInMt</summary>
		public System.Nullable<System.Decimal> EvdCo2EmisPerTranspWorkInMt { get; set; }
		/// <summary>EvdCo2EmisPerTranspWorkInPax</summary>
		public System.Nullable<System.Decimal> EvdCo2EmisPerTranspWorkInPax { get; set; }
		/// <summary>EvdDepartureDate</summary>
		public System.Nullable<System.DateTime> EvdDepartureDate { get; set; }
		/// <summary>EvdDestPort</summary>
		public System.String EvdDestPort { get; set; }
		/// <summary>EvdDistTravelled</summary>
		public System.Nullable<System.Decimal> EvdDistTravelled { get; set; }
		/// <summary>EvdFuelConsPerTranspWorkInM3</summary>
		public System.Nullable<System.Decimal> EvdFuelConsPerTranspWorkInM3 { get; set; }
		/// <summary>EvdFuelConsPerTranspWorkInMt</summary>
		public System.Nullable<System.Decimal> EvdFuelConsPerTranspWorkInMt { get; set; }
		/// <summary>EvdFuelConsPerTranspWorkInPax</summary>
		public System.Nullable<System.Decimal> EvdFuelConsPerTranspWorkInPax { get; set; }
		/// <summary>EvdHshfoconsumption</summary>
		public System.Nullable<System.Decimal> EvdHshfoconsumption { get; set; }
		/// <summary>EvdLngconsumption</summary>
		public System.Nullable<System.Decimal> EvdLngconsumption { get; set; }
		/// <summary>EvdLshfoconsumption</summary>
		public System.Nullable<System.Decimal> EvdLshfoconsumption { get; set; }
		/// <summary>EvdMdoconsumption</summary>
		public System.Nullable<System.Decimal> EvdMdoconsumption { get; set; }
		/// <summary>EvdMgoconsumption</summary>
		public System.Nullable<System.Decimal> EvdMgoconsumption { get; set; }
		/// <summary>EvdTimeAtSea</summary>
		public System.Nullable<System.Decimal> EvdTimeAtSea { get; set; }
		/// <summary>EvdTransportWorkInM3</summary>
		public System.Nullable<System.Decimal> EvdTransportWorkInM3 { get; set; }
		/// <summary>EvdTransportWorkInMt</summary>
		public System.Nullable<System.Decimal> EvdTransportWorkInMt { get; set; }
		/// <summary>EvdTransportWorkInPax</summary>
		public System.Nullable<System.Decimal> EvdTransportWorkInPax { get; set; }
		/// <summary>FromPortName</summary>
		public System.String FromPortName { get; set; }
		/// <summary>GroupId</summary>
		public System.String GroupId { get; set; }
		/// <summary>IsArrivalPortEu</summary>
		public System.Nullable<System.Boolean> IsArrivalPortEu { get; set; }
		/// <summary>IsCargoMandetory</summary>
		public System.Nullable<System.Boolean> IsCargoMandetory { get; set; }
		/// <summary>IsDeparturePortEu</summary>
		public System.Nullable<System.Boolean> IsDeparturePortEu { get; set; }
		/// <summary>IsFuelConsumptionMandetory</summary>
		public System.Nullable<System.Boolean> IsFuelConsumptionMandetory { get; set; }
		/// <summary>PosId</summary>
		public System.String PosId { get; set; }
		/// <summary>ToPortName</summary>
		public System.String ToPortName { get; set; }
		/// <summary>TradeType</summary>
		public System.String TradeType { get; set; }
		/// <summary>VesId</summary>
		public System.String VesId { get; set; }
	}

	/// <summary>Row of the projection ExistingBudgetCostDetailsProjection which is used in the following virtual entity/entities: ExistingBudgetDetailsQuery</summary>
	[Serializable()]
	public partial class ExistingBudgetCostDetailsProjectionRow
	{
		/// <summary> CTor</summary>
		public ExistingBudgetCostDetailsProjectionRow() { }
		/// <summary>AccountCodeId</summary>
		public System.String AccountCodeId { get; set; }
		/// <summary>IsPosting</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }
		/// <summary>ParentAccountCodeId</summary>
		public System.String ParentAccountCodeId { get; set; }
		/// <summary>SortOrder</summary>
		public System.Nullable<System.Int32> SortOrder { get; set; }
		/// <summary>TemplateDescription</summary>
		public System.String TemplateDescription { get; set; }
		/// <summary>TemplateId</summary>
		public System.String TemplateId { get; set; }
		/// <summary>TotalBudgetCost</summary>
		public System.Nullable<System.Decimal> TotalBudgetCost { get; set; }
		/// <summary>TotalDailyCost</summary>
		public System.Nullable<System.Decimal> TotalDailyCost { get; set; }
		/// <summary>TotalMonthlyCost</summary>
		public System.Nullable<System.Decimal> TotalMonthlyCost { get; set; }
	}

	/// <summary>Row of the projection ExistingBudgetHeaderDetailsProjection which is used in the following virtual entity/entities: ExistingBudgetDetailsQuery</summary>
	[Serializable()]
	public partial class ExistingBudgetHeaderDetailsProjectionRow
	{
		/// <summary> CTor</summary>
		public ExistingBudgetHeaderDetailsProjectionRow() { }
		/// <summary>BudgetDays</summary>
		public System.Nullable<System.Int32> BudgetDays { get; set; }
		/// <summary>BudgetEndDate</summary>
		public System.Nullable<System.DateTime> BudgetEndDate { get; set; }
		/// <summary>BudgetStartDate</summary>
		public System.Nullable<System.DateTime> BudgetStartDate { get; set; }
		/// <summary>BudgetType</summary>
		public System.String BudgetType { get; set; }
		/// <summary>BudgetYear</summary>
		public System.Nullable<System.Int32> BudgetYear { get; set; }
		/// <summary>ChartOfAccount</summary>
		public System.String ChartOfAccount { get; set; }
		/// <summary>CoyId</summary>
		public System.String CoyId { get; set; }
		/// <summary>Currency</summary>
		public System.String Currency { get; set; }
		/// <summary>VesselImoNumber</summary>
		public System.String VesselImoNumber { get; set; }
		/// <summary>VesselName</summary>
		public System.String VesselName { get; set; }
	}

	/// <summary>Row of the projection ExistingBudgetMenuTreeProjection which is used in the following virtual entity/entities: ExistingBudgetMenuTreeQuery</summary>
	[Serializable()]
	public partial class ExistingBudgetMenuTreeProjectionRow
	{
		/// <summary> CTor</summary>
		public ExistingBudgetMenuTreeProjectionRow() { }
		/// <summary>BudgetId</summary>
		public System.String BudgetId { get; set; }
		/// <summary>BudgetOffice</summary>
		public System.String BudgetOffice { get; set; }
		/// <summary>BudgetOfficeId</summary>
		public System.String BudgetOfficeId { get; set; }
		/// <summary>BudgetType</summary>
		public System.String BudgetType { get; set; }
		/// <summary>BudgetYear</summary>
		public System.Nullable<System.Int32> BudgetYear { get; set; }
		/// <summary>FleetId</summary>
		public System.String FleetId { get; set; }
		/// <summary>FleetName</summary>
		public System.String FleetName { get; set; }
		/// <summary>IsBudgetLocked</summary>
		public System.Nullable<System.Int32> IsBudgetLocked { get; set; }
		/// <summary>IsSignOff</summary>
		public System.Nullable<System.Int32> IsSignOff { get; set; }
		/// <summary>ManagementType</summary>
		public System.String ManagementType { get; set; }
		/// <summary>MinRowId</summary>
		public System.Nullable<System.Int32> MinRowId { get; set; }
		/// <summary>VesselId</summary>
		public System.String VesselId { get; set; }
		/// <summary>VesselImonumber</summary>
		public System.String VesselImonumber { get; set; }
		/// <summary>VesselName</summary>
		public System.String VesselName { get; set; }
	}

	/// <summary>Row of the projection FinancialPositionStatementProjection which is used in the following virtual entity/entities: FinancialPositionStatementQuery</summary>
	[Serializable()]
	public partial class FinancialPositionStatementProjectionRow
	{
		/// <summary> CTor</summary>
		public FinancialPositionStatementProjectionRow() { }
		/// <summary>CoyCurrency</summary>
		public System.String CoyCurrency { get; set; }
		/// <summary>CoyName</summary>
		public System.String CoyName { get; set; }
		/// <summary>CurrentYearTotalAmount</summary>
		public System.Nullable<System.Decimal> CurrentYearTotalAmount { get; set; }
		/// <summary>ExcelRowNumber</summary>
		public System.Nullable<System.Int32> ExcelRowNumber { get; set; }
		/// <summary>FgsId</summary>
		public System.String FgsId { get; set; }
		/// <summary>FgsIdForFormula</summary>
		public System.String FgsIdForFormula { get; set; }
		/// <summary>FsmId</summary>
		public System.String FsmId { get; set; }
		/// <summary>GroupId</summary>
		public System.String GroupId { get; set; }
		/// <summary>GroupItemName</summary>
		public System.String GroupItemName { get; set; }
		/// <summary>GroupItemSortOrder</summary>
		public System.Decimal GroupItemSortOrder { get; set; }
		/// <summary>GroupName</summary>
		public System.String GroupName { get; set; }
		/// <summary>GroupSortOrder</summary>
		public System.Nullable<System.Int32> GroupSortOrder { get; set; }
		/// <summary>IsBold</summary>
		public System.Boolean IsBold { get; set; }
		/// <summary>IsTotal</summary>
		public System.Boolean IsTotal { get; set; }
		/// <summary>PreviousYearTotalAmount</summary>
		public System.Nullable<System.Decimal> PreviousYearTotalAmount { get; set; }
	}

	/// <summary>Row of the projection FixedInvoiceAssumptionDataProjection which is used in the following virtual entity/entities: FixedInvoiceAssumptionsQuery</summary>
	[Serializable()]
	public partial class FixedInvoiceAssumptionDataProjectionRow
	{
		/// <summary> CTor</summary>
		public FixedInvoiceAssumptionDataProjectionRow() { }
		/// <summary>AccountCode</summary>
		public System.String AccountCode { get; set; }
		/// <summary>CcoCost</summary>
		public System.Nullable<System.Decimal> CcoCost { get; set; }
		/// <summary>CrewCompelementCount</summary>
		public System.Nullable<System.Int32> CrewCompelementCount { get; set; }
		/// <summary>CtdDescription</summary>
		public System.String CtdDescription { get; set; }
		/// <summary>CtdId</summary>
		public System.String CtdId { get; set; }
		/// <summary>CtdSeq</summary>
		public System.Nullable<System.Int32> CtdSeq { get; set; }
		/// <summary>CtsDescription</summary>
		public System.String CtsDescription { get; set; }
		/// <summary>CtsGroupingShortCode</summary>
		public System.String CtsGroupingShortCode { get; set; }
		/// <summary>CtsId</summary>
		public System.String CtsId { get; set; }
		/// <summary>CtsSequenceNo</summary>
		public System.Nullable<System.Decimal> CtsSequenceNo { get; set; }
		/// <summary>IsAlreadyExsistsInDatabase</summary>
		public System.Nullable<System.Boolean> IsAlreadyExsistsInDatabase { get; set; }
		/// <summary>IsNationalityApplicable</summary>
		public System.Nullable<System.Boolean> IsNationalityApplicable { get; set; }
		/// <summary>IsSplitUpApplicableForCba</summary>
		public System.Nullable<System.Boolean> IsSplitUpApplicableForCba { get; set; }
		/// <summary>IsTemplateIncluded</summary>
		public System.Boolean IsTemplateIncluded { get; set; }
		/// <summary>NatDescription</summary>
		public System.String NatDescription { get; set; }
		/// <summary>NatId</summary>
		public System.String NatId { get; set; }
		/// <summary>ParentId</summary>
		public System.String ParentId { get; set; }
		/// <summary>RankSortOrder</summary>
		public System.Nullable<System.Int32> RankSortOrder { get; set; }
		/// <summary>RankType</summary>
		public System.String RankType { get; set; }
		/// <summary>RnkDescription</summary>
		public System.String RnkDescription { get; set; }
		/// <summary>ViewIdTree</summary>
		public System.String ViewIdTree { get; set; }
	}

	/// <summary>Row of the projection FNAccCashForecastFinancialYearResult which is used in the following virtual entity/entities: FnGetAccountCashForecastForFinancialYearQuery</summary>
	[Serializable()]
	public partial class FNAccCashForecastFinancialYearResultRow
	{
		/// <summary> CTor</summary>
		public FNAccCashForecastFinancialYearResultRow() { }
		/// <summary>AccId</summary>
		public System.String AccId { get; set; }
		/// <summary>AccountDesc</summary>
		public System.String AccountDesc { get; set; }
		/// <summary>ActualAmount</summary>
		public System.Nullable<System.Decimal> ActualAmount { get; set; }
		/// <summary>BudgetAmount</summary>
		public System.Nullable<System.Decimal> BudgetAmount { get; set; }
		/// <summary>CoyCur</summary>
		public System.String CoyCur { get; set; }
		/// <summary>FinancialYearEnd</summary>
		public System.Nullable<System.DateTime> FinancialYearEnd { get; set; }
		/// <summary>FinancialYearStart</summary>
		public System.Nullable<System.DateTime> FinancialYearStart { get; set; }
		/// <summary>ForecastMonth</summary>
		public System.String ForecastMonth { get; set; }
		/// <summary>ForecastYear</summary>
		public System.Nullable<System.Int32> ForecastYear { get; set; }
		/// <summary>LineLevel</summary>
		public System.Nullable<System.Int32> LineLevel { get; set; }
		/// <summary>LineNumber</summary>
		public System.Nullable<System.Int32> LineNumber { get; set; }
	}

	/// <summary>Row of the projection FNClipperERPExtractReportResult which is used in the following virtual entity/entities: FnClipperERPExtractReportQuery</summary>
	[Serializable()]
	public partial class FNClipperERPExtractReportResultRow
	{
		/// <summary> CTor</summary>
		public FNClipperERPExtractReportResultRow() { }
		/// <summary>Account</summary>
		public System.String Account { get; set; }
		/// <summary>AccountType</summary>
		public System.String AccountType { get; set; }
		/// <summary>AmountBase</summary>
		public System.String AmountBase { get; set; }
		/// <summary>AmountLcy</summary>
		public System.String AmountLcy { get; set; }
		/// <summary>Company</summary>
		public System.String Company { get; set; }
		/// <summary>CompanyAccounts</summary>
		public System.String CompanyAccounts { get; set; }
		/// <summary>Costcenter</summary>
		public System.String Costcenter { get; set; }
		/// <summary>Currency</summary>
		public System.String Currency { get; set; }
		/// <summary>Description</summary>
		public System.String Description { get; set; }
		/// <summary>DocumentNo</summary>
		public System.String DocumentNo { get; set; }
		/// <summary>Employee</summary>
		public System.String Employee { get; set; }
		/// <summary>ExternalDocNo</summary>
		public System.String ExternalDocNo { get; set; }
		/// <summary>PostingDate</summary>
		public System.String PostingDate { get; set; }
		/// <summary>Project</summary>
		public System.String Project { get; set; }
		/// <summary>Tci</summary>
		public System.String Tci { get; set; }
		/// <summary>Vessel</summary>
		public System.String Vessel { get; set; }
		/// <summary>Voyage</summary>
		public System.String Voyage { get; set; }
	}

	/// <summary>Row of the projection FnGetEntitySalesInvoiceLinesPagedResult which is used in the following virtual entity/entities: FnGetEntitySalesInvoiceLinesPagedQuery</summary>
	[Serializable()]
	public partial class FnGetEntitySalesInvoiceLinesPagedResultRow
	{
		/// <summary> CTor</summary>
		public FnGetEntitySalesInvoiceLinesPagedResultRow() { }
		/// <summary>AccId</summary>
		public System.String AccId { get; set; }
		/// <summary>Attribute</summary>
		public System.Int32 Attribute { get; set; }
		/// <summary>AuoShortCode</summary>
		public System.String AuoShortCode { get; set; }
		/// <summary>ChartCurrencyId</summary>
		public System.String ChartCurrencyId { get; set; }
		/// <summary>ChdDesc</summary>
		public System.String ChdDesc { get; set; }
		/// <summary>CurId</summary>
		public System.String CurId { get; set; }
		/// <summary>CurrType</summary>
		public System.String CurrType { get; set; }
		/// <summary>DiscountAmount</summary>
		public System.Nullable<System.Decimal> DiscountAmount { get; set; }
		/// <summary>DiscountPercentage</summary>
		public System.Nullable<System.Decimal> DiscountPercentage { get; set; }
		/// <summary>GoodsOrServicesIndicator</summary>
		public System.Nullable<System.Byte> GoodsOrServicesIndicator { get; set; }
		/// <summary>IndAuxGen1</summary>
		public System.String IndAuxGen1 { get; set; }
		/// <summary>IndAuxGen2</summary>
		public System.String IndAuxGen2 { get; set; }
		/// <summary>IndAuxGen3</summary>
		public System.String IndAuxGen3 { get; set; }
		/// <summary>IndAuxVessel</summary>
		public System.String IndAuxVessel { get; set; }
		/// <summary>IndClaims</summary>
		public System.String IndClaims { get; set; }
		/// <summary>IndHfmc1</summary>
		public System.String IndHfmc1 { get; set; }
		/// <summary>IndHfmc3</summary>
		public System.String IndHfmc3 { get; set; }
		/// <summary>IndNationality</summary>
		public System.String IndNationality { get; set; }
		/// <summary>IndRank</summary>
		public System.String IndRank { get; set; }
		/// <summary>IndSeasonal</summary>
		public System.String IndSeasonal { get; set; }
		/// <summary>IndVatable</summary>
		public System.Nullable<System.Byte> IndVatable { get; set; }
		/// <summary>IndVessel</summary>
		public System.String IndVessel { get; set; }
		/// <summary>InvdetailRowguid</summary>
		public System.Nullable<System.Guid> InvdetailRowguid { get; set; }
		/// <summary>InvId</summary>
		public System.String InvId { get; set; }
		/// <summary>Invline</summary>
		public System.Int32 Invline { get; set; }
		/// <summary>IsAux7</summary>
		public System.Byte IsAux7 { get; set; }
		/// <summary>IsAux8</summary>
		public System.Byte IsAux8 { get; set; }
		/// <summary>IsAux9</summary>
		public System.Byte IsAux9 { get; set; }
		/// <summary>IsDepartment</summary>
		public System.Byte IsDepartment { get; set; }
		/// <summary>IsEmployee</summary>
		public System.Byte IsEmployee { get; set; }
		/// <summary>IsExpense</summary>
		public System.Byte IsExpense { get; set; }
		/// <summary>IsGroup</summary>
		public System.Byte IsGroup { get; set; }
		/// <summary>IsHfmc1</summary>
		public System.Byte IsHfmc1 { get; set; }
		/// <summary>IsHfmc3</summary>
		public System.Byte IsHfmc3 { get; set; }
		/// <summary>IsProject</summary>
		public System.Byte IsProject { get; set; }
		/// <summary>IsVessel</summary>
		public System.Byte IsVessel { get; set; }
		/// <summary>LineItemBase</summary>
		public System.Nullable<System.Decimal> LineItemBase { get; set; }
		/// <summary>LineItemDate</summary>
		public System.Nullable<System.DateTime> LineItemDate { get; set; }
		/// <summary>LineItemDesc</summary>
		public System.String LineItemDesc { get; set; }
		/// <summary>LineItemEur</summary>
		public System.Nullable<System.Decimal> LineItemEur { get; set; }
		/// <summary>LineItemHcur</summary>
		public System.Nullable<System.Decimal> LineItemHcur { get; set; }
		/// <summary>LineItemQty</summary>
		public System.Nullable<System.Double> LineItemQty { get; set; }
		/// <summary>LineItemRate</summary>
		public System.Nullable<System.Decimal> LineItemRate { get; set; }
		/// <summary>LineItemRef</summary>
		public System.String LineItemRef { get; set; }
		/// <summary>LineItemTotal</summary>
		public System.Nullable<System.Decimal> LineItemTotal { get; set; }
		/// <summary>LineItemUom</summary>
		public System.String LineItemUom { get; set; }
		/// <summary>LineItemUsd</summary>
		public System.Nullable<System.Decimal> LineItemUsd { get; set; }
		/// <summary>MultipliedBy</summary>
		public System.Nullable<System.Decimal> MultipliedBy { get; set; }
		/// <summary>Rowguid</summary>
		public System.Guid Rowguid { get; set; }
		/// <summary>TaxAmount</summary>
		public System.Nullable<System.Decimal> TaxAmount { get; set; }
		/// <summary>TaxCode</summary>
		public System.String TaxCode { get; set; }
	}
}

/*
 * Stores one vessel inspection list row of twenty-seven members: inspection identity, type,
 * status, version and dates, finding counts, overdue and deleted flags, required document types,
 * vessel and company details, location text and a per-row TotalRecords. Each member is a plain
 * field behind get/set, and none is computed. The overdue flag and counts are stored as supplied,
 * not derived from NextDueDate or the current time.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpVesselInspectionDetailListProjectionRow
    {
        private string _actionCode;
        private string _companyId;
        private string _companyName;
        private Nullable<DateTime> _inspectionClosedDate;
        private Nullable<DateTime> _inspectionDate;
        private string _inspectionId;
        /// <summary>
        /// Plain text detail, not parsed into a date or type.
        /// </summary>
        private string _inspectionRequiredDateTypeDetail;
        private string _inspectionStatus;
        private string _inspectionType;
        /// <summary>
        /// InspectionTypeId and InspectionType are separate strings, and nothing checks that the
        /// text matches the id.
        /// </summary>
        private string _inspectionTypeId;
        /// <summary>
        /// Nullable int, so null means no version came through, which is distinct from version 0.
        /// </summary>
        private Nullable<int> _inspectionVersion;
        /// <summary>
        /// Three-state, so a null IsDeleted tested with == true counts as not deleted.
        /// </summary>
        private Nullable<System.Boolean> _isDeleted;
        /// <summary>
        /// Stored as given and not recalculated from NextDueDate, so a row with a past NextDueDate
        /// can still carry false or null.
        /// </summary>
        private Nullable<System.Boolean> _isInspectionOverdue;
        private Nullable<System.Boolean> _isRootDirectClauseMandatory;
        private Nullable<DateTime> _nextDueDate;
        private string _omaId;
        /// <summary>
        /// OutstandingFindingCount, OverdueFindingCount and TotalFindingCount are independent. A
        /// row with TotalFindingCount 2 and OutstandingFindingCount 5 is accepted, since nothing
        /// checks one against another.
        /// </summary>
        private Nullable<int> _outstandingFindingCount;
        private Nullable<int> _overdueFindingCount;
        /// <summary>
        /// A single string; any list it holds is not split here.
        /// </summary>
        private string _requiredDocumentTypes;
        private Nullable<int> _totalFindingCount;
        private Nullable<int> _totalRecords;
        private string _tplId;
        /// <summary>
        /// Nullable date, null when no build date was supplied.
        /// </summary>
        private Nullable<DateTime> _vesselBuiltDate;
        private string _vesselId;
        private string _vesselName;
        private string _vesselType;
        private string _whereLocation;

        public ProcSsftpVesselInspectionDetailListProjectionRow()
        { }

        public string ActionCode
        {
            get { return _actionCode; }
            set { _actionCode = value; }
        }
        public string CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }
        public Nullable<DateTime> InspectionClosedDate
        {
            get { return _inspectionClosedDate; }
            set { _inspectionClosedDate = value; }
        }
        public Nullable<DateTime> InspectionDate
        {
            get { return _inspectionDate; }
            set { _inspectionDate = value; }
        }
        public string InspectionId
        {
            get { return _inspectionId; }
            set { _inspectionId = value; }
        }
        public string InspectionRequiredDateTypeDetail
        {
            get { return _inspectionRequiredDateTypeDetail; }
            set { _inspectionRequiredDateTypeDetail = value; }
        }
        public string InspectionStatus
        {
            get { return _inspectionStatus; }
            set { _inspectionStatus = value; }
        }
        public string InspectionType
        {
            get { return _inspectionType; }
            set { _inspectionType = value; }
        }
        public Nullable<int> InspectionVersion
        {
            get { return _inspectionVersion; }
            set { _inspectionVersion = value; }
        }
        public Nullable<System.Boolean> IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }
        public Nullable<System.Boolean> IsInspectionOverdue
        {
            get { return _isInspectionOverdue; }
            set { _isInspectionOverdue = value; }
        }
        public Nullable<System.Boolean> IsRootDirectClauseMandatory
        {
            get { return _isRootDirectClauseMandatory; }
            set { _isRootDirectClauseMandatory = value; }
        }
        public Nullable<DateTime> NextDueDate
        {
            get { return _nextDueDate; }
            set { _nextDueDate = value; }
        }
        public string OmaId
        {
            get { return _omaId; }
            set { _omaId = value; }
        }
        public Nullable<int> OutstandingFindingCount
        {
            get { return _outstandingFindingCount; }
            set { _outstandingFindingCount = value; }
        }
        public Nullable<int> OverdueFindingCount
        {
            get { return _overdueFindingCount; }
            set { _overdueFindingCount = value; }
        }
        public string RequiredDocumentTypes
        {
            get { return _requiredDocumentTypes; }
            set { _requiredDocumentTypes = value; }
        }
        public Nullable<int> TotalFindingCount
        {
            get { return _totalFindingCount; }
            set { _totalFindingCount = value; }
        }
        public Nullable<int> TotalRecords
        {
            get { return _totalRecords; }
            set { _totalRecords = value; }
        }
        public string TplId
        {
            get { return _tplId; }
            set { _tplId = value; }
        }
        public Nullable<DateTime> VesselBuiltDate
        {
            get { return _vesselBuiltDate; }
            set { _vesselBuiltDate = value; }
        }
        public string VesselId
        {
            get { return _vesselId; }
            set { _vesselId = value; }
        }
        public string VesselName
        {
            get { return _vesselName; }
            set { _vesselName = value; }
        }
        public string VesselType
        {
            get { return _vesselType; }
            set { _vesselType = value; }
        }
        public string WhereLocation
        {
            get { return _whereLocation; }
            set { _whereLocation = value; }
        }
        /// <summary>
        /// Declared after WhereLocation, out of the alphabetical order the other properties follow.
        /// Placement has no effect on behaviour here, and Type.GetProperties does not guarantee
        /// declaration order anyway.
        /// </summary>
        public string InspectionTypeId
        {
            get { return _inspectionTypeId; }
            set { _inspectionTypeId = value; }
        }
    }
}

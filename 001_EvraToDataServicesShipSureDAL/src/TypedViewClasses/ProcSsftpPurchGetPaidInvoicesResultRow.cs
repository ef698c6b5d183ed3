/*
 * Carries one paid invoice row of nineteen members: identifier and reference strings, two nullable
 * dates, a nullable decimal amount, a nullable integer document status, a proforma flag and a
 * per-row TotalRecords. It shares CoyId, CurId, InhOrderNo, InhPayNoteNum, InhPayrunno, InvNo and
 * VesselName with ProcSsftpPurchGetPaidInvoicesColFiltersResultRow, with the same types, but the
 * two classes are unrelated. Nothing is computed, and each property returns what was last
 * assigned.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpPurchGetPaidInvoicesResultRow
    {
        private string _coyId;
        private string _curId;
        /// <summary>
        /// Nullable dates, so null means no date was supplied. A DateTime keeps its Kind unchanged,
        /// and no time zone conversion happens here.
        /// </summary>
        private Nullable<DateTime> _inhDatePaid;
        private Nullable<DateTime> _inhDateSupInv;
        private string _inhId;
        private string _inhIndid;
        private string _inhOrderNo;
        private string _inhPayNoteNum;
        private string _inhPayrunno;
        /// <summary>
        /// Decimal keeps exact base-ten values, so 0.1 plus 0.2 stays 0.3 with no binary rounding.
        /// The currency sits separately in CurId and is not applied here.
        /// </summary>
        private Nullable<System.Decimal> _inhTotalCurr;
        private string _inhVoucher;
        /// <summary>
        /// Integer code kept as a raw number; no enum or range check limits it, so any int or null
        /// is accepted.
        /// </summary>
        private Nullable<int> _invDocCloudStatus;
        private string _invDocEttId;
        private string _invEtxId;
        private string _invNo;
        /// <summary>
        /// Three-state flag, so null differs from false.
        /// </summary>
        private Nullable<System.Boolean> _isProformaInvoice;
        private string _remAdvice;
        /// <summary>
        /// Repeated on each row; the class does not keep the copies in step.
        /// </summary>
        private Nullable<int> _totalRecords;
        private string _vesselName;

        public ProcSsftpPurchGetPaidInvoicesResultRow()
        { }

        public string CoyId
        {
            get { return _coyId; }
            set { _coyId = value; }
        }
        public string CurId
        {
            get { return _curId; }
            set { _curId = value; }
        }
        public Nullable<DateTime> InhDatePaid
        {
            get { return _inhDatePaid; }
            set { _inhDatePaid = value; }
        }
        public Nullable<DateTime> InhDateSupInv
        {
            get { return _inhDateSupInv; }
            set { _inhDateSupInv = value; }
        }
        public string InhId
        {
            get { return _inhId; }
            set { _inhId = value; }
        }
        public string InhIndid
        {
            get { return _inhIndid; }
            set { _inhIndid = value; }
        }
        public string InhOrderNo
        {
            get { return _inhOrderNo; }
            set { _inhOrderNo = value; }
        }
        public string InhPayNoteNum
        {
            get { return _inhPayNoteNum; }
            set { _inhPayNoteNum = value; }
        }
        public string InhPayrunno
        {
            get { return _inhPayrunno; }
            set { _inhPayrunno = value; }
        }
        public Nullable<System.Decimal> InhTotalCurr
        {
            get { return _inhTotalCurr; }
            set { _inhTotalCurr = value; }
        }
        public string InhVoucher
        {
            get { return _inhVoucher; }
            set { _inhVoucher = value; }
        }
        public Nullable<int> InvDocCloudStatus
        {
            get { return _invDocCloudStatus; }
            set { _invDocCloudStatus = value; }
        }
        public string InvDocEttId
        {
            get { return _invDocEttId; }
            set { _invDocEttId = value; }
        }
        public string InvEtxId
        {
            get { return _invEtxId; }
            set { _invEtxId = value; }
        }
        public string InvNo
        {
            get { return _invNo; }
            set { _invNo = value; }
        }
        public Nullable<System.Boolean> IsProformaInvoice
        {
            get { return _isProformaInvoice; }
            set { _isProformaInvoice = value; }
        }
        public string RemAdvice
        {
            get { return _remAdvice; }
            set { _remAdvice = value; }
        }
        public Nullable<int> TotalRecords
        {
            get { return _totalRecords; }
            set { _totalRecords = value; }
        }
        public string VesselName
        {
            get { return _vesselName; }
            set { _vesselName = value; }
        }
    }
}

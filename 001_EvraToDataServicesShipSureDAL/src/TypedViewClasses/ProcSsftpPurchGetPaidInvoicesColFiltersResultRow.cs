/*
 * Represents one row of seven independent strings: CoyId, CurId, InhOrderNo, InhPayNoteNum,
 * InhPayrunno, InvNo and VesselName. Each has a plain get/set and may be null. The row groups the
 * values but enforces no link between them.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpPurchGetPaidInvoicesColFiltersResultRow
    {
        private string _coyId;
        private string _curId;
        private string _inhOrderNo;
        private string _inhPayNoteNum;
        /// <summary>
        /// InhPayrunno keeps this exact casing, and the paid invoices row spells it the same way,
        /// so the two rows line up by name.
        /// </summary>
        private string _inhPayrunno;
        /// <summary>
        /// Stored as a string, so a value such as 007 keeps its leading zeros and sorts as text
        /// rather than as a number.
        /// </summary>
        private string _invNo;
        private string _vesselName;

        public ProcSsftpPurchGetPaidInvoicesColFiltersResultRow()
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
        public string InvNo
        {
            get { return _invNo; }
            set { _invNo = value; }
        }
        public string VesselName
        {
            get { return _vesselName; }
            set { _vesselName = value; }
        }
    }
}

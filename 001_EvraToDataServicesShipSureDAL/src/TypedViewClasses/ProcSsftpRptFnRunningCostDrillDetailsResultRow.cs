/*
 * Represents one ledger detail row of eighteen members: account, company, vessel, voucher, order
 * and payment references, three nullable decimal amounts, a transaction date, a journal sequence,
 * and description and type values. Every member is set and read directly with no conversion. The
 * amounts are held side by side, and none is derived from another. An instance starts empty, with
 * strings and nullable values null until assigned.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpRptFnRunningCostDrillDetailsResultRow
    {
        private string _curId;
        private string _gltAccId;
        /// <summary>
        /// GltAmountBase, GltAmountBaseUsd and GltAmountOrig are independent, and no exchange rate
        /// is stored or applied. Setting GltAmountOrig to 100 leaves both base amounts null until
        /// each is assigned.
        /// </summary>
        private Nullable<System.Decimal> _gltAmountBase;
        private Nullable<System.Decimal> _gltAmountBaseUsd;
        private Nullable<System.Decimal> _gltAmountOrig;
        private string _gltCoyId;
        /// <summary>
        /// Nullable transaction date, with its DateTime Kind kept as set.
        /// </summary>
        private Nullable<DateTime> _gltDateTran;
        private string _gltOrder;
        private string _gltPayNoteNum;
        private string _gltPayrunno;
        private string _gltRef;
        /// <summary>
        /// Free text with no length limit at this level.
        /// </summary>
        private string _gltText;
        private string _gltVessel;
        private string _gltVoucher;
        /// <summary>
        /// Short ranges from -32768 to 32767. An int such as 40000 must be cast to fit: an
        /// unchecked cast wraps it to -25536, while a checked cast throws OverflowException.
        /// </summary>
        private Nullable<short> _jrnSeq;
        private string _jrnShortDesc;
        /// <summary>
        /// JrnType and JtJrnType are two separate strings, and nothing here requires them to match.
        /// </summary>
        private string _jrnType;
        private string _jtJrnType;

        public ProcSsftpRptFnRunningCostDrillDetailsResultRow()
        { }

        public string CurId
        {
            get { return _curId; }
            set { _curId = value; }
        }
        public string GltAccId
        {
            get { return _gltAccId; }
            set { _gltAccId = value; }
        }
        public Nullable<System.Decimal> GltAmountBase
        {
            get { return _gltAmountBase; }
            set { _gltAmountBase = value; }
        }
        public Nullable<System.Decimal> GltAmountBaseUsd
        {
            get { return _gltAmountBaseUsd; }
            set { _gltAmountBaseUsd = value; }
        }
        public Nullable<System.Decimal> GltAmountOrig
        {
            get { return _gltAmountOrig; }
            set { _gltAmountOrig = value; }
        }
        public string GltCoyId
        {
            get { return _gltCoyId; }
            set { _gltCoyId = value; }
        }
        public Nullable<DateTime> GltDateTran
        {
            get { return _gltDateTran; }
            set { _gltDateTran = value; }
        }
        public string GltOrder
        {
            get { return _gltOrder; }
            set { _gltOrder = value; }
        }
        public string GltPayNoteNum
        {
            get { return _gltPayNoteNum; }
            set { _gltPayNoteNum = value; }
        }
        public string GltPayrunno
        {
            get { return _gltPayrunno; }
            set { _gltPayrunno = value; }
        }
        public string GltRef
        {
            get { return _gltRef; }
            set { _gltRef = value; }
        }
        public string GltText
        {
            get { return _gltText; }
            set { _gltText = value; }
        }
        public string GltVessel
        {
            get { return _gltVessel; }
            set { _gltVessel = value; }
        }
        public string GltVoucher
        {
            get { return _gltVoucher; }
            set { _gltVoucher = value; }
        }
        public Nullable<short> JrnSeq
        {
            get { return _jrnSeq; }
            set { _jrnSeq = value; }
        }
        public string JrnShortDesc
        {
            get { return _jrnShortDesc; }
            set { _jrnShortDesc = value; }
        }
        public string JrnType
        {
            get { return _jrnType; }
            set { _jrnType = value; }
        }
        public string JtJrnType
        {
            get { return _jtJrnType; }
            set { _jtJrnType = value; }
        }
    }
}

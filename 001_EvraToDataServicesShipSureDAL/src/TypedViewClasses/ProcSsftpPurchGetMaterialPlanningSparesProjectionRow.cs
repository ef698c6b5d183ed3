/*
 * Stores one material planning row for a spare: inventory identity, maker details, drawing and
 * plate references, and a set of nullable integer quantities and thresholds. Quantities such as
 * RequiredQuantity, PendingOrderQuantity and RemainigOnBoard are kept as given, and the class
 * computes no shortfall or reorder figure from them. Each row carries its own TotalRecords, and
 * nothing here keeps those copies equal across rows.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpPurchGetMaterialPlanningSparesProjectionRow
    {
        private string _drawingPosition;
        /// <summary>
        /// Three-state flag, so null differs from false.
        /// </summary>
        private Nullable<System.Boolean> _isCritical;
        /// <summary>
        /// Whole-number lead time with no unit attached in this class. Null is distinct from 0, so
        /// a row with no lead time is not the same as one with zero.
        /// </summary>
        private Nullable<int> _leadTime;
        private string _makerId;
        private string _makerName;
        private string _makerRefNumber;
        /// <summary>
        /// OperationalMin and TechnicalMin are separate thresholds with no ordering enforced, so
        /// OperationalMin 5 with TechnicalMin 8 is accepted as is.
        /// </summary>
        private Nullable<int> _operationalMin;
        private Nullable<int> _pendingOrderQuantity;
        private string _plateSheetNumber;
        /// <summary>
        /// Spelled RemainigOnBoard, and the property keeps the same spelling, so code and any
        /// name-based serialization must use it as written.
        /// </summary>
        private Nullable<int> _remainigOnBoard;
        /// <summary>
        /// No check ties RequiredQuantity to stock. RequiredQuantity 10 with RemainigOnBoard 4 and
        /// PendingOrderQuantity 3 is stored unchanged, and any gap (here 3) is left for the caller
        /// to compute.
        /// </summary>
        private Nullable<int> _requiredQuantity;
        private Nullable<int> _technicalMin;
        /// <summary>
        /// Copied onto every row; nothing in the class keeps the copies equal.
        /// </summary>
        private Nullable<int> _totalRecords;
        private string _vesselInventoryId;
        private string _vesselInventoryName;

        public ProcSsftpPurchGetMaterialPlanningSparesProjectionRow()
        { }

        public string DrawingPosition
        {
            get { return _drawingPosition; }
            set { _drawingPosition = value; }
        }
        public Nullable<System.Boolean> IsCritical
        {
            get { return _isCritical; }
            set { _isCritical = value; }
        }
        public Nullable<int> LeadTime
        {
            get { return _leadTime; }
            set { _leadTime = value; }
        }
        public string MakerId
        {
            get { return _makerId; }
            set { _makerId = value; }
        }
        public string MakerName
        {
            get { return _makerName; }
            set { _makerName = value; }
        }
        public string MakerRefNumber
        {
            get { return _makerRefNumber; }
            set { _makerRefNumber = value; }
        }
        public Nullable<int> OperationalMin
        {
            get { return _operationalMin; }
            set { _operationalMin = value; }
        }
        public Nullable<int> PendingOrderQuantity
        {
            get { return _pendingOrderQuantity; }
            set { _pendingOrderQuantity = value; }
        }
        public string PlateSheetNumber
        {
            get { return _plateSheetNumber; }
            set { _plateSheetNumber = value; }
        }
        public Nullable<int> RemainigOnBoard
        {
            get { return _remainigOnBoard; }
            set { _remainigOnBoard = value; }
        }
        public Nullable<int> RequiredQuantity
        {
            get { return _requiredQuantity; }
            set { _requiredQuantity = value; }
        }
        public Nullable<int> TechnicalMin
        {
            get { return _technicalMin; }
            set { _technicalMin = value; }
        }
        public Nullable<int> TotalRecords
        {
            get { return _totalRecords; }
            set { _totalRecords = value; }
        }
        public string VesselInventoryId
        {
            get { return _vesselInventoryId; }
            set { _vesselInventoryId = value; }
        }
        public string VesselInventoryName
        {
            get { return _vesselInventoryName; }
            set { _vesselInventoryName = value; }
        }
    }
}

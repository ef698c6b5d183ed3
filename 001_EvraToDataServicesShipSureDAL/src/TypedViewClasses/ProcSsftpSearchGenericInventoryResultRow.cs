/*
 * Stores one generic inventory search row of twenty members: component and maker text, drawing and
 * plate references, five nullable flags, two stock thresholds, a mapped component count, unit and
 * part type ids, and the PtrId, VivId and VivName values. All members are plain fields behind
 * get/set properties, empty until assigned, with no logic linking them.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpSearchGenericInventoryResultRow
    {
        private string _componentMakerName;
        private string _componentModelType;
        private string _componentName;
        private string _drawingPosition;
        /// <summary>
        /// IsCertificateRequired, IsConsumable, IsCritical, IsDangerousGoods and IsSharedSpare are
        /// three-state flags. Null on an unset member differs from false, and GetValueOrDefault()
        /// would merge the two.
        /// </summary>
        private Nullable<System.Boolean> _isCertificateRequired;
        private Nullable<System.Boolean> _isConsumable;
        private Nullable<System.Boolean> _isCritical;
        private Nullable<System.Boolean> _isDangerousGoods;
        private Nullable<System.Boolean> _isSharedSpare;
        private string _makerReference;
        /// <summary>
        /// Count stored as given; no check ties it to any other member, and negative values are
        /// accepted because int is signed.
        /// </summary>
        private Nullable<int> _mappedComponentCount;
        /// <summary>
        /// Held as an id string, and no unit is applied to the stock thresholds in this class.
        /// </summary>
        private string _measurementUnitId;
        /// <summary>
        /// MinimumStock and OperationalMinStock are separate thresholds with no ordering enforced,
        /// so MinimumStock 10 with OperationalMinStock 4 is as acceptable as the reverse.
        /// </summary>
        private Nullable<int> _minimumStock;
        private Nullable<int> _operationalMinStock;
        private string _partTypeId;
        private string _plateSheetNumber;
        private string _ptrId;
        /// <summary>
        /// Repeated per row; the class does not keep the copies in step.
        /// </summary>
        private Nullable<int> _totalRecords;
        private string _vivId;
        private string _vivName;

        public ProcSsftpSearchGenericInventoryResultRow()
        { }

        public string ComponentMakerName
        {
            get { return _componentMakerName; }
            set { _componentMakerName = value; }
        }
        public string ComponentModelType
        {
            get { return _componentModelType; }
            set { _componentModelType = value; }
        }
        public string ComponentName
        {
            get { return _componentName; }
            set { _componentName = value; }
        }
        public string DrawingPosition
        {
            get { return _drawingPosition; }
            set { _drawingPosition = value; }
        }
        public Nullable<System.Boolean> IsCertificateRequired
        {
            get { return _isCertificateRequired; }
            set { _isCertificateRequired = value; }
        }
        public Nullable<System.Boolean> IsConsumable
        {
            get { return _isConsumable; }
            set { _isConsumable = value; }
        }
        public Nullable<System.Boolean> IsCritical
        {
            get { return _isCritical; }
            set { _isCritical = value; }
        }
        public Nullable<System.Boolean> IsDangerousGoods
        {
            get { return _isDangerousGoods; }
            set { _isDangerousGoods = value; }
        }
        public Nullable<System.Boolean> IsSharedSpare
        {
            get { return _isSharedSpare; }
            set { _isSharedSpare = value; }
        }
        public string MakerReference
        {
            get { return _makerReference; }
            set { _makerReference = value; }
        }
        public Nullable<int> MappedComponentCount
        {
            get { return _mappedComponentCount; }
            set { _mappedComponentCount = value; }
        }
        public string MeasurementUnitId
        {
            get { return _measurementUnitId; }
            set { _measurementUnitId = value; }
        }
        public Nullable<int> MinimumStock
        {
            get { return _minimumStock; }
            set { _minimumStock = value; }
        }
        public Nullable<int> OperationalMinStock
        {
            get { return _operationalMinStock; }
            set { _operationalMinStock = value; }
        }
        public string PartTypeId
        {
            get { return _partTypeId; }
            set { _partTypeId = value; }
        }
        public string PlateSheetNumber
        {
            get { return _plateSheetNumber; }
            set { _plateSheetNumber = value; }
        }
        public string PtrId
        {
            get { return _ptrId; }
            set { _ptrId = value; }
        }
        public Nullable<int> TotalRecords
        {
            get { return _totalRecords; }
            set { _totalRecords = value; }
        }
        public string VivId
        {
            get { return _vivId; }
            set { _vivId = value; }
        }
        public string VivName
        {
            get { return _vivName; }
            set { _vivName = value; }
        }
    }
}

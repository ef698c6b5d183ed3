/*
 * Represents one spare part list row of nineteen members: part, component and location names and
 * ids, drawing and plate references, condition, unit, and nullable integer stock figures. The
 * stock figures are stored side by side and are not computed from each other, and each row carries
 * its own TotalRecords.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpSearchSparePartListResultRow
    {
        /// <summary>
        /// AvailableStock, QuantityRob and TotalBlockedQuantity are independent. QuantityRob 10
        /// with TotalBlockedQuantity 3 does not set AvailableStock to 7 unless the caller assigns
        /// it, and nothing stops AvailableStock from exceeding QuantityRob.
        /// </summary>
        private Nullable<int> _availableStock;
        private string _componentName;
        private string _condition;
        /// <summary>
        /// Integer rate with no period or unit attached in this class. Fractional rates cannot be
        /// held: an explicit cast from 1.8 stores 1.
        /// </summary>
        private Nullable<int> _consumptionRate;
        private string _drawingPosition;
        /// <summary>
        /// LocationId and LocationName, like PartId and PartName, are separate strings, and nothing
        /// here checks that a name belongs to its id.
        /// </summary>
        private string _locationId;
        private string _locationName;
        private string _makerReferenceNumber;
        /// <summary>
        /// Free-text unit that is not applied to any quantity.
        /// </summary>
        private string _measurementUnit;
        private string _mlaId;
        private string _partId;
        private string _partName;
        private string _pilId;
        private string _plateSheetNumber;
        private string _ptrId;
        private Nullable<int> _quantityRob;
        private Nullable<int> _totalBlockedQuantity;
        /// <summary>
        /// Per-row copy, not kept equal across rows by this class.
        /// </summary>
        private Nullable<int> _totalRecords;
        private string _vesselInventoryId;

        public ProcSsftpSearchSparePartListResultRow()
        { }

        public Nullable<int> AvailableStock
        {
            get { return _availableStock; }
            set { _availableStock = value; }
        }
        public string ComponentName
        {
            get { return _componentName; }
            set { _componentName = value; }
        }
        public string Condition
        {
            get { return _condition; }
            set { _condition = value; }
        }
        public Nullable<int> ConsumptionRate
        {
            get { return _consumptionRate; }
            set { _consumptionRate = value; }
        }
        public string DrawingPosition
        {
            get { return _drawingPosition; }
            set { _drawingPosition = value; }
        }
        public string LocationId
        {
            get { return _locationId; }
            set { _locationId = value; }
        }
        public string LocationName
        {
            get { return _locationName; }
            set { _locationName = value; }
        }
        public string MakerReferenceNumber
        {
            get { return _makerReferenceNumber; }
            set { _makerReferenceNumber = value; }
        }
        public string MeasurementUnit
        {
            get { return _measurementUnit; }
            set { _measurementUnit = value; }
        }
        public string MlaId
        {
            get { return _mlaId; }
            set { _mlaId = value; }
        }
        public string PartId
        {
            get { return _partId; }
            set { _partId = value; }
        }
        public string PartName
        {
            get { return _partName; }
            set { _partName = value; }
        }
        public string PilId
        {
            get { return _pilId; }
            set { _pilId = value; }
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
        public Nullable<int> QuantityRob
        {
            get { return _quantityRob; }
            set { _quantityRob = value; }
        }
        public Nullable<int> TotalBlockedQuantity
        {
            get { return _totalBlockedQuantity; }
            set { _totalBlockedQuantity = value; }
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
    }
}

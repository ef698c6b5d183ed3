/*
 * One landed inventory item as returned by a search, combining landing form, port, country,
 * component, condition, location and quantity fields. ODSGasLandingLogDetail carries a list of
 * these as LandedItemDetail, and the two types share LfdId.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class LandedInventoryItemForODSResponse
    {
        public string LfdId { get; set; }
        public string FormNumber { get; set; }
        public DateTime? LandingDate { get; set; }
        public string PortId { get; set; }

        public string PortName { get; set; }
        public string LfiId { get; set; }
        public string VivId { get; set; }
        public string PartName { get; set; }
        public string OdsGasTypeId { get; set; }
        public string OdsGasType { get; set; }
        public string SerialNumber { get; set; }
        public string VesselId { get; set; }
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string Maker { get; set; }
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }
        public string ReasonForLanding { get; set; }
        public string PilId { get; set; }
        public string ConditionId { get; set; }
        public string Condition { get; set; }
        public string LocationId { get; set; }
        public string Location { get; set; }
        public string SsnId { get; set; }
        /// <summary>
        /// Volume is nullable, so an unknown quantity stays null.
        /// </summary>
        public decimal? Volume { get; set; }
        /// <summary>
        /// RowNumber and TotalRecords sit on every row instead of on a wrapper, so the total is
        /// read from a row. An empty result therefore has no row to read the total from.
        /// </summary>
        public int RowNumber { get; set; }
        public string EnzId { get; set; }
        public int TotalRecords { get; set; }

        public string ManufacturerName { get; set; }
        public string UniqueIdentifier { get; set; }
        


    }
}

/*
 * One rented inventory item with its unit and source company; RemainingOnBoard is nullable, so an
 * unknown amount is null rather than zero.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class LeavingMgmtRentedSpareDetail
    {
        public string VivId { get; set; }
        public string VesselInventoryName { get; set; }
        public int? RemainingOnBoard { get; set; }
        public string MeasurementUnitId { get; set; }
        public string RentedFromCompanyName { get; set; }
    }
}

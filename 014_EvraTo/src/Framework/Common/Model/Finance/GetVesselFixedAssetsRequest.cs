/*
 * Request payload with a UserMenuItemType, an Identifier string and three flags, IsFetchAll,
 * IsFetchInvoiceCount and IsFetchLedgerCount. All three flags default to false and the enum to its
 * zero member.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetVesselFixedAssetsRequest
    {
        public UserMenuItemType UserMenuItemType { get; set; }
        public string Identifier { get; set; }
        public bool IsFetchAll { get; set; }
        public bool IsFetchInvoiceCount { get; set; }
        public bool IsFetchLedgerCount { get; set; }
    }
}

/*
 * Carries the charterer, voyage, end port, ETA and crew and passenger counts used to set up a sea
 * passage port call, with flags for a new call and for no charter.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class SeaPassagePortCallParameters
    {
        public CharterDetailLookup ChartererItem { get; set; }
        public bool IsAddNewPortCall { get; set; }
        public string PosId { get; set; }
        public bool IsNoCharter { get; set; }
        public VoyageSearchResponse VoyageItem { get; set; }
        public PortDetail EndPortItem { get; set; }
        public System.DateTime? ETADate { get; set; }
        public decimal? Crew { get; set; }
        public decimal? PAX { get; set; }
    }
}

/*
 * Plain data holder pairing a draft type with its EOSP and FAOP values.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class DraftDetailViewModel
    {
        public string Type { get; set; }

        public decimal? EOSP { get; set; }

        public decimal? FAOP { get; set; }
    }
}

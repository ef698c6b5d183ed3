using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Module.ViewModel
{
    /// <summary>
    /// The vessel's drafts at EOSP and at FAOP of one port call, with the mean of each.
    /// </summary>
    public class PortRobDraftDetailsViewModel : BaseViewModel
    {
        public decimal? EospFore { get; set; }
        public decimal? EospMid { get; set; }
        public decimal? EospAft { get; set; }
        public decimal? EospMean { get; private set; }
        public string EospDescription { get; set; }
        public decimal? FaopFore { get; set; }
        public decimal? FaopMid { get; set; }
        public decimal? FaopAft { get; set; }
        public decimal? FaopMean { get; private set; }
        public string FaopDescription { get; set; }

        public PortRobDraftDetailsViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// The mean draft is the average of fore and aft, a missing one counting as 0, as the FAOP
        /// report takes it; it stays empty while both are missing.
        /// </summary>
        public void CalculateMeans()
        {
            EospMean = Mean(EospFore, EospAft);
            FaopMean = Mean(FaopFore, FaopAft);
        }

        private static decimal? Mean(decimal? fore, decimal? aft)
        {
            return fore != null || aft != null ? (fore.GetValueOrDefault() + aft.GetValueOrDefault()) / 2 : (decimal?)null;
        }
    }
}

/*
 * Carries four spare-part counts as plain ints that read 0 until set; its only constructor
 * requires a key and filter index, so every instance passes both to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class OverviewCriticalSparesViewModel : BaseOverviewViewModel
    {
        public int TechnicalCriticalMinCount { get; set; }
        public int TotalCriticalSparesCount { get; set; }
        public int TotalOrderedSpares { get; set; }
        public int TotelveVanrderedSpares { get; set; }

        public OverviewCriticalSparesViewModel(string key,int filterIndex):base(key,filterIndex)
        {
            
        }
    }
}

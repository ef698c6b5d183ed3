/*
 * Holds one landing-page legend entry's name and colour. Each setter goes through Set, which
 * raises change notification for binding when the value changes.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class LandingPageLegendViewModel : BaseViewModel
    {

        private string _lengendName;
        private string _legendColor;


        public string LengendName
        {
            get { return _lengendName; }
            set { Set(() => LengendName, ref _lengendName, value); }
        }

        public string LegendColor
        {
            get { return _legendColor; }
            set { Set(() => LegendColor, ref _legendColor, value); }
        }


    }
}

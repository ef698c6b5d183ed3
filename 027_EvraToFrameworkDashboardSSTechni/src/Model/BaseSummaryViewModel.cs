/*
 * Bindable summary item holding the name of a view to navigate to, a vessel count and display
 * text. Each setter stores through the inherited Set helper, so bound views are told when a value
 * changes. The class has no behaviour of its own.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class BaseSummaryViewModel : BaseViewModel
    {
        private string _viewToNavigate;
        public string ViewToNavigate
        {
            get { return _viewToNavigate; }
            set { Set(() => ViewToNavigate, ref _viewToNavigate, value); }
        }

        private int _vesselCount;
        public int VesselCount
        {
            get { return _vesselCount; }
            set { Set(() => VesselCount, ref _vesselCount, value); }
        }

        private string _displayText;
        public string DisplayText
        {
            get { return _displayText; }
            set { Set(() => DisplayText, ref _displayText, value); }
        }
    }
}

using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    /// <summary>
    /// The ORB maintainer's additional details library: a dialog with the additional details tab
    /// and the answer types tab, closed with its Close button.
    /// </summary>
    public class AdditionalDetailsLibraryDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private TabCollectionViewModel _items;
        private AdditionalDetailsListTabViewModel _additionalDetailsTab;
        private AnswerTypeListTabViewModel _answerTypeTab;

        #endregion

        #region Properties

        /// <summary>
        /// The library's tabs.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(nameof(Items), ref _items, value); }
        }

        #endregion

        #region Constructor

        public AdditionalDetailsLibraryDialogViewModel() : base("Additional Details Library", "Additional Details Library", null)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the tabs once and refreshes them.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (_items == null)
            {
                _additionalDetailsTab = new AdditionalDetailsListTabViewModel(NavigationContext);
                _answerTypeTab = new AnswerTypeListTabViewModel(NavigationContext);
                Items = new TabCollectionViewModel(NavigationContext, true, _additionalDetailsTab, _answerTypeTab);
            }

            _items.Refresh(parameter);
            await base.RefreshAsync(parameter);
        }

        public override void Cleanup()
        {
            _additionalDetailsTab?.Cleanup();
            _additionalDetailsTab = null;
            _answerTypeTab?.Cleanup();
            _answerTypeTab = null;
            _items = null;
            base.Cleanup();
        }

        #endregion
    }
}

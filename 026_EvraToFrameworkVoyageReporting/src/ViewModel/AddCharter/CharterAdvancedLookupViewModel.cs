using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.AddCharter
{
    /// <summary>
    /// Dialog that searches the charters of the vessel (and sea passage) its <see cref="VoyageListParameter"/>
    /// names and hands the chosen charter to the parameter's <see cref="VoyageListParameter.NavigateAction"/>.
    /// </summary>
    public class CharterAdvancedLookupViewModel : BaseNavigationViewModel
    {
        #region Private Members

        private VoyageListParameter _parameter;

        #endregion

        #region Public Properties

        private CharterLookupViewModel _charterLookup;
        /// <summary>
        /// The charter search and its results.
        /// </summary>
        public CharterLookupViewModel CharterLookup
        {
            get => _charterLookup;
            set => Set(() => CharterLookup, ref _charterLookup, value);
        }

        private RelayCommand _selectCommand;
        /// <summary>
        /// Hands the selected charter back and closes the dialog.
        /// </summary>
        public RelayCommand SelectCommand => _selectCommand ?? (_selectCommand = new RelayCommand(Select, () => CharterLookup?.SelectedItem != null));

        #endregion

        #region Constructor

        public CharterAdvancedLookupViewModel() : base("Charter Lookup", "Searches the charters of the vessel.")
        {
        }

        #endregion

        #region Methods

        public override Task RefreshAsync(object parameter)
        {
            _parameter = parameter as VoyageListParameter;
            if (CharterLookup == null)
            {
                CharterLookup = new CharterLookupViewModel(NavigationContext, x => SelectCommand.RaiseCanExecuteChanged(), _parameter?.VesselId, _parameter?.PosId, false);
            }
            return Task.CompletedTask;
        }

        private void Select()
        {
            _parameter?.NavigateAction?.Invoke(CharterLookup.SelectedItem.Entity);
            NavigationContext.Close();
        }

        public override void Cleanup()
        {
            CharterLookup?.Cleanup();
            CharterLookup = null;
            _parameter = null;
            base.Cleanup();
        }

        #endregion
    }
}

/*
 * A small picker that lets the user choose a default location and broadcast it. The location
 * lookup is built in Refresh from a string parameter, and its selection callback re-queries the
 * Select command. The command is enabled only while a lookup exists and has a selected item.
 * Running it sends that item through the default Messenger under the Constant.DefaultLocation
 * token, then closes the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    public class PurchSetDefaultLocationViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        private LocationLookupControlViewModel _locationLookup;
        private RelayCommand _selectCommand;

        #endregion

        #region Public Properties

        public LocationLookupControlViewModel LocationLookup
        {
            get { return _locationLookup; }
            set { Set(() => LocationLookup, ref _locationLookup, value); }
        }


        public RelayCommand SelectCommand
        {
            // CanSelectLocation gates the command, so SelectLocation only runs when a lookup and a
            // selected item exist.
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(SelectLocation, CanSelectLocation)); }
        }

        #endregion

        #region Constructor

        public PurchSetDefaultLocationViewModel()
            : base("Set Default Location", "Set Default Location")
        {
            // Design-time sample lookup only; at run time the lookup is created in Refresh.
            if (IsInDesignMode)
            {
                LocationLookup = new LocationLookupControlViewModel(NavigationContext.DesignContext(), "GLAS00000007");
                LocationLookup.SelectedItem = new BaseScrollItem<Lookup>
                {
                    Entity = new Lookup { Identifier = "MUM0001", Description = "Mumbai" },
                };
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// A null parameter leaves the current lookup as it is. A non-string parameter becomes a
        /// null id through the as cast.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var scvId = parameter as string;

                LocationLookup = new LocationLookupControlViewModel(NavigationContext, scvId, selectedItem =>
                {
                    // Reading SelectCommand creates it if needed. Raising CanExecuteChanged makes
                    // the UI re-check CanSelectLocation after every selection change.
                    if (SelectCommand != null)
                    {
                        SelectCommand.RaiseCanExecuteChanged();
                    }
                });
            }
        }

        /// <summary>
        /// Cleans up and drops the lookup and command so a second call does nothing extra.
        /// </summary>
        public override void Cleanup()
        {
            if (_locationLookup != null)
            {
                _locationLookup.Cleanup();
                _locationLookup = null;
            }
            _selectCommand = null;
            base.Cleanup();
        }

        private bool CanSelectLocation()
        {
            return LocationLookup != null && LocationLookup.SelectedItem != null;
        }

        private void SelectLocation()
        {
            // Only recipients registered for the DefaultLocation token receive the selected scroll
            // item; the view closes right after sending.
            Messenger.Default.Send(LocationLookup.SelectedItem, Constant.DefaultLocation);
            CloseAfterSave();
        }
        #endregion
    }
}

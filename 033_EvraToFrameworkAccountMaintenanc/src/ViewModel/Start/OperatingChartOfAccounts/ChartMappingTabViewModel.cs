/*
 * Shows the account mapping list of one chart header as a "MAPPING" tab and exports its selected
 * entries. The list is rebuilt when the tab receives a new header, or when a ChartDetailViewModel
 * message arrives on this navigation context's token. Each rebuild passes RaiseCommandChanges to
 * the new list, so selection changes re-evaluate the export command. Export hands the selected
 * non-dummy entries and the header description to the export dialog. Cleanup empties the list and
 * unregisters from the messenger.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class ChartMappingTabViewModel : TabItemViewModel<ChartHeaderResponseViewModel>
    {
        #region Private vars

        private MappingDetailCollectionViewModel _mappingList;

        #endregion

        #region Properties

        public MappingDetailCollectionViewModel MappingList
        {
            get
            {
                return _mappingList;
            }

            set
            {
                Set(() => MappingList, ref _mappingList, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(ExportChart, CanExportChart));

        #endregion

        #region Constructor

        public ChartMappingTabViewModel(INavigationContext navigationContext) : base(navigationContext, "MAPPING", true)
        {
            // The navigation context ID is the message token, so only chart detail messages sent
            // for this same context trigger a reload.
            Messenger.Default.Register<ChartDetailViewModel>(this, NavigationContext.ID, RefreshMappingTree);
        }

        #endregion

        #region Constructor for Design Mode

        public ChartMappingTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "MAPPING")
        {
            if (IsInDesignMode)
            {
                MappingList = new MappingDetailCollectionViewModel();
                MappingList.Refresh();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reload is driven by the argument, which is then handed to the base class.
        /// </summary>
        public override void Refresh(ChartHeaderResponseViewModel parameter)
        {
            // A null header keeps the current list and only reaches the base refresh.
            if (parameter != null)
            {
                if (MappingList != null)
                {
                    // The old list is cleaned up before replacement so it does not keep working
                    // alongside the new one.
                    MappingList.Cleanup();
                    MappingList = null;
                }

                // Passing RaiseCommandChanges lets the list notify this tab when its selection
                // changes, which is what enables or disables Export.
                MappingList = new MappingDetailCollectionViewModel(NavigationContext, parameter.ChartHeaderId, RaiseCommandChanges);
                MappingList.Refresh();
                RaiseCommandChanges();
            }

            base.Refresh(parameter);
        }

        private void RefreshMappingTree(ChartDetailViewModel item)
        {
            // Builds a minimal header carrying the chart ID, enough for the mapping list to be
            // reloaded, and the current description, which the export still needs.
            ChartHeaderResponseViewModel param = new ChartHeaderResponseViewModel(new ChartHeaderResponse(), NavigationContext);
            param.ChartHeaderId = item.ChhId;
            // If the tab has never received a header, Parameter is null and the description passed
            // on is null.
            param.ChartHeaderDescription = Parameter?.ChartHeaderDescription;
            Refresh(param);
        }
        #endregion

        #region Export Charts

        /// <summary>
        /// Unlike the dialog, which needs only a non-empty list, this export requires at least one
        /// selected entry.
        /// </summary>
        private bool CanExportChart() => MappingList != null && MappingList.SelectedItems != null && MappingList.SelectedItems.Any();
        private void ExportChart()
        {
            // Dummy entries are filtered out here; if every selected entry is a dummy, the dialog
            // receives an empty list and its own Export stays disabled.
            VMService.ModuleNavigationService.AccountMaintenance.ChartMappingExportDialogView(NavigationContext, MappingList.SelectedItems.Where(s => !s.IsDummy), Parameter.ChartHeaderDescription);
        }
        #endregion

        private void RaiseCommandChanges()
        {
            _exportCommand?.RaiseCanExecuteChanged();
        }

        public override void Cleanup()
        {
            if (_mappingList != null)
            {
                // The list is emptied with Clear here, whereas Refresh uses the list's Cleanup
                // before replacing it.
                _mappingList.Clear();
                _mappingList = null;
            }

            if (NavigationContext != null)
            {
                // Unregistration uses the same token and handler as the registration in the
                // constructor, so only that subscription is removed.
                Messenger.Default.Unregister<ChartDetailViewModel>(this, NavigationContext.ID, RefreshMappingTree);
            }

            base.Cleanup();
        }
    }
}

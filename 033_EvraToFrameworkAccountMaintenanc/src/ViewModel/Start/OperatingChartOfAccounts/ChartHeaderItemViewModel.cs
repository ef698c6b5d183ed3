/*
 * A detail view model that shows a chart header entry as five tabs and offers an action menu that
 * opens related account-maintenance views. The entity type passed to the constructor is kept for
 * the whole lifetime of the instance. It decides whether the Client Chart entry appears and is
 * passed on to the posting summary dialog. The menu and its commands are built lazily on first
 * read. Cleanup drops them so that a later read rebuilds them.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public sealed class ChartHeaderItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Set only by the navigation constructor; the design-time constructor leaves it at the
        /// enum's default value.
        /// </summary>
        private readonly AccountUsedBy _vesselEntityType;
        private SpecialisedObservableCollection<MenuItem> _accountLibrary;

        #region properties

        /// <summary>
        /// Built on first read, so the permission checks in GetAccouontLibraryAction run once per
        /// instance; a permission change is not reflected until Cleanup clears the collection.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> AccountLibrary
        {
            get { return _accountLibrary ?? (_accountLibrary = new SpecialisedObservableCollection<MenuItem>(GetAccouontLibraryAction())); }
        }

        #endregion properties

        public ChartHeaderItemViewModel(INavigationContext navigationContext, AccountUsedBy type)
            : base(navigationContext)
        {
            _vesselEntityType = type;
            
        }

        /// <summary>
        /// Design-time constructor: it uses the design navigation context and, only in design mode,
        /// refreshes with a placeholder accounting company so the designer has something to bind
        /// to.
        /// </summary>
        public ChartHeaderItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Refresh(new AccountingCompanyViewModel(new DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview() { AccountingCompanyId = "" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }

        /// <summary>
        /// Adds nothing to the base refresh; the parameter it stores is what
        /// GetRequestSummaryPosting later forwards as Parameter.
        /// </summary>
        public override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        /// <summary>
        /// Builds the header, detail, mapping, used-by and audit tabs, with the header tab selected
        /// first. In design mode the tabs are created without a navigation context because no real
        /// one exists.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            if (IsInDesignMode)
            {
                return new TabCollectionViewModel(NavigationContext, new ChartHeaderTabViewModel { IsSelected = true },
                                                  new ChartDetailTabViewModel(), new ChartMappingTabViewModel(),
                                                  new ChartUsedByTabViewModel(), new ChartAuditTabViewModel());
            }
            return new TabCollectionViewModel(NavigationContext, new ChartHeaderTabViewModel(NavigationContext) { IsSelected = true },
                                              new ChartDetailTabViewModel(NavigationContext), new ChartMappingTabViewModel(NavigationContext),
                                              new ChartUsedByTabViewModel(NavigationContext), new ChartAuditTabViewModel(NavigationContext));
        }

        #region action menu

        /// <summary>
        /// Account Requests is always the first entry. Account Library, Master Chart and Client
        /// Chart are each added only when their own security key grants permission, and Client
        /// Chart also requires the Vessel entity type. For example, an Administration instance with
        /// every permission yields three entries, because Client Chart is left out.
        /// </summary>
        private List<MenuItem> GetAccouontLibraryAction()
        {
            var options = new List<MenuItem>
                {
                    new MenuItem { Label = "Account Requests", ToolTip = "Account Requests", Icon = "RequisitionGeometry", Command = RequestSummaryPostingCommand, DisplaySize = DisplaySize.Small }
                };

            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "52D38085-FE32-4517-BB53-4807FA007C1E").Permission)
            {
                options.Add(new MenuItem { Label = "Account Library", ToolTip = "Account Library", Icon = "AccountLibraryGeometry", Command = AccountLibraryCommand, DisplaySize = DisplaySize.Small });
            }

            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "FEB1DFF0-AE88-413D-8CB5-BE6BFCBF7C6A").Permission)
            {
                options.Add(new MenuItem { Label = "Master Chart", ToolTip = "Master Chart", Icon = "MasterChartOfAccountsGeometry", Command = MasterChartCommand, DisplaySize = DisplaySize.Small });
            }

            if (_vesselEntityType == AccountUsedBy.Vessel && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "1DA165DA-7671-4369-9AB5-65DC1946CC81").Permission)
            {
                options.Add(new MenuItem { Label = "Client Chart", ToolTip = "Client Chart", Icon = "ClientChartOfAccountsGeometry", Command = ClientChartCommand, DisplaySize = DisplaySize.Small });
            }
            return options;
        }

        #endregion action menu

        #region commands

        private RelayCommand _requestSummaryPostingCommand;

        /// <summary>
        /// Created once and cached, so the menu item built in GetAccouontLibraryAction and any
        /// later reader share the same command instance.
        /// </summary>
        public RelayCommand RequestSummaryPostingCommand
        {
            get { return _requestSummaryPostingCommand ?? (_requestSummaryPostingCommand = new RelayCommand(GetRequestSummaryPosting)); }
        }

        private RelayCommand _accountLibraryCommand;

        public RelayCommand AccountLibraryCommand
        {
            get { return _accountLibraryCommand ?? (_accountLibraryCommand = new RelayCommand(GetAccouontLibrary)); }
        }

        private void GetRequestSummaryPosting()
        {
            // Hands the dialog the current navigation context, the last refreshed Parameter and
            // the stored entity type.
            VMService.ModuleNavigationService.AccountMaintenance.PostingSummaryListDialogView(NavigationContext, Parameter, _vesselEntityType);
        }

        private void GetAccouontLibrary()
        {
            VMService.ModuleNavigationService.AccountMaintenance.AccountLibraryListView(NavigationContext);
        }

        private RelayCommand _masterChartCommand;

        public RelayCommand MasterChartCommand
        {
            get { return _masterChartCommand ?? (_masterChartCommand = new RelayCommand(GetMasterChart)); }
        }

        private RelayCommand _clientChartCommand;

        public RelayCommand ClientChartCommand
        {
            get { return _clientChartCommand ?? (_clientChartCommand = new RelayCommand(GetClientChart)); }
        }

        private void GetMasterChart()
        {
            VMService.ModuleNavigationService.AccountMaintenance.MasterChartOfAccountsStartView(NavigationContext);
        }

        private void GetClientChart()
        {
            VMService.ModuleNavigationService.AccountMaintenance.ClientChartOfAccountsStartView(NavigationContext);
        }

        #endregion commands

        #region cleanup

        /// <summary>
        /// Cleans up and nulls the menu collection, so the next AccountLibrary read rebuilds it and
        /// re-checks permissions. The cached commands are also dropped, so each command is
        /// recreated on its next access. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountLibrary != null)
            {
                _accountLibrary.Cleanup();
                _accountLibrary = null;
            }

            _masterChartCommand = null;
            _accountLibraryCommand = null;
            _requestSummaryPostingCommand = null;
            _clientChartCommand = null;
            base.Cleanup();
        }

        #endregion cleanup
    }
}

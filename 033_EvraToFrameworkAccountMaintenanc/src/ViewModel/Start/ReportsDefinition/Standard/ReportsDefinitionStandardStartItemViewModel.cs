/*
 * Detail pane of the standard report definition screen. It supplies two tabs built for the
 * standard definition type: report definition, selected first, and client audit. It also supplies
 * a drop-down action menu, created lazily from GetAllActions on the first read of AllActions. The
 * menu's single item is bound to a command that navigates to the client report definition screen,
 * passing the vessel chart type as a JSON-style string. Cleanup clears the menu and drops the
 * command, so both are rebuilt if they are read again.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Standard
{
    /// <summary>
    /// View model for Reports Definition List Detail  
    /// </summary>
    public class ReportsDefinitionStandardStartItemViewModel : DetailViewModel
    {

        #region Properties
        /// <summary>
        /// All the Item(s) present in the drop down button
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _allActions;

        /// <summary>
        /// Gets the items under drop down button control
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> AllActions
        {
            get
            {
                // Built once, on first access; after Cleanup nulls the field, the next read builds
                // a new collection.
                return _allActions ?? (_allActions = new SpecialisedObservableCollection<MenuItem>(GetAllActions()));
            }
        }

        private RelayCommand _navigateClientReportDefinitionCommand;
        public RelayCommand NavigateClientReportDefinitionCommand
        {
            // Created lazily, so the menu item and any view binding share one command instance.
            get { return _navigateClientReportDefinitionCommand ?? (_navigateClientReportDefinitionCommand = new RelayCommand(NavigateClientReportDefinition)); }
        }





        #endregion
        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="ReportsDefinitionStandardStartItemViewModel"/> class.
        /// </summary>
        public ReportsDefinitionStandardStartItemViewModel(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ReportsDefinitionStandardStartItemViewModel"/> class.
        /// </summary>
        public ReportsDefinitionStandardStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        #endregion
        #region Methods

        protected override INavigationChildCollection InitialiseItems()
        {
            // The report definition tab is marked selected so it opens first; both tabs share this
            // view's navigation context and the Standard definition type.
            return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                 new ReportDefinitionTabViewModel(NavigationContext, ReportDefinitionType.Standard) {IsSelected = true},
                 new ClientAuditTabViewModel(NavigationContext, ReportDefinitionType.Standard),
            });
        }

        /// <summary>
        /// Only forwards to the base refresh.
        /// </summary>
        public override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }
        void NavigateClientReportDefinition()
        {
            // Builds text of the form { ChartType: "<description>"} by concatenation, so the
            // Vessel description is inserted exactly as the enum helper returns it.
            var chartType = "{ ChartType: \"" + EnumsHelper.GetDescription(AccountUsedBy.Vessel) + "\"}";
            base.VMService.ModuleNavigationService.AccountMaintenance.NavigateClientReportDefinition(chartType);
        }


        /// <summary>
        /// Gets the all the item(s) for drop down control
        /// </summary>
        /// <returns>Returns all the item(s) of drop down control</returns>
        private List<MenuItem> GetAllActions()
        {
            // Only the report definition actions are gathered into the list.
            List<MenuItem> rdStandardActions = new List<MenuItem>();
            rdStandardActions.AddRange(GetReportDefinitionActions());
            return rdStandardActions;
        }

        private IEnumerable<MenuItem> GetReportDefinitionActions()
        {
            return new List<MenuItem>
            {
                new MenuItem
                {
                    // Label and tooltip carry the same text; the command is the lazily created
                    // navigation command above.
                    Label = "Report Definition - Client", 
                    ToolTip = "Report Definition - Client",
                    Icon = "ReportDefinitionClientGeometry",
                    Command = NavigateClientReportDefinitionCommand, DisplaySize= DisplaySize.SmallHamburger
                }
            };
        }
        public override void Cleanup()
        {

            // The collection is cleared before being nulled, so a view still bound to it sees the
            // items removed.
            if (_allActions != null)
            {
                _allActions.Clear();
                _allActions = null;
            }
            _navigateClientReportDefinitionCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}

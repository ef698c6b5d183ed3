/*
 * Builds the detail pane for the client report definition screen. InitialiseItems makes two tabs,
 * a report definition tab and a client audit tab, both fixed to the HandBookofAccountCode
 * definition type, and the definition tab opens selected. AllActions is built lazily from
 * GetAllActions. It holds one large menu item whose command calls
 * NavigateStandardReportDefinition, and that method hands a chart-type string to the account
 * maintenance navigation service. Cleanup empties and drops the action collection and the command,
 * so the getters rebuild them if read again.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    public class ReportsDefinitionClientStartItemViewModel : Framework.Common.Module.Patterns.ListDetailView.DetailViewModel
    {
        #region Fields


        /// <summary>
        /// Backing store for AllActions. It is filled on the first read and emptied and nulled by
        /// Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<Framework.Common.ViewModel.Menu.MenuItem> _allActions;
        private RelayCommand _navigateStandardReportDefinitionCommand;
        #endregion

        #region Constructor

        public ReportsDefinitionClientStartItemViewModel(INavigationContext context) : base(context)
        {

        }

        /// <summary>
        /// Parameterless constructor that uses the design-time navigation context, so the view can
        /// be built without a live navigation context.
        /// </summary>
        public ReportsDefinitionClientStartItemViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion

        #region Public Properties


        public SpecialisedObservableCollection<Framework.Common.ViewModel.Menu.MenuItem> AllActions
        {
            // Built on first access from GetAllActions. If Cleanup has nulled it, the next read
            // builds it again.
            get { return this._allActions ?? (this._allActions = new SpecialisedObservableCollection<Framework.Common.ViewModel.Menu.MenuItem>(this.GetAllActions())); }
        }

        public RelayCommand NavigateStandardReportDefinitionCommand
        {
            // Created lazily so the menu item built in GetReportDefinitionActions and any other
            // binding share one command instance.
            get { return _navigateStandardReportDefinitionCommand ?? (_navigateStandardReportDefinitionCommand = new RelayCommand(NavigateStandardReportDefinition)); }
        }

        #endregion

        #region Protected methods

        protected override INavigationChildCollection InitialiseItems()
        {
            // The true argument and the tab order go to TabCollectionViewModel. The IsSelected
            // flag on the first tab makes report definitions the tab shown at first.
            return new TabCollectionViewModel(this.NavigationContext, true, new TabItemViewModel[]
            {
                new ReportDefinitionTabViewModel(this.NavigationContext, ReportDefinitionType.HandBookofAccountCode)
                {IsSelected = true}
                ,new ClientAuditTabViewModel(this.NavigationContext, ReportDefinitionType.HandBookofAccountCode)
            });
        }

        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter.GetType().Equals(typeof(ClientChartHeaderResponseViewModel)))
                {
                    var clientHeaderResponse = parameter as ClientChartHeaderResponseViewModel;

                }
            }
            // The parameter always reaches the base refresh, whatever its type, and a null
            // parameter is included.
            base.Refresh(parameter);
        }

        /// <summary>
        /// navigates to the standard report definition view
        /// </summary>
        private void NavigateStandardReportDefinition()
        {
            // Builds a JSON-like string with one ChartType key. Its value is whatever text
            // EnumsHelper.GetDescription returns for AccountUsedBy.HandBookofAccountCode, wrapped
            // in double quotes. If that text were X, the result would be { ChartType: "X"}.
            var parameter = "{ ChartType: \"" + EnumsHelper.GetDescription(AccountUsedBy.HandBookofAccountCode) + "\"}";

            VMService.ModuleNavigationService.AccountMaintenance.NavigateStandardReportDefinition(parameter);
        }

        #endregion


        /// <summary>
        /// Collects menu items group by group. There is only the report definition group for now,
        /// so the result holds the single item from GetReportDefinitionActions.
        /// </summary>
        private List<Framework.Common.ViewModel.Menu.MenuItem> GetAllActions()
        {
            var allActions = new List<Framework.Common.ViewModel.Menu.MenuItem>();
            allActions.AddRange(this.GetReportDefinitionActions());
            return allActions;
        }


        private IEnumerable<Framework.Common.ViewModel.Menu.MenuItem> GetReportDefinitionActions()
        {
            return new List<Framework.Common.ViewModel.Menu.MenuItem>()
            {
                new Framework.Common.ViewModel.Menu.MenuItem()
                {
                    Label = "Report Definition - Standard",
                    ToolTip = "Report Definition - Standard",
                    Icon = "ReportDefinitionStandardGeometry",
                    Command = this.NavigateStandardReportDefinitionCommand,
                    DisplaySize = DisplaySize.Large
                },
            };
        }
        public override void Cleanup()
        {
            // The collection is cleared before it is dropped, so a view still bound to it sees it
            // empty rather than holding the old items.
            if (this._allActions != null)
            {
                this._allActions.Clear();
                this._allActions = null;
            }

            this._navigateStandardReportDefinitionCommand = null;
            base.Cleanup();
        }

    }
}

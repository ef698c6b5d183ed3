/*
 * Dialog view model that lets the user pick an account from a chart master lookup and hands the
 * choice to the parent navigation context. Refresh reads the chart header id and vessel type
 * attribute from a parameter dictionary, then builds a new lookup with them. The lookup's
 * selection callback re-evaluates the Select command, so it is enabled only while an item is
 * selected. Select closes the dialog and sends two messages addressed to the parent context's ID:
 * the selected item itself, and a new report detail view model carrying its account code.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Contracts.DtoClasses.ReportDefinitionMasterChartMainTypes;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class SearchMasterSummaryPostingAccountDialogViewModel : BaseNavigationViewModel
    {

        #region fields

        private ChartMasterLookupControlViewModel _masterChartLookup;
        /// <summary>
        /// Header and vessel attribute are kept across refreshes, so a refresh with a null
        /// parameter rebuilds the lookup with the previous values.
        /// </summary>
        private string _chartHeaderId;
        private VesselTypeAttribute? _vesselTypeAttribute;

        #endregion

        #region properties

        public ChartMasterLookupControlViewModel MasterChartLookup
        {
            get => _masterChartLookup;
            set
            {
                Set(() => MasterChartLookup, ref _masterChartLookup, value);
            }
        }

        #endregion

        #region commands

        GalaSoft.MvvmLight.Command.RelayCommand _selectCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand SelectCommand
        {
            get
            {
                // Created on first access; until then RaiseCommandChanges has nothing to update.
                return _selectCommand
                  ?? (_selectCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Select, CanSelect));

            }

        }

        #endregion

        #region constructors

        public SearchMasterSummaryPostingAccountDialogViewModel() : base("Search Account", "Search Account", null)
        {
        }

        #endregion

        #region refresh

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a Dictionary<string, object> holding both keys, otherwise
                // the indexer throws.
                var dictionary = parameter as Dictionary<string, object>;
                this._chartHeaderId = (string)dictionary["Chart Header Id"];
                // The stored value may be null or a VesselTypeAttribute; any other type makes the
                // cast throw.
                _vesselTypeAttribute = (VesselTypeAttribute?)dictionary["VesselTypeAttribute"];
            }
            // The lookup is recreated on every refresh, after the fields above are set, so it
            // always sees the current filter values.
            InitialiseLookup();
            base.Refresh(parameter);
        }

        private void InitialiseLookup()
        {

            MasterChartLookup = new ChartMasterLookupControlViewModel(NavigationContext, OnSelectedItemChanged, _vesselTypeAttribute, _chartHeaderId);

        }
        /// <summary>
        /// The selected item is ignored here; only the command's enabled state is refreshed.
        /// </summary>
        private void OnSelectedItemChanged(ChartMasterDetailResponseViewModel selectedItem)
        {
            RaiseCommandChanges();
        }
        #endregion refresh

        #region commands

        private bool CanSelect()
        {
            return MasterChartLookup != null && MasterChartLookup.SelectedItem != null;
        }

        private void Select()
        {
            // The dialog closes before the messages go out, and both messages use the parent
            // context's ID as the token, so only recipients registered under that ID receive them.
            Close();
            Messenger.Default.Send(MasterChartLookup.SelectedItem, this.NavigationContext.ParentNavigationContext.ID);

            var report = new FNREPDEFMCHARTDETViewModel(new FNREPDEFMCHARTDET(), NavigationContext, false);
            // Without a selection, the report entity keeps its default AccId.
            if (MasterChartLookup.SelectedItem != null)
                report.Entity.AccId = MasterChartLookup.SelectedItem.AccountCode;
            Messenger.Default.Send(report, this.NavigationContext.ParentNavigationContext.ID);
        }

        /// <summary>
        /// Re-queries CanSelect so bound buttons enable or disable with the lookup's selection.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_selectCommand != null)
                _selectCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }


#endregion

        #region cleanup

        public override void Cleanup()
        {
            if (_masterChartLookup != null)
            {
                _masterChartLookup.Cleanup();
                _masterChartLookup = null;
            }

            _selectCommand = null;
            base.Cleanup();
        }

        #endregion
    }

}

/*
 * A details tab that rebuilds an editable contract length grid on each Refresh with a
 * MasterAssumptionRequestWrapperViewModel, and saves that grid. Save and Cancel are enabled only
 * while the navigation context is dirty. Initialise subscribes to the context's dirty-changed
 * event so both commands re-query, and Cleanup unsubscribes. After a successful save the parent's
 * refresh action runs if one was given; otherwise the tab refreshes itself with its current
 * Parameter. Cancel throws edits away by the same rebuild.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength
{
    /// <summary>
    /// Details tab where the contract lengths of a year are edited per vessel type and rank, and saved.
    /// </summary>
    public class ContractLengthDetailTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Null when built by the design-time constructor, in which case a successful save
        /// refreshes only this tab.
        /// </summary>
        private readonly Action _refreshParentAction;
        private ContractLengthMasterEditableCollection _contractLengthMasterAssumption;
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;

        #endregion

        #region Constructors

        public ContractLengthDetailTabViewModel(INavigationContext navigationContext, Action refreshParentAction) : base(navigationContext, "DETAILS", true)
        {
            _refreshParentAction = refreshParentAction;
        }

        public ContractLengthDetailTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The grid of contract lengths, one column per vessel type.
        /// </summary>
        public ContractLengthMasterEditableCollection ContractLengthMasterAssumption
        {
            get { return _contractLengthMasterAssumption; }
            set { Set(() => ContractLengthMasterAssumption, ref _contractLengthMasterAssumption, value); }
        }

        public RelayCommand CancelCommand
        {
            // Cancel does not undo edits one by one. It calls Refresh, which discards the grid and
            // loads a new one from stored data.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(() => Refresh(Parameter), CanSaveOrCancel)); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSaveOrCancel)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Both commands stay disabled when there is no navigation context.
        /// </summary>
        private bool CanSaveOrCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            // These calls make the buttons re-query CanSaveOrCancel whenever the dirty flag flips
            // after an edit or a save.
            SaveCommand.RaiseCanExecuteChanged();
            CancelCommand.RaiseCanExecuteChanged();
        }

        private async void Save()
        {
            // Parameter is passed with an `as` cast, so a Parameter of another type reaches
            // SaveMasterData as null. A false result leaves the grid and its edits in place.
            if (ContractLengthMasterAssumption != null && await ContractLengthMasterAssumption.SaveMasterData(Parameter as MasterAssumptionRequestWrapperViewModel))
            {
                if (_refreshParentAction != null)
                {
                    _refreshParentAction();
                }
                else
                {
                    Refresh(Parameter);
                }
            }
        }

        /// <summary>
        /// The old grid is cleaned up before it is replaced. A new grid is created even when the
        /// parameter is not the wrapper type, which leaves it empty. The load is awaited, so
        /// base.Refresh runs only after the rows arrive.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            if (ContractLengthMasterAssumption != null)
            {
                ContractLengthMasterAssumption.Cleanup();
            }
            ContractLengthMasterAssumption = new ContractLengthMasterEditableCollection(NavigationContext);
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                // The request object must be assigned before RefreshItems, because it is the
                // filter of that load.
                ContractLengthMasterAssumption.RefreshGridRequestObj = parameter as MasterAssumptionRequestWrapperViewModel;
                await ContractLengthMasterAssumption.RefreshItems(GetCurrentCancellationToken());
            }
            base.Refresh(parameter);
        }

        public override void Initialise()
        {
            if (NavigationContext != null)
            {
                // Removing before adding keeps exactly one subscription, even if Initialise runs
                // more than once.
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            base.Initialise();
        }

        public override void Cleanup()
        {
            // Nulling the grid after its Cleanup stops Save and Refresh from using a released
            // grid.
            if (ContractLengthMasterAssumption != null)
            {
                ContractLengthMasterAssumption.Cleanup();
                ContractLengthMasterAssumption = null;
            }
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }
            base.Cleanup();
        }

        #endregion
    }
}

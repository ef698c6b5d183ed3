/*
 * Runs a two-step wizard for batch-updating currency rates. CreateItems makes one shared
 * List<BatchDetailViewModel> and hands it to both the rate-entry step and the summary step. The
 * rate step calls RaiseSharedDataChanges to push the list into the summary. Finish filters the
 * shared rows, turns each one into a CurrencyHistoryDetail and sends them all in a single
 * SaveCurrencyHistory request. On a non-null response it broadcasts a null
 * CurrencyPreviewViewModel message, shows a success alert and closes the wizard. Refresh and
 * Cleanup reset or release the two steps.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class BatchUpdateViewModel : WizardViewModel
    {
        /// <summary>
        /// Kept so RaiseSharedDataChanges can reach the summary step; it is set in CreateItems and
        /// cleared in Cleanup.
        /// </summary>
        private BatchUpdateExchangeSummaryViewModel _batchUpdateSummaryViewModel;

        #region Constructors

        /// <summary>
        /// In design mode it navigates straight to a rate-entry step built with the design
        /// navigation context.
        /// </summary>
        public BatchUpdateViewModel()
            : base("Batch Update", "Batch Update Currencies", new ResourceIcon("BulkEntryGeometry"))
        {
            if (IsInDesignMode)
            {
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), new BatchUpdateExchangeRateViewModel());
            }


        }

        #endregion


        #region Override Methods

        protected override IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {


            // A new list is made each time the steps are created, and both steps of that run
            // receive the same instance; the "as List<BatchDetailViewModel>" casts elsewhere rely
            // on SharedData holding this list.
            SharedData = new List<BatchDetailViewModel>();

            // The summary step is created before the rate step, so the field is already set when
            // the rate step's RaiseSharedDataChanges callback dereferences it.
            _batchUpdateSummaryViewModel = new BatchUpdateExchangeSummaryViewModel(navigationContext, RaiseCommandChanges, SharedData as List<BatchDetailViewModel>);

            // Step order matters: index 0 is rate entry and index 1 is the summary, and Refresh
            // checks for exactly this count and order.
            return new WizardStepViewModel[]
                       {					
                         new BatchUpdateExchangeRateViewModel(navigationContext,RaiseCommandChanges,SharedData as List<BatchDetailViewModel>,RaiseSharedDataChanges),                         
                          _batchUpdateSummaryViewModel                         
                       };



        }

        private void RaiseSharedDataChanges()
        {
            // Building a new collection from the shared list and assigning it through the property
            // setter is what notifies the summary view; adding to the old collection would not.
            _batchUpdateSummaryViewModel.CurrencyRateListToSave = new SpecialisedObservableCollection<BatchDetailViewModel>(SharedData as List<BatchDetailViewModel>);
        }


        protected override void Refresh(object parameter)
        {
            // The count and type checks stop this from refreshing anything unless the steps match
            // the layout CreateItems builds.
            if (Steps != null && Steps.Count == 2 && Steps[0] as BatchUpdateExchangeRateViewModel != null)
            {
                ((BatchUpdateExchangeRateViewModel)Steps[0]).Refresh();
            }

            if (Steps != null && Steps.Count == 2 && Steps[1] as BatchUpdateExchangeSummaryViewModel != null && ((BatchUpdateExchangeSummaryViewModel)Steps[1]).CurrencyRateListToSave != null)
            {
                ((BatchUpdateExchangeSummaryViewModel)Steps[1]).CurrencyRateListToSave.Clear();
            }


            // Moves the wizard back to the rate-entry step before the base refresh runs.
            CurrentStep = Steps[0];
            base.Refresh(parameter);
        }
        protected async override System.Threading.Tasks.Task Finish()
        {


            // Only rows that pass the filter below end up here, so a batch where no row qualifies
            // still sends a request with an empty collection.
            var collectionToSave = new List<EvraTo.Contracts.Custom.Accounts.CurrencyHistoryDetail>();
            foreach (BatchDetailViewModel currencyHistoryItem in (SharedData as List<BatchDetailViewModel>))
            {
                // A row is saved only if it has an Entity, a NewRate that parses to more than
                // zero, and a NewEffectiveDate; for example NewRate "1.25" is kept, while "0" is
                // skipped.
                if (currencyHistoryItem.Entity != null && currencyHistoryItem.NewRate != null && decimal.Parse(currencyHistoryItem.NewRate.ToString()) > 0 && currencyHistoryItem.NewEffectiveDate.HasValue)
                {

                    CurrencyHistoryDetailViewModel entityToSave;
                    // An existing history entity is reused as it is, without copying NewRate or
                    // NewEffectiveDate into it; only new entities get the rate, date, CurId and an
                    // unauthorised flag from the row.
                    if (currencyHistoryItem.HistoryEntitytoUpdate != null)
                    {
                        entityToSave = currencyHistoryItem.HistoryEntitytoUpdate;
                    }
                    else
                    {

                        entityToSave = new CurrencyHistoryDetailViewModel(NavigationContext);
                        entityToSave.CrhRate = float.Parse(currencyHistoryItem.NewRate.ToString());
                        entityToSave.CrhDateEffective = currencyHistoryItem.NewEffectiveDate.Value;
                        entityToSave.CurId = currencyHistoryItem.Entity.CurId;
                        entityToSave.CrhAuthorised = false;
                    }

                    // When currency approval is switched off in the global settings, every saved
                    // entry is marked authorised, whether it was reused or newly created.
                    if (!VMService.ModuleService.GlobalSettings.IsCurrencyApprovalAvailable)
                    {
                        entityToSave.CrhAuthorised = true;

                    }
                    // The dirty flag is cleared on each entry's view model before its Entity is
                    // collected for sending.
                    entityToSave.ClearIsDirty();
                    collectionToSave.Add(entityToSave.Entity);
                }



            }

            // It stays null if the call is cancelled, so a cancelled save falls through to the
            // failure alert below.
            DataServices.Shared.Contracts.UpdateResponse<List<EvraTo.Contracts.Custom.Accounts.CurrencyHistoryDetail>> dataServicesCoreCallResult = null;
            // The previous token is released before a new one is created, so only this save uses
            // the current token.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();

            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state is
            // removed even when the call is cancelled or throws.
            AddIsBusy();
            try
            {
                dataServicesCoreCallResult = await VMService.DataService.AccountsServiceCoreAPI.SaveCurrencyHistory(new EvraTo.Contracts.Custom.Accounts.SaveCurrencyHistoryRequest() { 
                                                                                                                        CurrencyRateCollection = collectionToSave,
                                                                                                                        RefetchAfterSave = true,
                                                                                                                        EditApprovedCurrency = false
                                                                                                                    }, token);
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }

            // Any non-null response counts as success; the response's contents are not inspected.
            if (dataServicesCoreCallResult != null)
            {
                // A null payload is sent to CurrencyPreviewViewModel message listeners after a
                // successful save.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<CurrencyPreviewViewModel>(null);
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Success, "The rates are updated successfully.");
                // Dirty flags are cleared through PrepareCancel before Close is called.
                PrepareCancel();
                Close();
            }
            else
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "The Rates updation failed.");
            }



        }



        /// <summary>
        /// Clears dirty flags on all items, on this wizard and on the navigation context before the
        /// base cancel logic runs.
        /// </summary>
        public override void PrepareCancel()
        {
            ClearAllIsDirty();

            if (IsDirty)
                ClearIsDirty();

            if (NavigationContext != null && NavigationContext.IsDirty)
                NavigationContext.ClearIsDirty();

            base.PrepareCancel();
        }



        public override void Cleanup()
        {
            // The summary step is cleaned up and the reference dropped before the base cleanup.
            if (_batchUpdateSummaryViewModel != null)
            {
                _batchUpdateSummaryViewModel.Cleanup();
                _batchUpdateSummaryViewModel = null;
            }

            base.Cleanup();
        }



        #endregion

    }
}

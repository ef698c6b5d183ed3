/*
 * Loads invoice summaries for one accounting company into a selectable collection, and sends the
 * CmpId values of the rows the user picks to the parent screen before closing. RefreshAsync reads
 * the company id and the parent navigation id from a dictionary parameter. It then replaces the
 * collection, hooks its selection-changed event and fetches the data under a fresh cancellation
 * token. Each selection change calls RaiseCommandChanges, so SelectCommand is enabled only while
 * at least one row is selected. Select publishes the ids through the MvvmLight Messenger, using
 * the parent id as the token. Cleanup unhooks the event and releases the collection.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

#nullable disable
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment
{
    public class APSelectForPaySupplierViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Used as the Messenger token in Select; it stays null if the refresh parameter had no
        /// "ParentNavigationIdKey" entry.
        /// </summary>
        private string _parentId;
        private SpecialisedObservableCollection<InvoiceSummaryDetailsViewModel> _invoiceSummaryCollection;
        private RelayCommand _selectCommand;

        public SpecialisedObservableCollection<InvoiceSummaryDetailsViewModel> InvoiceSummaryCollection
        {
            get => this._invoiceSummaryCollection;
            set => this.Set<SpecialisedObservableCollection<InvoiceSummaryDetailsViewModel>>((Expression<Func<SpecialisedObservableCollection<InvoiceSummaryDetailsViewModel>>>) (() => this.InvoiceSummaryCollection), ref this._invoiceSummaryCollection, value);
        }

        /// <summary>
        /// Created on first access, so RaiseCommandChanges can only notify a command the view has
        /// already requested.
        /// </summary>
        public RelayCommand SelectCommand => this._selectCommand ?? (this._selectCommand = new RelayCommand(new Action(this.Select), new Func<bool>(this.CanSelect)));

        public APSelectForPaySupplierViewModel()
          : base("Select Supplier(s)", "Select Supplier(s)", (EvraTo.Framework.Common.Model.Icons.BaseIconViewModel) null)
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // If the parameter is not a dictionary, or lacks the company key, coyId stays null:
            // the screen still gets a new empty collection, but nothing is fetched.
            Dictionary<string, object> dictionary = parameter as Dictionary<string, object>;
            string coyId = (string) null;
            if (dictionary != null)
            {
                if (dictionary.ContainsKey("AccountingCompanyId"))
                    coyId = Convert.ToString(dictionary["AccountingCompanyId"]);
                if (dictionary.ContainsKey("ParentNavigationIdKey"))
                    this._parentId = Convert.ToString(dictionary["ParentNavigationIdKey"]);
            }
            this.InvoiceSummaryCollection = new SpecialisedObservableCollection<InvoiceSummaryDetailsViewModel>(this.NavigationContext);
            this.InvoiceSummaryCollection.OnSelectedItemsChanged += new Action(this.OnSelectedItemsChanged);
            // The new collection is empty, so this disables SelectCommand until rows are loaded
            // and selected.
            this.RaiseCommandChanges();
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                // The current cancellation token is released before a new one is created, so each
                // refresh fetches under its own token.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                List<InvoiceSummaryDetails> invoiceSummary = (List<InvoiceSummaryDetails>) null;
                this.AddIsBusy();
                try
                {
                    // A cancelled fetch is swallowed and leaves invoiceSummary null, so no rows
                    // are added. Other exceptions propagate, but only after the finally block has
                    // removed the busy mark.
                    invoiceSummary = await this.VMService.DataService.SSFinanceAPI.GetInvoiceSummaryByCoy(coyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (invoiceSummary != null)
                {
                    // An empty result list skips AddRange and leaves the collection empty.
                    if (((IEnumerable<InvoiceSummaryDetails>) invoiceSummary).Any<InvoiceSummaryDetails>())
                        this.InvoiceSummaryCollection.AddRange(((IEnumerable<InvoiceSummaryDetails>) invoiceSummary).Select<InvoiceSummaryDetails, InvoiceSummaryDetailsViewModel>((Func<InvoiceSummaryDetails, InvoiceSummaryDetailsViewModel>) (x => new InvoiceSummaryDetailsViewModel(x, this.NavigationContext))));
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            // The command can be null if it was never requested or after Cleanup, so only an
            // existing command is asked to re-query CanSelect.
            if (this._selectCommand != null)
                this._selectCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void OnSelectedItemsChanged() => this.RaiseCommandChanges();

        private void Select()
        {
            // The check is repeated because Select can be called without going through the
            // command's CanExecute.
            if (!this.CanSelect())
                return;
            List<string> stringList = (List<string>) null;
            // When the collection is empty, a null list is sent instead of an empty one.
            if (((System.Collections.ObjectModel.Collection<InvoiceSummaryDetailsViewModel>) this.InvoiceSummaryCollection).Count > 0)
                stringList = ((IEnumerable<InvoiceSummaryDetailsViewModel>) this.InvoiceSummaryCollection.SelectedItems).Select<InvoiceSummaryDetailsViewModel, string>((Func<InvoiceSummaryDetailsViewModel, string>) (x => x.CmpId)).ToList<string>();
            // Only recipients registered for List<string> with this same parent id token receive
            // the selection.
            Messenger.Default.Send<List<string>>(stringList, this._parentId);
            this.CloseAfterSave();
        }

        private bool CanSelect() => this.InvoiceSummaryCollection != null && this.InvoiceSummaryCollection.SelectedItems != null && this.InvoiceSummaryCollection.SelectedItems.Any<InvoiceSummaryDetailsViewModel>();

        public override void Cleanup()
        {
            this._selectCommand = (RelayCommand) null;
            // The handler is removed before the collection's own Cleanup runs, so later selection
            // changes cannot reach this view model.
            if (this._invoiceSummaryCollection != null)
            {
                this._invoiceSummaryCollection.OnSelectedItemsChanged -= new Action(this.OnSelectedItemsChanged);
                this._invoiceSummaryCollection.Cleanup();
                this._invoiceSummaryCollection = (SpecialisedObservableCollection<InvoiceSummaryDetailsViewModel>) null;
            }
            base.Cleanup();
        }
    }
}

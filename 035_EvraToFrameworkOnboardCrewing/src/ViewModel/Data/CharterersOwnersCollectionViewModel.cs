/*
 * Keeps an editable list of slopchest sale detail rows for one transaction. RefreshItems loads the
 * saved detail for the transaction id, and Create builds blank rows. Both hook each row's
 * PropertyChanged to Item_PropertyChanged and its IsCollectionChanged to RaiseCommandChanges. Row
 * edits, collection changes and confirmed attachment deletions all invoke PropertyValueChanged, so
 * one owner can react to any change. Cleanup unhooks the current items and drops the action and
 * the command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class CharterersOwnersCollectionViewModel : BaseEditableCollection<SlopchestSaleDetailViewModel>
    {
        /// <summary>
        /// Public callback invoked after null checks; Cleanup sets it to null, so nothing is
        /// notified after cleanup.
        /// </summary>
        public Action PropertyValueChanged;

        private string _vesselId;
        private string _transactionId;
        private string _inputCurrency;
        private DateTime? _slopTransactionDate;
        /// <summary>
        /// Only Create copies this date into new rows; rows loaded by RefreshItems do not receive
        /// it.
        /// </summary>
        public DateTime? SlopTransactionDate
        {
            get => _slopTransactionDate;
            set
            {
                this.Set(() => SlopTransactionDate, ref _slopTransactionDate, value);
            }
        }

        private RelayCommand _deleteAttachmentCommand;
        /// <summary>
        /// Created on first read; RaiseCommandChanges raises CanExecuteChanged only once this
        /// exists.
        /// </summary>
        public RelayCommand DeleteAttachmentCommand => _deleteAttachmentCommand ?? (_deleteAttachmentCommand = new RelayCommand(DeleteAttachment, CanDeleteAttachment));

        public CharterersOwnersCollectionViewModel(INavigationContext navigationContext, string transactionId, string vesselId, string inputCurrency)
            :base(navigationContext)
        {
            _transactionId = transactionId;
            _vesselId = vesselId;
            _inputCurrency = inputCurrency;
        }

        public override async Task RefreshItems(CancellationToken token)
        {
           // A null, empty or whitespace transaction id loads nothing and leaves the collection
           // unchanged.
           if (!string.IsNullOrWhiteSpace(_transactionId))
           {
                SlopchestSaleDetail slopchestSaleDetail = null;
                AddIsBusy();
                try
                {
                    // Cancellation is swallowed and leaves the detail null, so no row is added;
                    // other exceptions propagate after RemoveIsBusy runs.
                    slopchestSaleDetail = await VMService.DataService.VesselOnboardCrewService.GetSlopchestSaleDetails(_transactionId, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (slopchestSaleDetail != null)
                {
                    // InputAmount is stored as an absolute value, so -25 becomes 25 and null
                    // becomes 0.
                    var importedSlopchestSaleDetail = new SlopchestSaleDetailViewModel(slopchestSaleDetail, NavigationContext, false)
                    {
                        InputAmount = Math.Abs(slopchestSaleDetail.InputAmount ?? 0),
                        VesselId = _vesselId,
                        InputCurrency = _inputCurrency,

                        IsCollectionChanged = RaiseCommandChanges
                    };

                    importedSlopchestSaleDetail.InitialiseData();
                    importedSlopchestSaleDetail.PropertyChanged += Item_PropertyChanged;

                    importedSlopchestSaleDetail.SetStartMarkDirty();

                    await importedSlopchestSaleDetail.InitialiseAttachments();

                    // Adding raises OnCollectionChanged, which also invokes PropertyValueChanged.
                    this.Add(importedSlopchestSaleDetail);
                }
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The owner is notified before the base class handles the change.
            if (PropertyValueChanged != null)
            {
                PropertyValueChanged();
            }
            base.OnCollectionChanged(e);
        }

        public override object Create()
        {
            var importedSlopchestSaleDetail = new SlopchestSaleDetailViewModel(NavigationContext, false)
            {
                VesselId = _vesselId,
                RowGuiId = Guid.NewGuid()
            };
            importedSlopchestSaleDetail.InitialiseData();
            // The attachment task is not awaited, so the row may be returned while its attachments
            // are still loading.
            var task = importedSlopchestSaleDetail.InitialiseAttachments();
            importedSlopchestSaleDetail.TransactionDate = SlopTransactionDate;
            importedSlopchestSaleDetail.PropertyChanged += Item_PropertyChanged;

            importedSlopchestSaleDetail.IsCollectionChanged += this.RaiseCommandChanges;

            importedSlopchestSaleDetail.SetStartMarkDirty();
            return importedSlopchestSaleDetail;
        }

        protected override bool ValidateItem(SlopchestSaleDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as invalid.
            return item?.Validate() ?? false;
        }

        protected override void Cancel(SlopchestSaleDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // The row's dirty state is cleared before the base class performs its own cancel.
            item.ClearIsDirty();
            base.Cancel(item, oldValues);
        }

        protected override void RaiseCommandChanges()
        {
            // The backing field is checked so that raising changes does not create the command
            // through the property getter.
            if (this._deleteAttachmentCommand != null)
            {
                DeleteAttachmentCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            if (PropertyValueChanged != null)
            {
                PropertyValueChanged();
            }
        }

        private void DeleteAttachment()
        {
            // Only an explicit true result acts; false or a null result leaves the attachments
            // untouched.
            VMService.DialogService.Confirm("Do you want to delete the attachment ?", result =>
            {
                if (result.HasValue && result.Value)
                {
                    if (SelectedItem.AttachmentList != null && SelectedItem.AttachmentList.Any())
                    {
                        SelectedItem.AttachmentList.AttachmentCount = 0;

                        // If any attachment has an EttId, every attachment is flagged IsDeleted
                        // and stays in the list. Otherwise only the first is removed and this
                        // collection is marked dirty. For example, with two attachments lacking an
                        // EttId, one remains while AttachmentCount is still set to 0.
                        if (SelectedItem.AttachmentList.Any(x => x.EttId != null))
                        {
                            SelectedItem.AttachmentList.ToList().ForEach(x => x.IsDeleted = true);
                        }
                        else
                        {
                            SelectedItem.AttachmentList.FirstOrDefault().ClearIsDirty();
                            SelectedItem.AttachmentList.Remove(SelectedItem.AttachmentList.FirstOrDefault());
                            this.AddIsDirty();
                        }

                        SelectedItem.RaiseIsDocumentAdded();

                        if (PropertyValueChanged != null)
                        {
                            PropertyValueChanged();
                        }

                        this.RaiseCommandChanges();
                    }
                }
            });
        }

        private bool CanDeleteAttachment()
        {
            // Enabled only while the selected row has at least one attachment not flagged
            // IsDeleted, so flagging them all disables the command.
            return SelectedItem != null && SelectedItem.AttachmentList != null && SelectedItem.AttachmentList.Any(x => !x.IsDeleted);
        }

        public override void Cleanup()
        {
            if (PropertyValueChanged != null)
            {
                PropertyValueChanged = null;
            }

            if (Items != null && Items.Any())
            {
                // Iterates over a copy of Items while detaching both handlers from each row.
                Items.ToList().ForEach(x =>
                {
                    x.PropertyChanged -= Item_PropertyChanged;
                    x.IsCollectionChanged -= this.RaiseCommandChanges;
                });

            }

            // After cleanup, the next read of DeleteAttachmentCommand builds a fresh command.
            _deleteAttachmentCommand = null;
            base.Cleanup();
        }
    }
}

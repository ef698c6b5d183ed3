/*
 * Wizard step that builds the combined notes for a requisition merge. When the step is selected,
 * OnSelected compares the source orders in SharedData with the ones it last loaded. If they
 * differ, GetOrderNotes fetches the notes of the destination order and of each source order, and
 * MergeOrderNotes joins them into OrderNotes, capped at 6000 characters. The user may then edit
 * OrderNotes, which marks the step dirty, and GoNext copies the text into the shared merge
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MergeRequisition
{
    public class MergeRequisitionNotesViewModel : WizardStepViewModel
    {
        #region Properties

        /// <summary>
        /// Set when the joined notes were longer than 6000 characters and were cut, so the view can
        /// tell the user.
        /// </summary>
        private bool _isNotesTruncated;
        private string _originalRequisitionOrderNotes;
        private string _mergeRequisitionOrderNotes;
        private string _orderNotes;
        /// <summary>
        /// Source orders whose notes were last loaded, which OnSelected compares against SharedData
        /// to skip reloading when nothing changed.
        /// </summary>
        private List<PurchaseOrderIdentifier> _mergedOrderList;

        public bool IsNotesTruncated
        {
            get { return _isNotesTruncated; }
            set { Set(() => IsNotesTruncated, ref _isNotesTruncated, value); }
        }

        public string OriginalRequisitionOrderNotes
        {
            get { return _originalRequisitionOrderNotes; }
            set { Set(() => OriginalRequisitionOrderNotes, ref _originalRequisitionOrderNotes, value); }
        }

        public string MergeRequisitionOrderNotes
        {
            get { return _mergeRequisitionOrderNotes; }
            set { Set(() => MergeRequisitionOrderNotes, ref _mergeRequisitionOrderNotes, value); }
        }

        public string OrderNotes
        {
            get { return _orderNotes; }
            set
            {
                // Only a real change marks the step dirty, and MergeOrderNotes writes the backing
                // field directly so that loading notes does not count as an edit.
                if (Set(() => OrderNotes, ref _orderNotes, value))
                {
                    AddIsDirty();
                }
            }
        }

        #endregion

        #region Constructor

        public MergeRequisitionNotesViewModel(INavigationContext context,
                                              Action raiseCommandChangesAction,
                                              MergeRequisitionRequestViewModel mergeRequisitionRequest) : base(context, "Notes", raiseCommandChangesAction, mergeRequisitionRequest)
        {
            // The list is created before any selection so that OnSelected always has something to
            // compare against.
            this._mergedOrderList = new List<PurchaseOrderIdentifier>();

            if (IsInDesignMode)
            {
                OriginalRequisitionOrderNotes = "This is Dummy Order Notes. \n" +
                    "1 Pls supply us 2 magnetrons. \n" +
                    "1 for X-band radar\n" +
                    "1 for S-band radar\n" +
                    "This items included in budget 2016 \n" +
                    "For present momet X-band on time - 021190 H\n" +
                    "tx time - 005602 H \n" +
                    "S-band on time - 047998 H\n" +
                    "tx time - 007919 H";

                MergeRequisitionOrderNotes = "This is Dummy Order Notes. \n" +
                    "1 This is Dummy Order Notes. \n" +
                    "\n1 This is Dummy Order Notes. \n" +
                    "1This is Dummy Order Notes. \n" +
                    "1Pls supply us 2 magnetrons. \n" +
                    "1 for X-band radar\n" +
                    "1 for S-band radar\n" +
                    "This items included in budget 2016 \n" +
                    "For present momet X-band on time - 021190 H\n" +
                    "tx time - 005602 H \n" +
                    "S-band on time - 047998 H\n" +
                    "tx time - 007919 H";

                OrderNotes = OriginalRequisitionOrderNotes + " " + MergeRequisitionOrderNotes;
            }
        }
        #endregion /// Constructor

        private async Task GetOrderNotes()
        {
            // Cleared first because the loop below appends with +=, so text from an earlier load
            // would otherwise remain.
            MergeRequisitionOrderNotes = "";
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // The same token is passed to every fetch in this load.
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                var request = new PurchOrderDetails
                {
                    CoyId = SharedData.Entity.DestinationOrder.AccountingCompanyId,
                    OrdOrderNo = SharedData.Entity.DestinationOrder.OrderNumber,
                };

                var originalRequisition = await this.VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(request, cancelToken);
                // Runs of four pilcrows become four spaces. A missing order or blank notes give an
                // empty string, which MergeOrderNotes treats as no original notes.
                OriginalRequisitionOrderNotes = (originalRequisition != null && !string.IsNullOrWhiteSpace(originalRequisition.OrdNotes)) ? originalRequisition.OrdNotes.Replace("¶¶¶¶", "    ") : "";

                int isFirstRequisition = 0;
           
                foreach (var requisition in SharedData.Entity.SourceMergeOrders)
                {
                    var req = new PurchOrderDetails
                    {
                        CoyId = requisition.AccountingCompanyId,
                        OrdOrderNo = requisition.OrderNumber,
                    };

                    // The fetches run one after another, so the appended notes follow the order of
                    // SourceMergeOrders.
                    var mergeRequisition = await this.VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);

                    if (mergeRequisition != null)
                    {
                        if (!string.IsNullOrWhiteSpace(mergeRequisition.OrdNotes))
                        {
                            mergeRequisition.OrdNotes = mergeRequisition.OrdNotes.Replace("¶¶¶¶", "    ");
                        }

                        isFirstRequisition++;
                        // Each found source order adds its notes plus a newline, and null notes
                        // add only the newline because concatenating null yields an empty string.
                        // Orders that the service returns as null add nothing.
                        MergeRequisitionOrderNotes += (isFirstRequisition == 1 || string.IsNullOrWhiteSpace(mergeRequisition.OrdNotes)) ? mergeRequisition.OrdNotes + "\n": mergeRequisition.OrdNotes + "\n";
                    }
                }

            }
            catch (OperationCanceledException)
            {

            }

            catch (Exception ex)
            {
                // Other failures are shown in an error dialog, while cancellation is ignored. In
                // both cases execution continues, so notes gathered before the failure are still
                // merged and the busy flag is released.
                this.VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }

            MergeOrderNotes();
            RemoveIsBusy();
        }

        private void MergeOrderNotes()
        {
            // The backing field is written directly so the OrderNotes setter does not call
            // AddIsDirty. The change is announced once at the end instead.
            _orderNotes = "";
            if (string.IsNullOrWhiteSpace(MergeRequisitionOrderNotes))
            {
                _orderNotes = OriginalRequisitionOrderNotes;
            }
            else
            {
                // Example: original "A" and merged "B\n" give "A\nB\n", and a blank original gives
                // just "B\n".
                _orderNotes = string.IsNullOrWhiteSpace(OriginalRequisitionOrderNotes) ? MergeRequisitionOrderNotes : OriginalRequisitionOrderNotes + "\n" + MergeRequisitionOrderNotes;
            }

            // The flag uses the untruncated length: 6001 characters set it and keep the first
            // 6000, while exactly 6000 leave it false.
            IsNotesTruncated = _orderNotes != null && _orderNotes.Length > 6000;
            _orderNotes = (_orderNotes != null && _orderNotes.Length > 6000) ? _orderNotes.Substring(0, 6000) : _orderNotes;
            RaisePropertyChanged(() => OrderNotes);
        }

        protected override void OnSelected()
        {
            // Starts true, so the notes reload whenever SharedData, its entity or the source list
            // is missing or empty.
            bool isReload = true;

            if (SharedData != null && SharedData.Entity != null && Enumerable.Any(SharedData.Entity.SourceMergeOrders) && _mergedOrderList != null)
            {
                foreach (var item in SharedData.Entity.SourceMergeOrders)
                {
                    // The loop stops at the first source order that is not among the loaded ones.
                    isReload = !this._mergedOrderList.Any(x => x.AccountingCompanyId == item.AccountingCompanyId && x.OrderNumber == item.OrderNumber);

                    if (isReload)
                    {
                        break;
                    }
                }

                // The count check catches removals: with A and B loaded and only A now selected,
                // the loop finds A and clears the flag, but 2 versus 1 forces a reload.
                isReload = (this._mergedOrderList.Count != SharedData.Entity.SourceMergeOrders.Count) ? true : isReload;
            }

            if (isReload)
            {
                // The load is started without await, and _mergedOrderList is updated right away.
                // Selecting the step again with the same sources therefore skips reloading even
                // while this fetch is still running.
                var task = GetOrderNotes();
                this._mergedOrderList.Clear();
                this._mergedOrderList.AddRange(SharedData.Entity.SourceMergeOrders);
            }
        }

        public override bool CanGoNext()
        {
            return true;
        }

        public override void GoNext()
        {
            // Hands the possibly edited and already capped text to the shared request for later
            // steps.
            this.SharedData.Entity.OrderNotes = this.OrderNotes;
        }

        public override bool CanGoBack()
        {
            return true;
        }

        public override void GoBack()
        {
        }

        /// <summary>
        /// The list is cleared and nulled before the base cleanup, and OnSelected checks for null
        /// on this field.
        /// </summary>
        public override void Cleanup()
        {
            if (this._mergedOrderList != null)
            {
                this._mergedOrderList.Clear();
                this._mergedOrderList = null;
            }

            base.Cleanup();
        }
    }
}

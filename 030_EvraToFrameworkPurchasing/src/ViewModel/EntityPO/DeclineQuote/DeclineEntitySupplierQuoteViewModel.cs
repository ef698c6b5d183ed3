/*
 * Collects a reason, comments and response date for declining a supplier's quote and submits them
 * to the purchasing service. RefreshAsync reads the supplier order id from a parameter dictionary
 * and loads the reason list. Each editable property marks the view dirty and re-queries
 * SaveCommand when its value changes. Save checks the three validation rules registered in
 * Initialise, then starts the decline call without awaiting it. On success the view shows a
 * message, broadcasts a Deleted change message whose type depends on how many records were
 * affected, and closes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.DeclineQuote
{
    public class DeclineEntitySupplierQuoteViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Set by RefreshAsync from the SelectedSupplier entry and sent as the SupplierOrderId of
        /// the decline request; protected, so derived classes can read it.
        /// </summary>
        protected string _supplierOrderId;
        private List<Lookup> _declineQuoteReasons;
        /// <summary>
        /// GetDeclineQuoteReasonsASync first resets this to an empty list, so a cancelled fetch
        /// leaves an empty list rather than null.
        /// </summary>
        public List<Lookup> DeclineQuoteReasons
        {
            get { return _declineQuoteReasons; }
            set
            {
                Set(() => DeclineQuoteReasons, ref _declineQuoteReasons, value);
            }
        }

        private Lookup _selectedDeclineQuoteReason;
        public Lookup SelectedDeclineQuoteReason
        {
            get { return _selectedDeclineQuoteReason; }
            set
            {
                // Set returns true only when the value actually changed, so reassigning the same
                // reason neither dirties the view nor re-queries the command; the two setters
                // below follow the same rule.
                if (Set(() => SelectedDeclineQuoteReason, ref _selectedDeclineQuoteReason, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private string _declineQuoteReasonComments;
        public string DeclineQuoteReasonComments
        {
            get { return _declineQuoteReasonComments; }
            set
            {
                if (Set(() => DeclineQuoteReasonComments, ref _declineQuoteReasonComments, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private DateTime? _responseDate;
        public DateTime? ResponseDate
        {
            get { return _responseDate; }
            set
            {
                if (Set(() => ResponseDate, ref _responseDate, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        #endregion
        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="DeclineEntitySupplierQuoteViewModel"/> class.
        /// </summary>
        public DeclineEntitySupplierQuoteViewModel() : base("Decline Quote", "Decline Quote")
        {
            // At design time the reasons and sample values are loaded on a task that is not
            // awaited.
            if (IsInDesignMode)
            {
                var task = CallLoadDesignTimeData();
            }
        }
        #endregion
        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Enabled whenever the view is dirty; the field rules are checked only when Save runs.
            get => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        }
        #endregion
        /// <summary>
        /// Each rule returns an error message for a missing value and null when valid: no reason
        /// selected, blank or whitespace-only comments, or no response date.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => SelectedDeclineQuoteReason, () =>
            {
                if (SelectedDeclineQuoteReason == null)
                {
                    return "Reason is mandatory.";
                }
                return null;
            });
            AddPropertyValidation(() => DeclineQuoteReasonComments, () =>
            {
                if (string.IsNullOrWhiteSpace(DeclineQuoteReasonComments))
                {
                    return "Comments is mandatory";
                }
                return null;
            });
            AddPropertyValidation(() => ResponseDate, () =>
            {
                if (!ResponseDate.HasValue)
                {
                    return "Response date is mandatory";
                }
                return null;
            });
        }
        #region Private Methods

        protected bool CanSave()
        {
            return IsDirty;
        }

        /// <summary>
        /// The decline call is started but not awaited, so Save returns before the request
        /// completes.
        /// </summary>
        protected void Save()
        {
            if (Validate())
            {
                var task = DeclineSupplierQuote();
            }
        }

        /// <summary>
        /// Virtual, so derived classes can override the submission. The reason's Identifier is read
        /// without a null check; when called through Save, Validate's reason rule has already
        /// required a selection.
        /// </summary>
        protected virtual async Task DeclineSupplierQuote()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();
            DeclineEntityQuoteDetail supplierToDeclineQuote = new DeclineEntityQuoteDetail();
            supplierToDeclineQuote.SupplierOrderId = _supplierOrderId;
            supplierToDeclineQuote.ReasonId = SelectedDeclineQuoteReason.Identifier;
            supplierToDeclineQuote.Comments = DeclineQuoteReasonComments;
            supplierToDeclineQuote.ResponseDate = ResponseDate;
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<EntitySupplierOrderDetail> supplierOrder = null;
            try
            {
                // RefetchAfterSave is set to true; the response's Result is read later for the
                // company id and order number.
                DeclineEntitySupplierQuoteRequest request = new DeclineEntitySupplierQuoteRequest()
                {
                    DeclineQuoteDetail = supplierToDeclineQuote,
                    RefetchAfterSave = true
                };
                supplierOrder = await VMService.DataService.PurchasingDataserviceAPI.DeclineEntitySupplierQuote(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Any other failure is shown to the user, busy is removed and the method returns
                // with the view still dirty and open.
                this.VMService.DialogService.AlertOnUI(MessageType.Message, ex.Message);
                RemoveIsBusy();
                return;
            }
            // Reached on success and on cancellation; after a cancellation supplierOrder is still
            // null, so the flag is cleared but nothing is announced and the view stays open.
            this.ClearIsDirty();
            if (supplierOrder != null && supplierOrder.RecordsAffected > 0)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Message, "Quote declined successfully.");
                // More than one affected record sends an EntityOrderPreview change, exactly one
                // sends an EntityOrderHeaderDetail change. Both are marked Deleted, use empty
                // strings when Result is null, and carry the navigation context ID or an empty
                // string.
                if (supplierOrder.RecordsAffected > 1)
                {
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(
                                               new EntityOrderPreview()
                                               {
                                                   AccountingCompanyId = supplierOrder.Result != null ? supplierOrder.Result.AccountingCompanyId : "",
                                                   OrderNumber = supplierOrder.Result != null ? supplierOrder.Result.OrderNumber : ""
                                               },
                                               ChangeTypes.Deleted,
                                               NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(
                                               new EntityOrderHeaderDetail()
                                               {
                                                   AccountingCompanyId = supplierOrder.Result != null ? supplierOrder.Result.AccountingCompanyId : "",
                                                   OrderNumber = supplierOrder.Result != null ? supplierOrder.Result.OrderNumber : ""
                                               },
                                               ChangeTypes.Deleted,
                                               NavigationContext != null ? NavigationContext.ID : string.Empty));
                }

                // Closes only when at least one record was affected.
                this.CloseAfterSave();
            }
            RemoveIsBusy();
        }
        private async Task CallLoadDesignTimeData()
        {
            await GetDeclineQuoteReasonsASync();
            // FirstOrDefault leaves the selection null if the service returned no reasons.
            SelectedDeclineQuoteReason = DeclineQuoteReasons.FirstOrDefault();
            DeclineQuoteReasonComments = "Design time comment";
        }

        private async Task GetDeclineQuoteReasonsASync()
        {
            AddIsBusy();
            // Reuses the current token instead of creating one, so cancelling that token also
            // cancels this fetch.
            CancellationToken cancelToken = GetCurrentCancellationToken();
            DeclineQuoteReasons = new List<Lookup>();
            try
            {
                DeclineQuoteReasons = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierQuoteTypes(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
        }
        #endregion

        #region Overrides

        protected override void Initialise()
        {
            CreateValidationRules();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a Dictionary<string, object> is ignored; a dictionary
            // without a SelectedSupplier key makes the indexer throw KeyNotFoundException.
            Dictionary<string, object> input = parameter as Dictionary<string, object>;
            if (input != null)
            {
                _supplierOrderId = input["SelectedSupplier"].ToString();
                await GetDeclineQuoteReasonsASync();
            }
        }
        public override void RaiseCommandChanges()
        {
            // Checks the backing field, so the command is not created just to be notified.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // The list and selection are dropped through their fields, bypassing the setters that
            // would dirty the view; the command is dropped too, so a later read builds a new one.
            if (_declineQuoteReasons != null)
            {
                _declineQuoteReasons.Clear();
                _declineQuoteReasons = null;
            }
            if (_selectedDeclineQuoteReason != null)
            {
                _selectedDeclineQuoteReason = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

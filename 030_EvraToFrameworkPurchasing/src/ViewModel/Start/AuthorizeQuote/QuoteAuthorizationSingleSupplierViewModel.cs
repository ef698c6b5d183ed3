/*
 * Wizard step for justifying a single-supplier quote: the user picks a reason from lookups chosen
 * by order type and may also have to write a comment. The constructor stores the order type, plus
 * any reason id and comment already on the supplier details, and then starts loading the reasons.
 * When the reasons arrive, the stored id preselects the matching one. Selecting a reason reads a
 * JSON parameter on it to decide whether comments are mandatory, and the validation rule consults
 * that flag. GoNext writes the comment and the reason id into the shared request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthorizeQuote
{
    public class QuoteAuthorizationSingleSupplierViewModel : WizardStepViewModel
    {
        #region Fields

        private PurchaseOrderType? _orderType;
        /// <summary>
        /// Reason id taken from the supplier details and held until the reasons load; it is then
        /// used to find the matching item.
        /// </summary>
        private string _selectedReasonId;
        private bool _isCommentMandarory;
        private List<PurchasingAttributeLookupCodeDetail> _reasonList;
        private PurchasingAttributeLookupCodeDetail _selectedReason;
        private string _comments;
        #endregion Fields
        #region Properties
        public bool IsCommentMandarory
        {
            get { return _isCommentMandarory; }
            set { Set(() => IsCommentMandarory, ref _isCommentMandarory, value); }
        }
        public List<PurchasingAttributeLookupCodeDetail> ReasonList
        {
            get { return _reasonList; }
            set { Set(() => ReasonList, ref _reasonList, value); }
        }
        public PurchasingAttributeLookupCodeDetail SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                if (Set(() => SelectedReason, ref _selectedReason, value))
                {
                    AddIsDirty();
                    // Recomputes IsCommentMandarory from the newly selected reason before commands
                    // are refreshed.
                    IsDescMandatory();
                    RaiseCommandChanges();
                }
            }
        }
        public string Comments
        {
            get { return _comments; }
            set
            {
                if (Set(() => Comments, ref _comments, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        #endregion Properties
        #region Constructors
        public QuoteAuthorizationSingleSupplierViewModel(INavigationContext context, System.Action raiseCommandChangesAction, AuthoriseQuoteRequest authoriseQuoteRequest, PurchaseOrderType? orderType, SupplierDetailsForQuoteAuthorizationViewModel selectedSupplierDetails)
            : base(context, "Single Supplier Justification", raiseCommandChangesAction, authoriseQuoteRequest)
        {
            _orderType = orderType;
            if (selectedSupplierDetails != null)
            {
                _selectedReasonId = selectedSupplierDetails.PatIdAuthReason;
                // The backing field is set directly so that loading the existing comment does not
                // mark the step dirty. The change is then raised by hand for bindings.
                _comments = selectedSupplierDetails.RspAuthReasonDesc;
                RaisePropertyChanged(() => Comments);
            }
            // Not awaited, so the reasons and the preselection arrive after the constructor
            // returns.
            Task task = GetReasons();
        }

        /// <summary>
        /// Without arguments nothing is loaded, and the reason list stays null.
        /// </summary>
        public QuoteAuthorizationSingleSupplierViewModel()
        {
        }
        #endregion Constructors

        #region Methods
        #region UI Validation

        private void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedReason), () =>
            {
                if (SelectedReason == null)
                {
                    return "Reason is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => Comments), () =>
            {
                // Comments are required only when the selected reason's parameter says so;
                // otherwise an empty comment is accepted.
                if (IsCommentMandarory && string.IsNullOrWhiteSpace(Comments))
                {
                    return "Comments is mandatory";
                }
                return null;
            });
        }

        private void IsDescMandatory()
        {
            // With no reason selected, or a blank PatParam1, comments are optional.
            if (SelectedReason != null && !string.IsNullOrWhiteSpace(SelectedReason.PatParam1))
            {
                // PatParam1 is parsed as a JSON object. For example, {"IsRequired": true} makes
                // comments mandatory, while an object without that key makes them optional.
                Dictionary<string, object> lookupMaintained = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(SelectedReason.PatParam1));
                // If the JSON is the literal null, the deserialised dictionary is null and the
                // current flag is left unchanged.
                if (lookupMaintained != null)
                {
                    if (lookupMaintained.ContainsKey("IsRequired"))
                    {
                        IsCommentMandarory = Convert.ToBoolean(lookupMaintained["IsRequired"]);
                    }
                    else
                    {
                        IsCommentMandarory = false;
                    }
                }
            }
            else
            {
                IsCommentMandarory = false;
            }
        }

        #endregion UI Validation

        private async Task GetReasons()
        {
            // Without an order type no request is sent and the list stays null.
            if (_orderType.HasValue)
            {
                GetPurchAttributeByLookupCodeRequest request = new GetPurchAttributeByLookupCodeRequest();
                // FixedProducts uses the fixed-price justification code; every other order type
                // uses the variance code.
                if (_orderType == PurchaseOrderType.FixedProducts)
                {
                    request.LookupCodeList = new List<PurchAttributeLookupCode> { PurchAttributeLookupCode.SingleSupplierJustificationForFixedPrice };
                }
                else
                {
                    request.LookupCodeList = new List<PurchAttributeLookupCode> { PurchAttributeLookupCode.SingleSupplierJustificationForVariance };
                }
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    ReasonList = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(request, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // If the load was cancelled, ReasonList is unchanged. Preselection goes through
                // the setter, so it marks the step dirty and recomputes the comment requirement;
                // an id with no match selects null.
                if (ReasonList != null && ReasonList.Any() && !string.IsNullOrWhiteSpace(_selectedReasonId))
                {
                    SelectedReason = ReasonList.FirstOrDefault(x => x.PatId == _selectedReasonId);
                }
            }
        }

        protected override void OnSelected()
        {
            // Runs on every selection of the step, so validation is reset before the rules are
            // added again.
            ResetValidation();
            AddValidationRules();

            base.OnSelected();
        }

        public override void GoNext()
        {
            var data = (AuthoriseQuoteRequest)this.SharedData;
            data.OrdAuthReasonDesc = Comments;
            // With no selected reason, the id is sent as an empty string.
            data.PatIdAuthReason = SelectedReason != null ? SelectedReason.PatId : "";
        }

        public override void Cleanup()
        {
            if (_reasonList != null)
            {
                // The list is emptied and the fields are nulled directly, without change
                // notification.
                _reasonList.Clear();
                _reasonList = null;
            }

            if (_selectedReason != null)
            {
                _selectedReason = null;
            }
            base.Cleanup();
        }
        #endregion Methods
    }
}

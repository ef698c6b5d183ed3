/*
 * View model for the dialog that emails a landing form to its supplier. RefreshAsync takes the
 * landing form id, order line ids and a parent close callback from the caller's dictionary. It
 * then loads the supplier details and the documents attached to those order lines, one after the
 * other. The user collects Cc addresses through OnEmailAddressChangedCommand and picks
 * attachments. SaveCommand sends the form id, the selected attachment ids and the Cc list in one
 * request, then closes both the parent and this dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.Model;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// Initialise creates Attachments, CompanyDetails and the Cc list and registers the rule. It
    /// must run before RefreshAsync, which appends to Attachments.
    /// </summary>
    public class LandingFormCommunicationViewModel : BaseNavigationViewModel
    {
        #region VARIABLES
        /// <summary>
        /// Supplied by RefreshAsync; when it is blank, no supplier details are loaded.
        /// </summary>
        private string landingFormId;
        /// <summary>
        /// The order lines whose documents are offered as attachments; when null or empty, no
        /// attachments are fetched.
        /// </summary>
        private List<string> orderLineIds;

        #endregion

        #region PROPERTIES
        private Contracts.Custom.Purchasing.SupplierDetailROG _details;
        public Contracts.Custom.Purchasing.SupplierDetailROG Details
        {
            get
            {
                return _details;
            }
            set
            {
                Set<Contracts.Custom.Purchasing.SupplierDetailROG>(() => Details, ref _details, value);
            }
        }

        private SpecialisedObservableCollection<Contracts.Custom.Document.DocumentDetail> _attachments;
        public SpecialisedObservableCollection<Contracts.Custom.Document.DocumentDetail> Attachments
        {
            get
            {
                return _attachments;
            }
            set
            {
                Set<SpecialisedObservableCollection<Contracts.Custom.Document.DocumentDetail>>(() => Attachments, ref _attachments, value);
            }
        }

        private SupplierOrderDetailViewModel _companyDetails;
        public SupplierOrderDetailViewModel CompanyDetails
        {
            get
            {
                return _companyDetails;
            }
            set
            {
                Set<SupplierOrderDetailViewModel>(() => CompanyDetails, ref _companyDetails, value);
            }
        }

        /// <summary>
        /// True only while OnEmailAddressChanged runs Validate, so bindings can tell that check
        /// apart from others.
        /// </summary>
        private bool _isValidatingEmail;
        public bool IsValidatingEmail
        {
            get { return _isValidatingEmail; }
            set
            {
                Set<bool>(() => IsValidatingEmail, ref _isValidatingEmail, value);
            }
        }

        /// <summary>
        /// Turning email on or off marks the dialog dirty. Only while this is true does the
        /// validation rule report errors.
        /// </summary>
        private bool _isEmail;
        public bool IsEmail
        {
            get { return _isEmail; }
            set
            {
                if (Set<bool>(() => IsEmail, ref _isEmail, value))
                {
                    AddIsDirty();
                    if (IsEmail)
                    {
                        // When email is switched on, the stored validity is recomputed from the
                        // trimmed text against the shared email pattern. A blank box counts as
                        // valid.
                        _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? Regex.IsMatch(EnterEmailAddress.Trim(),
                       EnumsHelper.GetKeyValue<RegexType>(RegexType.Email)) : true;
                    }
                }
            }
        }

        private string _enterEmailAddress;
        public string EnterEmailAddress
        {
            get
            {
                return _enterEmailAddress;
            }
            set
            {
                // Unlike the dirty check on notes, every real change marks the dialog dirty here,
                // including clearing the box.
                if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                {
                    AddIsDirty();
                    _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? Regex.IsMatch(EnterEmailAddress.Trim(),
                       EnumsHelper.GetKeyValue<RegexType>(RegexType.Email)) : true;
                    // Re-runs the rules so the error on this property follows the new text.
                    Validate();

                }
            }
        }

        private ObservableCollection<string> _cCRecepientsList;
        public ObservableCollection<string> CCRecipientsList
        {
            get
            {
                return _cCRecepientsList;
            }
            set
            {
                Set(() => CCRecipientsList, ref _cCRecepientsList, value);
            }
        }

        private bool _isPrint;
        public bool IsPrint
        {
            get
            {
                return _isPrint;
            }
            set
            {
                if (Set(() => IsPrint, ref _isPrint, value))
                {
                    AddIsDirty();
                }
            }
        }
        private bool _isValidEmail = true;
        #endregion

        #region COMMANDS
        /// <summary>
        /// Holds the id returned by SendLandingFormEmail after the last save.
        /// </summary>
        private string _requestId;

        /// <summary>
        /// Callback from the caller; it is invoked on Close and after Save.
        /// </summary>
        private Action CloseParent;

        private RelayCommand _onEmailAddressChangedCommand;
        public RelayCommand OnEmailAddressChangedCommand
        {
            get { return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged)); }
        }
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save()));


        #endregion
        public LandingFormCommunicationViewModel() : base("Send Communication", "Send Communication", null)
        {

        }

        protected override void Initialise()
        {
            // The collection is bound to the navigation context and keeps its own busy counter,
            // separate from this view model's.
            Attachments = new SpecialisedObservableCollection<Contracts.Custom.Document.DocumentDetail>(NavigationContext);
            CompanyDetails = new SupplierOrderDetailViewModel();
            CCRecipientsList = new ObservableCollection<string>();
            // Any add, remove or clear of a Cc address marks the dialog dirty.
            CCRecipientsList.CollectionChanged += CCRecipientsList_CollectionChanged;
            AddValidationRules();
            base.Initialise();
        }
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException if any of the three keys is missing.
        /// The supplier details and the attachments are then loaded one after the other with the
        /// same current token.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    var param = parameter as Dictionary<string, object>;
                    landingFormId = param["LandingFormIdentier"].ToString();
                    orderLineIds = param["OrderLineNumbers"] as List<string>;
                    CloseParent = param["ActionDetail"] as Action;
                }
            }
            var token = GetCurrentCancellationToken();
            await GetSupDetailsAsync(token);
            await GetAttachmentsAsync(token);
        }

        /// <summary>
        /// Runs the parent close callback before this dialog closes itself.
        /// </summary>
        public override void Close()
        {
            CloseParent?.Invoke();
            base.Close();
        }

        private async Task GetSupDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(landingFormId))
            {
                AddIsBusy();
                try
                {
                    Details = await VMService.DataService.PurchasingDataserviceAPI.GetSupDetailsForROG(landingFormId, token);
                }
                catch (OperationCanceledException)
                {
                    // Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Busy is raised on Attachments rather than the whole view model, so only the attachment
        /// list shows loading. The results are appended to any items already present.
        /// </summary>
        private async Task GetAttachmentsAsync(CancellationToken token)
        {
            if (orderLineIds != null && orderLineIds.Any())
            {
                Attachments.AddIsBusy();
                try
                {
                    var request = new GetDocumentDetailsForLandingFormRequest
                    {
                        OrderLineIds = orderLineIds
                    };
                    Attachments.AddRange(await VMService.DataService.PurchasingDataserviceAPI.GetDocumentDetailsForLandingForm(request, token));
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    Attachments.RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Validate runs between the IsValidatingEmail flags, and RaiseCommandChanges refreshes
        /// command availability. A trimmed address that matches the email pattern is then moved
        /// into the Cc list, and the box is cleared.
        /// </summary>
        private void OnEmailAddressChanged()
        {
            IsValidatingEmail = true;
            Validate();
            IsValidatingEmail = false;
            RaiseCommandChanges();
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) &&
              Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue<RegexType>(RegexType.Email)))
            {
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
            }
        }
        private void CCRecipientsList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventArgument)
        {
            AddIsDirty();
        }
        /// <summary>
        /// The rule is active only when IsEmail is true. It reports an address that does not match
        /// the email pattern. Otherwise it requires at least one Cc address once Details has loaded
        /// with a blank Email. While Details is null, no Cc address is demanded.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => EnterEmailAddress), () =>
            {
                if (IsEmail && !string.IsNullOrWhiteSpace(EnterEmailAddress) && !Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue<RegexType>(RegexType.Email)))
                {
                    return "Entered email address is invalid.";
                }
                else if (IsEmail && Details != null && string.IsNullOrWhiteSpace(Details.Email) && (CCRecipientsList == null || !CCRecipientsList.Any()))
                {
                    return "Cc email is mandatory";
                }
                return null;
            });
        }
        /// <summary>
        /// Attachment ids are sent only when both SelectedItem and SelectedItems are set. The
        /// parent close callback and CloseAfterSave run after the call, whether it returned or was
        /// cancelled.
        /// </summary>
        private async Task Save()
        {
            var request = new EvraTo.DataServices.Shared.Contracts.Purchasing.LanFormComRequest();
            request.AttachmentDocumentIds = new List<string>();
            if (Attachments.SelectedItem != null && Attachments.SelectedItems.Any())
            {
                request.AttachmentDocumentIds.AddRange(Attachments.SelectedItems.Select(x => x.EttId).ToList());
            }
            request.CcRecipients = new List<string>();
            request.CcRecipients.AddRange(CCRecipientsList);
            request.LandingFormId = landingFormId;

            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                _requestId = await VMService.DataService.PurchasingDataserviceAPI.SendLandingFormEmail(request, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            if (CloseParent != null)
            {
                CloseParent();
            }

            CloseAfterSave();
        }
        /// <summary>
        /// Clears and releases the collections and child view model so they can be collected.
        /// Clearing the Cc list raises CollectionChanged one last time.
        /// </summary>
        public override void Cleanup()
        {
            if (Details != null)
            {
                Details = null;
            }
            if (Attachments != null)
            {
                Attachments.Clear();
                Attachments = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_onEmailAddressChangedCommand != null)
            {
                _onEmailAddressChangedCommand = null;
            }
            if (orderLineIds != null)
            {
                orderLineIds.Clear();
                orderLineIds = null;
            }
            if (CompanyDetails != null)
            {
                // The child view model gets its own Cleanup before the reference is dropped.
                CompanyDetails.Cleanup();
                CompanyDetails = null;
            }
            if (CCRecipientsList != null)
            {
                CCRecipientsList.Clear();
                CCRecipientsList = null;
            }
            base.Cleanup();
        }

    }

}

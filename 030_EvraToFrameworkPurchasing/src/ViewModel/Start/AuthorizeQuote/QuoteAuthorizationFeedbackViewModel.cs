/*
 * Wizard step that collects a rejection reason and free-text comments for a quote authorisation
 * and copies them into the shared AuthoriseQuoteRequest. The constructor starts loading the reason
 * lookups for the supplier rejection reason type, and the list fills in when that asynchronous
 * call completes. Each time the step is selected, validation is reset and two mandatory rules are
 * added again. GoNext writes the chosen reason's description and the comments into the request.
 * Changing either input marks the step dirty and calls RaiseCommandChanges so command availability
 * is re-evaluated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthorizeQuote
{
    public class QuoteAuthorizationFeedbackViewModel : WizardStepViewModel
    {
        #region Fields

        /// <summary>
        /// Lookup list offered for selection; GetPreferredSupplierRejectionReasons replaces it
        /// whole rather than changing it in place.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _preferredSupplierRejectionReasons;
        private Lookup _selectedPreferredSupplierRejectionReason;
        private string _rejectionReasonComments;

        #endregion Fields

        #region Properties

        public SpecialisedObservableCollection<Lookup> PreferredSupplierRejectionReasons
        {
            get { return _preferredSupplierRejectionReasons; }
            set { Set(() => PreferredSupplierRejectionReasons, ref _preferredSupplierRejectionReasons, value); }
        }

        public Lookup SelectedPreferredSupplierRejectionReason
        {
            get { return _selectedPreferredSupplierRejectionReason; }
            set
            {
                // MvvmLight's Set returns true only when the value actually changed, so choosing
                // the same reason again neither marks the step dirty nor refreshes commands.
                if (Set(() => SelectedPreferredSupplierRejectionReason, ref _selectedPreferredSupplierRejectionReason, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public string RejectionReasonComments
        {
            get { return _rejectionReasonComments; }
            set
            {
                if (Set(() => RejectionReasonComments, ref _rejectionReasonComments, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        #endregion Properties

        #region Constructors

        public QuoteAuthorizationFeedbackViewModel(INavigationContext context, System.Action raiseCommandChangesAction, AuthoriseQuoteRequest authoriseQuoteRequest)
            : base(context, "Feedback", raiseCommandChangesAction, authoriseQuoteRequest)
        {
            // The reason type key comes from the enum through EnumsHelper. The returned task is
            // not awaited, so the constructor returns before the list is loaded.
            List<string> reasonType = new List<string> { EnumsHelper.GetKeyValue(ReasonType.SupplierRejectReason) };
            var task = GetPreferredSupplierRejectionReasons(reasonType);
        }

        /// <summary>
        /// Parameterless form for the designer; it fills sample data only in design mode, and at
        /// runtime the reasons list stays null.
        /// </summary>
        public QuoteAuthorizationFeedbackViewModel()
        {
            if (IsInDesignMode)
            {
                LoadDesignTimeDataAsync();
            }
        }

        #endregion Constructors

        #region Methods

        protected override void OnSelected()
        {
            // Runs on every selection of the step, so validation is reset first and the rules are
            // then built again.
            ResetValidation();
            AddValidationRules();

            base.OnSelected();
        }

        public override void GoNext()
        {
            // SharedData is cast to AuthoriseQuoteRequest, the type handed to the base
            // constructor. With no reason selected, the description is written as an empty string
            // rather than null.
            var data = (AuthoriseQuoteRequest)this.SharedData;
            data.FeedbackComments = RejectionReasonComments;
            data.FeedbackReasonDescription = SelectedPreferredSupplierRejectionReason != null ? SelectedPreferredSupplierRejectionReason.Description : "";
        }

        private void AddValidationRules()
        {
            // Each rule is keyed by property name and returns an error message, or null when the
            // value is acceptable.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedPreferredSupplierRejectionReason), () =>
            {
                if (SelectedPreferredSupplierRejectionReason == null)
                {
                    return "Reason is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => RejectionReasonComments), () =>
            {
                // Whitespace-only comments count as empty, so "   " fails this rule.
                if (string.IsNullOrWhiteSpace(RejectionReasonComments))
                {
                    return "Comments is mandatory";
                }
                return null;
            });
        }

        /// <summary>
        /// Started from the design-time constructor. Once the reasons arrive it selects the first
        /// one, or null if the list is empty, and then sets a sample comment.
        /// </summary>
        private async void LoadDesignTimeDataAsync()
        {
            var reasonType = new List<string> { EnumsHelper.GetKeyValue(ReasonType.SupplierRejectReason) };
            await GetPreferredSupplierRejectionReasons(reasonType);
            SelectedPreferredSupplierRejectionReason = PreferredSupplierRejectionReasons.FirstOrDefault();
            RejectionReasonComments = "Design time comment";
        }

        private async Task GetPreferredSupplierRejectionReasons(List<string> reasonType)
        {
            AddIsBusy();
            // The previous current token is released, and a fresh one is created and passed to the
            // service call.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                // The service result is wrapped in a new collection and assigned through the
                // property, which raises change notification for bindings.
                PreferredSupplierRejectionReasons = new SpecialisedObservableCollection<Lookup>(await this.VMService.DataService.ShipsureMaintainerService.GetCompanyRejectionReasons(reasonType, cancelToken));
            }
            catch (OperationCanceledException) { }
            finally
            {
                // In a finally block, so the busy count is lowered however the load ends.
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            // The backing field is cleared directly, bypassing the setter, so cleanup raises no
            // dirty flag and no command refresh.
            if (_selectedPreferredSupplierRejectionReason != null)
            {
                _selectedPreferredSupplierRejectionReason = null;
            }

            if (_preferredSupplierRejectionReasons != null)
            {
                // The items are cleaned before the collection itself. The property is then set to
                // null through the setter, so bindings see the change.
                PreferredSupplierRejectionReasons.CleanupItems();
                PreferredSupplierRejectionReasons.Cleanup();
                PreferredSupplierRejectionReasons = null;
            }

            base.Cleanup();
        }
        #endregion Methods
    }
}

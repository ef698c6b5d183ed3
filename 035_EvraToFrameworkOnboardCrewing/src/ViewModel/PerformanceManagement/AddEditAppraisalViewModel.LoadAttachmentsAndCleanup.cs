/*
 * Loads an appraisal's attachment list and tears the appraisal view model down when it is
 * discarded. LoadAttachments builds the attachment collection on first use, wires its change event
 * to command-state refresh, then empties and reloads it under the busy indicator. Cleanup works in
 * the reverse direction: it first stops message delivery, then detaches event handlers, cleans up
 * or clears each child collection and view model, and drops the references. The base class
 * teardown runs last.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Xml.Serialization;
using Telerik.Windows.Documents.Spreadsheet.Model.Printing;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using App = EvraTo.Framework.OnboardCrewing;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// Cancelling through the token ends the load quietly; any other exception still propagates
        /// to the caller once the busy state has been lifted.
        /// </summary>
        private async Task LoadAttachments(string cahId, string vesselId, CancellationToken token)
        {
            // The collection is created only once, so RaiseCommandChanges is subscribed only once
            // even across repeated loads. cahId and vesselId only take effect on this first call;
            // later calls refresh using the parameters captured here.
            if (Attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = cahId,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.Appraisal,
                    Category = DocumentCategory.Appraisal,
                    EtxId = "GLAS00000116"
                });
                Attachments.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            // Paired with RemoveIsBusy in the finally block, so the busy state ends after success,
            // cancellation or failure alike.
            AddIsBusy();
            try
            {
                // Existing items are cleaned up and removed before the refresh, so entries from an
                // earlier load do not remain next to the reloaded ones.
                Attachments.CleanupItems();
                Attachments.Clear();
                await Attachments.RefreshItems(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion Methods

        #region Overrides

        /// <summary>
        /// Null checks let teardown run whatever subset of fields was actually created. Each field
        /// is set to null after its own cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Each unregistration has to name the same message type, token and handler used at
            // registration. Otherwise the handler stays registered and later messages, such as a
            // print request, could still reach this discarded instance.
            Messenger.Default.Unregister<AppraisalTrainingNeedsViewModel>(this, "TrainingNeedRecord", AddTrainingNeed);

            Messenger.Default.Unregister<CrewObjectiveReviewViewModel>(this, "AddEditAppraisalSaveReviewObjective", AddObjective);

            Messenger.Default.Unregister<object>(this, "AttachmentAppraisalChanged", OnAttachmentAppraisalChanged);

            Messenger.Default.Unregister<bool>(this, "ReopenAppraisalToken", CloseAfterReopen);

            Messenger.Default.Unregister<PrintAppraisalRequest>(this, "PrintRequest", PrintAprpaisalReport);

            #region Cleanup Appraisal

            // Nested view models get Cleanup so they can release their own resources. Plain lists
            // are only cleared.
            if (_sectionsQuestionsList != null)
            {
                _sectionsQuestionsList.Cleanup();
                _sectionsQuestionsList = null;
            }
            if (_commentsCollection != null)
            {
                _commentsCollection.Cleanup();
                _commentsCollection = null;
            }

            #endregion Cleanup Appraisal
            if (ReasonList != null)
            {
                ReasonList.Clear();
                ReasonList = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_columnsList != null)
            {
                _columnsList.Clear();
                _columnsList = null;
            }
            if (_formDetails != null)
            {
                _formDetails.Cleanup();
                _formDetails = null;
            }
            if (_objectiveReviewList != null)
            {
                // Detaches the handler from a ToList snapshot of the items before Cleanup runs, so
                // item property changes no longer call back into this view model.
                _objectiveReviewList.ToList().ForEach(x => x.PropertyChanged -= ObjectiveReview_PropertyChanged);
                _objectiveReviewList.Cleanup();
                _objectiveReviewList = null;
            }
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
            if (_appraisalConfirmationTypeList != null)
            {
                _appraisalConfirmationTypeList.Cleanup();
                _appraisalConfirmationTypeList = null;
            }
            if (_crewDetails != null)
            {
                _crewDetails.Cleanup();
                _crewDetails = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Clear();
                _refreshParameter = null;
            }
            if (_appraisalFormTypeList != null)
            {
                _appraisalFormTypeList.Cleanup();
                _appraisalFormTypeList = null;
            }
            if (_selectedForm != null)
            {
                _selectedForm.Cleanup();
                _selectedForm = null;
            }
            if (_recommendedTrainingList != null)
            {
                // Unsubscribing before Cleanup stops changes made while the collection is being
                // torn down from reaching OnCollectionChanged.
                _recommendedTrainingList.CollectionChanged -= OnCollectionChanged;
                _recommendedTrainingList.Cleanup();
                _recommendedTrainingList = null;
            }
            if (_reviewBysList != null)
            {
                _reviewBysList.Clear();
                _reviewBysList = null;
            }
            if (_currentUser != null)
            {
                _currentUser = null;
            }
            // Commands and validation state are released unconditionally. Assigning null is
            // harmless even when they were never created.
            _saveAsDraftCommand = null;
            _saveCommand = null;
            _navigateActiveTrainingCommand = null;
            _navigateActiveObjectiveCommand = null;
            _showAttachmentsCommand = null;
            _validationAppraisalDetails = null;
            // The attachment collection built by LoadAttachments is cleaned up and released here.
            // A later LoadAttachments call would create a fresh one with a new event subscription.
            if (Attachments != null)
            {
                Attachments.Cleanup();
                Attachments = null;
            }
            if (_rankNotApplicableForPromotion != null)
            {
                _rankNotApplicableForPromotion.Clear();
                _rankNotApplicableForPromotion = null;
            }
            if (_appraisalTypeList != null)
            {
                _appraisalTypeList.Clear();
                _appraisalTypeList = null;
            }
            if(_selectedAppraisalType != null)
            {
                _selectedAppraisalType = null;
            }
            if (_crewLookup != null)
            {
                _crewLookup.Cleanup();
                _crewLookup = null;
            }
            if (_appraisalItemDetailsList != null)
            {
                _appraisalItemDetailsList.Clear();
                _appraisalItemDetailsList = null;
            }
            if (_ratingsList != null)
            {
                _ratingsList.Cleanup();
                _ratingsList = null;
            }
            // Called last so the base class teardown runs only after this class has released
            // everything it owns.
            base.Cleanup();
        }

        #endregion Overrides
    }
}

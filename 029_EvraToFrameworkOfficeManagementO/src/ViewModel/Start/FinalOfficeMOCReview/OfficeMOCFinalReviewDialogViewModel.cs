/*
 * Drives a dialog for reviewing the task escalations of an office management-of-change record.
 * Refresh stores the navigation parameter, builds the escalation collection from its ModId,
 * VesselId and RoleId, then refreshes it. The collection calls back into RaiseCommandChanges, so
 * the save command is re-evaluated as items change. Saving validates, sends the collection's save
 * objects to the data service in the background, alerts the user, broadcasts the ModId on the
 * "ModIdStatusUpdated" token and closes on success. Cleanup releases the collection and the cached
 * command.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.FinalOfficeMOCReview
{
    public class OfficeMOCFinalReviewDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by a Refresh argument of this type; any other argument leaves the earlier value
        /// in place.
        /// </summary>
        private OfficeManagementOfChangeParameter _reqParameter;
        private ReviewOfficeEscalationDetailsCollectionViewModel _escalateDetails;
        private RelayCommand _saveFinalReviewCommand;


        #region Properties

        public ReviewOfficeEscalationDetailsCollectionViewModel EscalateDetails { get => _escalateDetails; set => Set(() => EscalateDetails, ref _escalateDetails, value); }

        #endregion



        #region Command Properties


        public RelayCommand SaveFinalReviewCommand
        {
            // Built lazily on first access, so after Cleanup clears the field a new command is
            // created on the next read.
            get { return _saveFinalReviewCommand ?? (_saveFinalReviewCommand = new RelayCommand(SaveFinalReview, CanSaveFinalReview)); }
        }


        #endregion



        public OfficeMOCFinalReviewDialogViewModel() : base("Review Escalation", "Review Escalation", (EvraTo.Framework.Common.Model.Icons.BaseIconViewModel)null)
        {

            // Only the designer gets these two sample rows; at run time the list stays empty until
            // Refresh supplies a parameter.
            if (IsInDesignMode)
            {
                ReviewOfficeEscalationDetailsCollectionViewModel items = new ReviewOfficeEscalationDetailsCollectionViewModel(NavigationContext.DesignContext());

                items.Add(new Common.Module.ViewModelBase.OfficeManagementOfChange.ReviewOfficeMOCTaskEscalationViewModel(NavigationContext.DesignContext())
                {
                    MedId = "D90200005395",
                    VesId = "GLAS00010198",
                    ModId = "GLAS0000001",
                    RoleName = "Super Admin",
                    Status = "Pending",
                    EscalateToName = "Alex Morgan",
                    EscalationApprovedOn = new System.DateTime(2023, 8, 14),
                });

                items.Add(new Common.Module.ViewModelBase.OfficeManagementOfChange.ReviewOfficeMOCTaskEscalationViewModel(NavigationContext.DesignContext())
                {
                    MedId = "D90200005396",
                    VesId = "GLAS00010198",
                    ModId = "GLAS0000001",
                    RoleName = "Super Admin",
                    Status = "Pending",
                    EscalateToName = "Jordan Lee",
                    EscalationApprovedOn = new System.DateTime(2023, 8, 15),
                });
                EscalateDetails = items;
            }
        }

        protected override void Refresh(object parameter)
        {
            // Order matters: InitialiseEscalationList needs _reqParameter, and refreshing needs
            // the collection it creates.
            ExtractParameters(parameter);
            InitialiseEscalationList();
            RefreshEscalationList();
        }


        public override void RaiseCommandChanges()
        {
            SaveFinalReviewCommand?.RaiseCanExecuteChanged();
        }

        public override bool Validate()
        {
            bool isValid = true;
            if (_escalateDetails != null)
            {
                isValid &= _escalateDetails.Validate();
            }
            // The non-short-circuit & runs base validation even when the collection fails, so an
            // invalid collection with a valid base still gives false after both checks ran.
            return base.Validate() & isValid;
        }



        private void RefreshEscalationList()
        {
            if (_escalateDetails != null)
            {
                _escalateDetails.Refresh();
            }
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is OfficeManagementOfChangeParameter)
            {
                _reqParameter = parameter as OfficeManagementOfChangeParameter;
            }
        }

        private void InitialiseEscalationList()
        {
            // The collection is built once; later Refresh calls reuse it instead of rebuilding it
            // from a new parameter.
            if (_escalateDetails == null && _reqParameter != null)
            {
                EscalateDetails = new ReviewOfficeEscalationDetailsCollectionViewModel(
                    NavigationContext, _reqParameter.ModId, _reqParameter.VesselId, _reqParameter.RoleId) { ExternalChanges = RaiseCommandChanges };
            }
        }


        #region Command Actions

        /// <summary>
        /// Enabled only when at least one item reports itself dirty; an empty or missing collection
        /// disables saving.
        /// </summary>
        private bool CanSaveFinalReview() => EscalateDetails != null && EscalateDetails.Any(x => x.CheckIsDirty());

        private void SaveFinalReview()
        {
            if (Validate())
            {
                // The task is discarded so the command returns at once while the save finishes in
                // the background.
                _ = SaveAsync(); ;
            }
        }

        private async Task SaveAsync()
        {
            AddIsBusy();

            // Any token from an earlier save is released before a new one is created for this
            // request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<bool> result = null;
            // ReviewEscalations is null when the collection is missing or empty.
            var request =new SaveMocTaskEscalationReviewRequest() { ReviewEscalations = GetRequestObjectForSave() };
            try
            {
                if (request != null)
                {
                    result = await VMService.DataService.OfficeMOCServiceCoreAPI.SaveMocTaskEscalationReview(request, token);
                }
            }
            catch (System.OperationCanceledException)
            {
                // Do Nothing
            }
            finally
            {
                // The busy indicator is removed whether the call completes, throws or is
                // cancelled.
                RemoveIsBusy();
            }

            // A cancelled call leaves result null, so it ends in the failure alert.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Review escalation details saved successfully");
                // Listeners registered for this token receive the ModId whose status changed.
                Messenger.Default.Send<string>(_reqParameter.ModId, "ModIdStatusUpdated");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Review escalation details failed");
            }
        }

        private System.Collections.Generic.List<OfficeMOCReviewEscalationDetail> GetRequestObjectForSave()
        {
            if (EscalateDetails != null &&
                EscalateDetails.Any())
            {
                // The field and the property refer to the same collection here, so the checks
                // above cover it.
                return _escalateDetails.GetSaveObject();
            }
            return null;
        }

        public override void Cleanup()
        {
            if (_reqParameter != null)
            {
                _reqParameter = null;
            }

            if (EscalateDetails != null)
            {
                // The collection is cleaned up before the property is cleared, while it can still
                // be reached.
                EscalateDetails.Cleanup();
                EscalateDetails = null;
            }

            // Cleared so that the next read of SaveFinalReviewCommand creates a new command.
            _saveFinalReviewCommand = null;

            base.Cleanup();
        }

        #endregion Command Actions



    }
}

/*
 * Loads the crew rows of one crew requirement, lets the user set each row's recruitment status and
 * rejection reason, and saves all rows in one update call. RefreshAsync reads a requirement id, a
 * recruitment id and a completion callback from its parameter. It loads the status and
 * rejection-reason lookups together, then starts loading the rows. Each row's property changes
 * re-evaluate SaveCommand, which is enabled only while rows exist and the navigation context is
 * dirty. Saving validates every row and builds one request per row. After a successful update it
 * either calls the callback or sends a messenger notification, then closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Recruitment;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    /// <summary>
    /// Navigation view model created with no icon; all its data arrives through RefreshAsync, so
    /// the fields below stay empty until that runs.
    /// </summary>
    public class UpdateCrewRequirementStatusViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Requirement id taken from the refresh parameter; used to fetch the rows and sent as
        /// RecruitmentId in every save request.
        /// </summary>
        private string _reqId;
        /// <summary>
        /// RccId of the row that is locked to Proposed on load; when set, saving requires that row
        /// to still be Proposed.
        /// </summary>
        private string _recruitmentId;
        /// <summary>
        /// Callback from the refresh parameter, called after a save in which every row is Rejected
        /// or Surplus; its first argument is always true and the second tells whether all rows are
        /// Rejected.
        /// </summary>
        private Action<bool, bool> _statusUpdated;
        /// <summary>
        /// Status identifiers compared with row and request statuses; a row selected with any
        /// status other than the rejected one loses its rejection reason on save.
        /// </summary>
        private const string RejectedRecruitmentStatusId = "GLAS00000001";
        private const string SurplusRecruitmentStatusId = "GLAS00000003";
        private SpecialisedObservableCollection<CrewRecruitmentDetailsWrapper> _crewList;
        private List<Lookup> _crewRecruitmentStatusList;
        private List<Lookup> _rejectionReasonList;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties

        public SpecialisedObservableCollection<CrewRecruitmentDetailsWrapper> CrewList
        {
            get { return _crewList; }
            set { Set(() => CrewList, ref _crewList, value); }
        }

        public List<Lookup> CrewRecruitmentStatusList
        {
            get { return _crewRecruitmentStatusList; }
            set { Set(() => CrewRecruitmentStatusList, ref _crewRecruitmentStatusList, value); }
        }

        public List<Lookup> RejectionReasonList
        {
            get { return _rejectionReasonList; }
            set { Set(() => RejectionReasonList, ref _rejectionReasonList, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; RaiseCommandChanged does nothing until then, and
                // Cleanup drops it so the next access builds a new one.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveCrewRecruitmentDetails, CanSaveCrewRecruitmentDetails));
            }
        }

        #endregion

        #region ViewModel Construction

        public UpdateCrewRequirementStatusViewModel() : base("Update Recruitment Status", "", (BaseIconViewModel)null)
        {
        }

        #endregion

        #region Methods
        public override async Task RefreshAsync(object parameter)
        {
            // Replaces any earlier token so each refresh runs on its own; the row load reads this
            // same token back through GetCurrentCancellationToken.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            // Both lookups load in parallel and must finish before the rows load, so the status
            // and reason lists are in place when rows appear.
            await Task.WhenAll(GetCrewRecruitmentStatus(token), GetRejectionReason(token));

            // Expected layout: "Parameter" holds a dictionary with "RequirementId" and
            // "RecruitmentId" strings, and "Action" holds the callback; a missing key throws
            // KeyNotFoundException and a wrong type throws InvalidCastException.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var param = parameter as Dictionary<string, object>;

                var inputParameters = (Dictionary<string, object>)param["Parameter"];
                _reqId = (string)inputParameters["RequirementId"];
                _recruitmentId = (string)inputParameters["RecruitmentId"];

                _statusUpdated = (Action<bool, bool>)param["Action"];

                // The returned task is stored but not awaited, so RefreshAsync completes while the
                // rows are still loading; the busy indicator covers that load.
                var data = GetCrewRecruitmentData();
            }
        }

        private async Task GetCrewRecruitmentData()
        {
            try
            {
                List<CrewRecruitmentDetails> localCrewList = null;

                AddIsBusy();

                // With a blank requirement id no request is made and the list below ends up empty.
                if (!string.IsNullOrWhiteSpace(_reqId))
                {
                    localCrewList = await VMService.DataService.CrewingDataserviceAPI.GetRequirementCrewDetailsById(_reqId, false, GetCurrentCancellationToken());
                }

                if (CrewList == null)
                {
                    CrewList = new SpecialisedObservableCollection<CrewRecruitmentDetailsWrapper>();
                }

                // Reuses the existing collection instead of replacing it, so each load starts from
                // an empty list.
                CrewList.Clear();

                if (localCrewList != null && localCrewList.Any())
                {
                    CrewList.AddRange(localCrewList.Select(x => new CrewRecruitmentDetailsWrapper(x, NavigationContext, false)));
                }


                // Every row reports its property changes to the save command so its enabled state
                // follows edits; each row then gets SetStartMarkDirty.
                if (CrewList != null && CrewList.Any())
                    CrewList.ToList().ForEach(x =>
                    {
                        x.PropertyChanged += RaiseCommandChanged;

                        x.SetStartMarkDirty();
                    });

                if (CrewList != null && CrewList.Any())
                {
                    // The row whose RccId equals the recruitment id is fixed at Proposed: its
                    // status is locked, the rejection field is hidden and its reason cleared.
                    CrewList.Where(x => x.RccId == _recruitmentId).ToList().ForEach(y =>
                    {
                        y.CanModifyStatus = false;
                        y.RecruitmentStatusId = EnumsHelper.GetKeyValue(CrewRequirementStatus.Proposed);
                        y.RecruitmentStatus = EnumsHelper.GetDescription(CrewRequirementStatus.Proposed);
                        y.IsRejectionVissible = false;
                        y.RccRejectionReasonId = null;
                        y.RccRejectionReason = null;
                    });
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanSaveCrewRecruitmentDetails()
        {
            // True only when at least one row is loaded and the navigation context reports
            // changes; a null context keeps saving disabled.
            return CrewList != null && CrewList.Any() && NavigationContext != null && NavigationContext.IsDirty;
        }

        private void RaiseCommandChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Keeps the previous list when the call is cancelled or returns nothing; only a non-empty
        /// result replaces it.
        /// </summary>
        private async Task GetCrewRecruitmentStatus(CancellationToken token)
        {
            List<Lookup> statusList = null;

            AddIsBusy();

            try
            {
                statusList = await VMService.DataService.CrewingDataserviceAPI.GetCrewRecruitmentStatusList(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (statusList != null && statusList.Any())
            {
                if (CrewRecruitmentStatusList == null)
                {
                    CrewRecruitmentStatusList = new List<Lookup>();
                }
                CrewRecruitmentStatusList = statusList;
            }
        }

        private async Task GetRejectionReason(CancellationToken token)
        {
            List<TableAttribute> data = new List<TableAttribute>();

            AddIsBusy();

            try
            {
                // Reasons come from the shared table attributes of the rejection reason table;
                // each BitValue becomes the lookup identifier as text, which SaveAfterValidation
                // converts back to a number.
                data = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewRecruitmentRejectionReason), token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                RejectionReasonList = data.Select(x => new Lookup
                {
                    Identifier = x.BitValue.ToString(),
                    Description = x.AttributeName
                }).ToList();
            }
        }

        private void SaveCrewRecruitmentDetails()
        {
            // Every row is validated here first because All below stops at the first invalid row;
            // without this loop the rows after it would not show their errors.
            CrewList.ToList().ForEach(x =>
            {
                RaisePropertyChanged(x.RccRejectionReason);
                RaisePropertyChanged(x.RecruitmentStatus);
                x.Validate();
            });

            if (CrewList.All(x => x.Validate()))
            {
                // Without a recruitment id any valid set of rows is saved. With one, the locked
                // row must still be Proposed, otherwise an alert is shown and nothing is saved.
                if (string.IsNullOrWhiteSpace(_recruitmentId))
                {
                    SaveAfterValidation();
                }
                else
                {
                    if (CrewList.Any(x => x.RecruitmentStatusId == EnumsHelper.GetKeyValue(CrewRequirementStatus.Proposed) && x.RccId == _recruitmentId))
                    {
                        SaveAfterValidation();
                    }
                    else
                    {
                        VMService.DialogService.Alert("Planned crew should be accepted");
                    }
                }
            }
        }

        private async void SaveAfterValidation()
        {
            // One request per row; all rows are sent together in a single update call.
            var requestList = new List<RecruitedCandidateDetailRequest>();

            if (CrewList != null && CrewList.Any())
            {
                CrewList.ToList().ForEach(x =>
                {
                    // Any row whose selected status is set and is not Rejected loses its rejection
                    // reason before the request is built. Rows with no selected status keep
                    // theirs.
                    if (x.SelectedRecruitmentStatus != null && x.SelectedRecruitmentStatus.Identifier != RejectedRecruitmentStatusId)
                    {
                        x.SelectedRejectionReason = null;
                        x.RccRejectionReasonId = null;
                    }

                    requestList.Add(new RecruitedCandidateDetailRequest
                    {
                        CrewId = x.CrewId,
                        CrewRequirementStatusId = x.RecruitmentStatusId,
                        RccId = x.RccId,
                        RejectionReason = x.SelectedRejectionReason != null && Convert.ToInt32(x.SelectedRejectionReason.Identifier) > 0 ? (int?)Convert.ToInt32(x.SelectedRejectionReason.Identifier) : null,
                        RecruitmentId = _reqId,
                        Remark = x.RccReasonNotes
                    });
                });
            }

            UpdateResponse<bool> result = null;

            if (requestList != null && requestList.Any())
            {
                // The update call gets a new token in place of the one used by the refresh.
                ReleaseCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewRecruitmentStatus(requestList, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves result null and falls into the failure alert.
                if (result != null && result.OperationSuccess)
                {
                    // Example: one Rejected and one Surplus row call the callback with (true,
                    // false); two Rejected rows give (true, true); any row with another status
                    // sends the boolean on the "UpdateRecruitmentStatusToken" channel instead and
                    // the callback is not called.
                    if (requestList.All(x => x.CrewRequirementStatusId == RejectedRecruitmentStatusId || x.CrewRequirementStatusId == SurplusRecruitmentStatusId))
                    {
                        var allCandidatesAreRejected = requestList.All(x => x.CrewRequirementStatusId == RejectedRecruitmentStatusId);
                        _statusUpdated.Invoke(true, allCandidatesAreRejected);
                    }
                    else
                    {
                        Messenger.Default.Send(result.OperationSuccess, "UpdateRecruitmentStatusToken");
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Canditate recruitment status updated successfully.");

                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Faild to update Canditate recruitment status.");
                }
            }
        }

        /// <summary>
        /// Releases the row wrappers through their own Cleanup and empties both lookup lists before
        /// the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewList != null)
            {
                _crewList.Cleanup();
                _crewList = null;
            }
            if (_crewRecruitmentStatusList != null)
            {
                _crewRecruitmentStatusList.Clear();
                _crewRecruitmentStatusList = null;
            }
            if (_rejectionReasonList != null)
            {
                _rejectionReasonList.Clear();
                _rejectionReasonList = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}

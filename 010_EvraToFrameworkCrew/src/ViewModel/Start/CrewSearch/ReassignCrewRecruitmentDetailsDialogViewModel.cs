/*
 * Dialog state for moving the selected crew to a recruitment cell and, optionally, to one
 * recruiter of that cell. Refresh reads the crew ids and a completion callback from the navigation
 * dictionary, then loads the recruiting cells. Picking a cell clears the recruiter choice and
 * loads that cell's recruiters. Changing the cell or the recruiter marks the dialog dirty, and
 * SaveCommand is enabled only while the navigation context is dirty. Save checks that a cell is
 * chosen, sends the request, reports the outcome, and on success calls the callback and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Contracts = EvraTo.Contracts;
using DataServices = EvraTo.DataServices;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class ReassignCrewRecruitmentDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region "Private Variables"
        /// <summary>
        /// Called after a successful save with true, the cell id, the cell description and the
        /// recruiter display name. The name is null when no recruiter was picked.
        /// </summary>
        private Action<bool, string, string, string> _updateSelectedCrewDetails;
        /// <summary>
        /// Filled from the "SelectedCrewList" navigation entry and sent unchanged in the save
        /// request.
        /// </summary>
        public List<string> _selectedCrewIds;
        private List<CrewPoolDetails> _recruiterCellList;
        private CrewPoolDetails _selectedRecruiterCell;
        private List<CrewPoolUserDetail> _recruitersDetailList;
        private CrewPoolUserDetail _selectedRecruiterDetail;
        #endregion

        #region "Command Private Variables"
        RelayCommand _saveCommand;
        #endregion

        #region "Public Properties"
        public List<CrewPoolDetails> RecruiterCellsList
        {
            get { return _recruiterCellList; }
            set { Set(() => RecruiterCellsList, ref _recruiterCellList, value); }
        }

        public CrewPoolDetails SelectedRecruiterCell
        {
            get { return _selectedRecruiterCell; }
            set
            {
                // Only a real change reloads the recruiters and marks the dialog dirty. The fetch
                // is not awaited, so the setter returns before the recruiters arrive.
                if (Set(() => SelectedRecruiterCell, ref _selectedRecruiterCell, value))
                {
                    FetchRecruiterDetailsAsync();                    
                    AddIsDirty();
                }
                
            }
        }

        public List<CrewPoolUserDetail> RecruitersDetailList
        {
            get { return _recruitersDetailList; }
            set { Set(() => RecruitersDetailList, ref _recruitersDetailList, value); }
        }

        public CrewPoolUserDetail SelectedRecruiterDetail
        {
            get { return _selectedRecruiterDetail; }
            set
            {
                if (Set(() => SelectedRecruiterDetail, ref _selectedRecruiterDetail, value))
                {
                    AddIsDirty();
                }
            }
        }
        #endregion

        #region "Command Public Properties"
        public RelayCommand SaveCommand
        {
            // Created on first use. CanSave is asked again whenever the navigation context's dirty
            // state changes.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region "Constructor"
        public ReassignCrewRecruitmentDetailsDialogViewModel() : base("Reassign Crew Recruitment", "Reassign Crew Recruitment")
        {
            AddPropertyValidation();
        }
        #endregion

        #region "Command Methods"
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Validate enforces the SelectedRecruiterCell rule, so the cell is non-null when the
        /// request is built. The recruiter id is sent as null when no recruiter is picked.
        /// </summary>
        private async void Save()
        {
            if (Validate())
            {
                AddIsBusy();
                bool result = false;

                SaveCrewRecruitmentRequest request = new SaveCrewRecruitmentRequest()
                {
                    CrewIds = _selectedCrewIds,
                    RecruiterId = SelectedRecruiterDetail != null ? SelectedRecruiterDetail.UserId : null,
                    RecruitmentCellId = SelectedRecruiterCell.CrewPoolId,                   
                };

                try
                {
                    // A cancelled call leaves result false, so cancellation ends in the failure
                    // alert.
                    result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewRecruitmentDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew details have been updated.");
                    if (_updateSelectedCrewDetails != null)
                    {
                        // Hands the saved cell and recruiter back to the caller before the dialog
                        // closes.
                        _updateSelectedCrewDetails(result, SelectedRecruiterCell.CrewPoolId, SelectedRecruiterCell.CrewPoolDescription,SelectedRecruiterDetail?.UserDisplayName);
                    }
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failed, "Failure! Unable to update Crew Details.");
                }

            }
        }

        /// <summary>
        /// Resets the recruiter side before loading. The current list is emptied in place, and the
        /// selected recruiter is set to null, which also marks the dialog dirty through its setter.
        /// A new list is requested only when the selected cell has a non-blank id. If the call is
        /// cancelled, the emptied list stays.
        /// </summary>
        private async Task FetchRecruiterDetailsAsync()
        {

            if (RecruitersDetailList != null && RecruitersDetailList.Any())
            {
                RecruitersDetailList.Clear();
            }

            if (SelectedRecruiterDetail != null)
            {
                SelectedRecruiterDetail = null;
            }

            if (SelectedRecruiterCell != null && !String.IsNullOrWhiteSpace(SelectedRecruiterCell.CrewPoolId))
            {
                AddIsBusy();
                try
                {
                     RecruitersDetailList = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolUserDetailsByCplId(SelectedRecruiterCell.CrewPoolId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #endregion

        #region "Get Methods"
        /// <summary>
        /// Asks only for cells of type Recruiting. The list is replaced only when the service
        /// returns rows, so an empty or cancelled result keeps the previous cells.
        /// </summary>
        public async Task GetRecruitmentCellListAsync()
        {
            List<CrewPoolDetails> result = null;
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType>() { CrewPoolType.Recruiting }, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                if (RecruiterCellsList != null && RecruiterCellsList.Any())
                {
                    RecruiterCellsList.Clear();
                    RecruiterCellsList = null;
                }
                // Select(x => x).ToList() copies the result into a new list, but the cell objects
                // themselves are the same instances.
                RecruiterCellsList = result.Select(x => x).ToList();
            }

        }
        #endregion
        #region "Private Methods"
        /// <summary>
        /// The key check stops a second call from adding a duplicate rule. The rule returns a
        /// message while no cell is chosen, and null once one is.
        /// </summary>
        private void AddPropertyValidation()
        {
            if (!ValidationRules.ContainsKey("SelectedRecruiterCell"))
            {
                ValidationRules.Add("SelectedRecruiterCell", () =>
                {                   
                    if (SelectedRecruiterCell == null)
                    {
                        return "Crew Recruter Cell is mandatory";
                    }
                    return null;
                });
            }

        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Both entries are read with direct casts, and only when the parameter is a dictionary.
        /// The cell list is loaded before base.Refresh runs. The IsDirtyChanged handler is attached
        /// on every call, whatever the parameter.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var param = parameter as Dictionary<string, object>;

                if (param == null) return;
                if (param.ContainsKey("SelectedCrewList"))
                {
                    _selectedCrewIds = (List<string>)param["SelectedCrewList"];
                }
                if (param.ContainsKey("ReassignCrewRecruitmentDetailsSaveAction"))
                {
                    _updateSelectedCrewDetails = (Action<bool, string, string, string>)param["ReassignCrewRecruitmentDetailsSaveAction"];
                }

                await GetRecruitmentCellListAsync();

            }

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// The selections are cleared through their setters, so their side effects run. Nulling the
        /// cell marks the dialog dirty and starts a fetch that finds no cell and only resets the
        /// recruiter selection.
        /// </summary>
        public override void Cleanup()
        {
            if (RecruiterCellsList != null)
            {
                RecruiterCellsList.Clear();
                RecruiterCellsList = null;
            }

            if (RecruitersDetailList != null)
            {
                RecruitersDetailList.Clear();
                RecruitersDetailList = null;
            }

            if (SelectedRecruiterCell != null)
            {
                SelectedRecruiterCell = null;
            }

            if (SelectedRecruiterDetail != null)
            {
                SelectedRecruiterDetail = null;
            }
          
           
            _saveCommand = null;
         
            base.Cleanup();
        }

        #endregion
    }
}

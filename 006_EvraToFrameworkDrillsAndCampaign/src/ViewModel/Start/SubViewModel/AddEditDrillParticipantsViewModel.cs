/*
 * Lets the user pick which crew members of a vessel attended a drill or campaign meeting and sends
 * the picked entries back to the caller. RefreshAsync reads the navigation parameter, keeps any
 * crew list passed in for editing, then loads the vessel's crew through SetCrewForJobAsync. That
 * method overlays the saved values onto matching crew and wraps each row in a participant view
 * model. Each row's attendance change updates the select-all flag and the save command. Save only
 * runs when the context is dirty and at least one row is ticked, and it posts the ticked entities
 * through the messenger under the parent id before closing.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    public class AddEditDrillParticipantsViewModel : BaseNavigationViewModel
    {

        #region Fileds
        private DrillsAndCampaignsParameter _parameter;
        /// <summary>
        /// Crew entries passed in through SharedObject; they overlay the freshly loaded crew rows
        /// with matching CrwId, and are null when the parameter carries no such list.
        /// </summary>
        private List<DrillCampaignCrewDetail> _listForEdit;

        private List<DrillCampaignCrewDetailViewModel> _participantList;

        /// <summary>
        /// Set while the select-all setter pushes its value to every row, so
        /// OnIsMeetingAttendendChanged does not recompute the select-all state from half-updated
        /// rows.
        /// </summary>
        private bool _isAllSelectedChanging;
        private bool _isAllSelected;

        private RelayCommand _saveCommand;

        #endregion

        #region Property

        public List<DrillCampaignCrewDetailViewModel> ParticipantList
        {
            get { return _participantList; }
            set { Set(() => ParticipantList, ref _participantList, value); }
        }

        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            // Rows are only touched when Set reports a real change, so assigning the current value
            // leaves individual ticks as they are.
            set
            {
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    if (this.ParticipantList != null)
                    { 
                        this._isAllSelectedChanging = true;
                        this.ParticipantList.ForEach(obj => obj.IsMeetingAttendend = value);
                        this._isAllSelectedChanging = false;
                    }
                }
            }
        }


        public RelayCommand SaveCommand
        {
            // Created on first access, so RaiseCommandChanges and Cleanup treat a null field as no
            // command yet.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(this.Save, this.CanSave)); }
        }

        #endregion

        #region Constructor

        public AddEditDrillParticipantsViewModel() : base("Edit Participant", "Edit Participant", new ResourceIcon("DrillGeometry"))
        {

        }

        #endregion

        #region Function

        public override async Task RefreshAsync(object parameter)
        {


            // A parameter of any other type becomes null here, which clears the edit list and
            // skips the crew load.
            _parameter = parameter as DrillsAndCampaignsParameter;
            if (_parameter != null && _parameter.SharedObject != null && _parameter.SharedObject is List<DrillCampaignCrewDetail>)
            {
                this._listForEdit = (List<DrillCampaignCrewDetail>)_parameter.SharedObject;
            }
            else
            {
                this._listForEdit = null;
            }

            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                // The current cancellation token is replaced before each load, so every refresh
                // runs under a new token.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();

                await this.SetCrewForJobAsync(_parameter.VesselId, token);
            }
        }

        public override void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the vessel's crew, turns each into a crew detail, overlays the saved values of
        /// matching edit entries and builds the row view models. A cancelled call leaves response
        /// null, and an empty result does the same, so ParticipantList then keeps whatever it held
        /// before.
        /// </summary>
        private async Task SetCrewForJobAsync(string vesselId, CancellationToken token)
        {
            List<JSACrewDetail> response = null;

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselJSAService.GetCrewForJob(
                                                                         new Common.Model.VesselJSA.GetCrewForJobRequest()
                                                                         {
                                                                             VesselId = vesselId,
                                                                             IsTempCrewRequired = false
                                                                         }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any() == true)
            {
                List<DrillCampaignCrewDetail> tempList = response.Select(obj => this.GetMappCrewDetail(obj)).ToList();
                if (this._listForEdit != null && this._listForEdit.Any() && tempList != null && tempList.Any() == true)
                {
                    tempList.ForEach(obj =>
                    {
                        // Matching uses object.Equals on CrwId; if the edit list holds duplicates,
                        // the first one wins. Crew missing from the edit list keep the values
                        // fetched from the service.
                        DrillCampaignCrewDetail temp = this._listForEdit.FirstOrDefault(innerObj => Equals(innerObj.CrwId, obj.CrwId));

                        if (temp != null)
                        {
                            this.MappedCrewDetail(obj, temp);
                        }
                    }
                    );
                }

                this.ParticipantList = tempList.Select(obj => new DrillCampaignCrewDetailViewModel(obj, this.NavigationContext)).ToList();
                // Each row reports attendance changes here; this drives the select-all checkbox
                // and re-evaluates the save command.
                this.ParticipantList.ForEach(obj => obj.IsMeetingAttendendChanged += this.OnIsMeetingAttendendChanged);
            }
        }

        /// <summary>
        /// A null crew gives an empty detail rather than null, so the mapped list never holds
        /// nulls.
        /// </summary>
        private DrillCampaignCrewDetail GetMappCrewDetail(JSACrewDetail jsaCrew)
        {
            if (jsaCrew != null)
            {
                bool hasLastName = !string.IsNullOrWhiteSpace(jsaCrew.LastName);
                bool hasFirstname = !string.IsNullOrWhiteSpace(jsaCrew.FirstName);

                // With both names the result is "LastName, FirstName"; with only one, that one
                // alone; with neither, CrewName stays null.
                string crewName = hasLastName && hasFirstname ? jsaCrew.LastName + ", " + jsaCrew.FirstName : hasLastName && !hasFirstname ? jsaCrew.LastName : !hasLastName && hasFirstname ? jsaCrew.FirstName : null;

                return new DrillCampaignCrewDetail()
                {
                    CrwId = jsaCrew.CrewId,
                    DepId = jsaCrew.DeptId,
                    RnkId = jsaCrew.RankId,
                    CrewName = crewName,
                    DepartmentDescription = jsaCrew.Department,
                    DepartmentShortCode = jsaCrew.DepartmentShortCode,
                    RankDescription = jsaCrew.Rank,
                    RankShortCode = jsaCrew.RankShortCode
                };

            }

            return new DrillCampaignCrewDetail();
        }

        /// <summary>
        /// Builds a new detail with every field copied from the given one, or returns null for a
        /// null input.
        /// </summary>
        private DrillCampaignCrewDetail GetClone(DrillCampaignCrewDetail entity)
        {
            if (entity != null)
            {
                return new DrillCampaignCrewDetail()
                {
                    CrewName = entity.CrewName,
                    CrwId = entity.CrwId,
                    DepartmentDescription = entity.DepartmentDescription,
                    DepartmentShortCode = entity.DepartmentShortCode,
                    DepId = entity.DepId,
                    IsDeleted = entity.IsDeleted,
                    IsMeetingAttendend = entity.IsMeetingAttendend,
                    Notes = entity.Notes,
                    RankDescription = entity.RankDescription,
                    RankShortCode = entity.RankShortCode,
                    RnkId = entity.RnkId,
                    VclId = entity.VclId,
                    VdcId = entity.VdcId
                };
            }

            return null;
        }

        /// <summary>
        /// Copies every field of the second argument onto the first, so the saved values, including
        /// attendance and notes, replace what the service returned.
        /// </summary>
        private void MappedCrewDetail(DrillCampaignCrewDetail entitySource, DrillCampaignCrewDetail entityTarget)
        {
            if (entitySource != null && entityTarget != null)
            {
                entitySource.VclId = entityTarget.VclId;
                entitySource.VdcId = entityTarget.VdcId;
                entitySource.CrwId = entityTarget.CrwId;
                entitySource.CrewName = entityTarget.CrewName;
                entitySource.RnkId = entityTarget.RnkId;
                entitySource.RankDescription = entityTarget.RankDescription;
                entitySource.RankShortCode = entityTarget.RankShortCode;
                entitySource.DepId = entityTarget.DepId;
                entitySource.DepartmentDescription = entityTarget.DepartmentDescription;
                entitySource.DepartmentShortCode = entityTarget.DepartmentShortCode;
                entitySource.Notes = entityTarget.Notes;
                entitySource.IsDeleted = entityTarget.IsDeleted;
                entitySource.IsMeetingAttendend = entityTarget.IsMeetingAttendend;
            }
        }

        private bool CanSave()
        {
            // Save needs unsaved changes in the navigation context and at least one ticked
            // participant; an empty or null list disables it.
            return this.NavigationContext != null && this.NavigationContext.IsDirty && this.ParticipantList != null && this.ParticipantList.Any(obj => obj.IsMeetingAttendend);
        }

        private void Save()
        {
            // ParentId serves as the messenger token, so only a recipient registered under that
            // same id gets the list; without it nothing is sent and the view stays open.
            if (this.CanSave() && this._parameter != null && !string.IsNullOrWhiteSpace(_parameter.ParentId))
            {
                Messenger.Default.Send(this.ParticipantList.Where(obj => obj.IsMeetingAttendend).Select(obj => obj.Entity).ToList(), (object)_parameter.ParentId);

                this.CloseAfterSave();
            }
        }

        private void OnIsMeetingAttendendChanged(object sender, System.EventArgs e)
        {
            if (!this._isAllSelectedChanging)
            {
                // Writes the backing field directly because the setter would push the value back
                // onto every row. For example, unticking one of three ticked rows sets this to
                // false without changing the other two.
                this._isAllSelected = this.ParticipantList != null && this.ParticipantList.All(obj => obj.IsMeetingAttendend);
                this.RaisePropertyChanged(() => this.IsAllSelected);
            }

            // Runs even during a bulk select-all change, so the save command tracks every tick.
            this.RaiseCommandChanges();
        }
        #endregion

        #region Dispose

        public override void Cleanup()
        {
            // Dropping the command lets a new one be created lazily if the view model is reused.
            this._saveCommand = null;

            if (this.ParticipantList != null)
            {
                this.ParticipantList.ForEach(obj =>
                {
                    obj.Cleanup();

                });
                this.ParticipantList.Clear();
                this.ParticipantList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}

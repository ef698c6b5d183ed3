/*
 * Lets the user reassign a set of crew to a regional office. Refresh reads the crew ids and a
 * result callback from a dictionary and then always loads the offices. The office request is
 * filtered by company types and global-site company types. Save sends the crew ids and the
 * selected office id to the reassign service. On success it passes the office description to the
 * callback; either way it shows an alert and closes the dialog. Loading and saving share the base
 * cancellation token, and each call releases the previous one.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// </summary>
    public class ReAssignSFCDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Written only by Save; a non-null value is treated as success.
        /// </summary>
        private List<CrewReassignActionResponse> _reassignSFCResponse;

        /// <summary>
        /// Crew ids from the SelectedCrewList key of the Refresh parameter; CanSave needs at least
        /// one.
        /// </summary>
        private List<String> _selectedCrewIds;

        private List<Lookup> _regionalOfficeList;

        /// <summary>
        /// Identifier of the chosen office, bound from the view; it may still be null when Save
        /// runs.
        /// </summary>
        private string _selectedSFC;

        /// <summary>
        /// Callback from Refresh, called after a successful save with true and the office
        /// description; it receives no office id.
        /// </summary>
        private Action<Boolean, String> _updateSelectedCrewDetails;

        #endregion Private Fields

        #region -- Public Properties --

        /// <summary>
        /// Gets the Region office list
        /// </summary>
        public List<Lookup> RegionalOfficeList
        {
            get { return _regionalOfficeList; }
            set { Set(() => RegionalOfficeList, ref _regionalOfficeList, value); }
        }

        /// <summary>
        /// Gets the Selected Region office
        /// </summary>
        public String SelectedSFC
        {
            get { return _selectedSFC; }
            set
            {
                // Only a real change marks the dialog dirty, but command state is refreshed on
                // every assignment.
                bool changed = Set(() => SelectedSFC, ref _selectedSFC, value);
                if (changed)
                {
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
        }
        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access, so RaiseCommandChanges does nothing before the view
                // binds to it.
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion -- Public Properties --

        #region -- Constructors & Destructor --

        /// <summary>
        /// Constructor
        /// </summary>
        public ReAssignSFCDialogViewModel() :
            base("Reassign SFC", "Reassign SFC", null)
        {
            if (IsInDesignMode)
            {
                // Sample office for the designer only.
                RegionalOfficeList = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Description = "Northern Regional Office", Identifier = "MUMB00000001",
                    }
                };
            }
        }
        /// <summary>
        /// Loads the regional offices
        /// </summary>
        public async Task GetRegionalOffices()
        {
            // Builds the office search request and replaces RegionalOfficeList only when offices
            // come back; a cancelled or empty result leaves the current list.
            List<Lookup> regionalOffices = null;

            CrewOfficeSearchRequest data = new CrewOfficeSearchRequest();

            // Mixes enum key values with literal codes; all four are sent as given.
            data.CompanyTypes = new List<string>() {
                EnumsHelper.GetKeyValue(CompanyTypeEnum.BGI_OFFICE),
                  EnumsHelper.GetKeyValue(CompanyTypeEnum.SFC),
                 "SFC",
                 "CSRC"
            };
            data.GlobalSiteCompanyTypes = new List<string>() {
                EnumsHelper.GetKeyValue(GlobalSiteCompanyType.ClubMan_Shared_ManningService),
                EnumsHelper.GetKeyValue(GlobalSiteCompanyType.UCM),
                EnumsHelper.GetKeyValue(GlobalSiteCompanyType.TechnicalCrew)
            };
            // Both flags are passed to the service unchanged.
            data.IsCMSBlockedNotRequired = true;
            data.IsGlobalSiteNotRequired = true;

            // Cancels a pending load or save before starting this one.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                regionalOffices = await VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(data, token);
            }
            catch (OperationCanceledException)
            {
            }
            if (regionalOffices != null && regionalOffices.Any())
            {
                RegionalOfficeList = regionalOffices;
            }
        }
        #endregion -- Constructors & Destructor --

        #region -- Overrides --

        /// <summary>
        /// Unlike the planning-cell dialog, the offices load even when the parameter is null or not
        /// a dictionary; in that case the crew ids stay null and Save stays disabled. A present
        /// dictionary must hold the keys SelectedCrewList and Action with these types.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    this._selectedCrewIds = (List<String>)param["SelectedCrewList"];
                    this._updateSelectedCrewDetails = (Action<Boolean, String>)param["Action"];
                }
            }
            await GetRegionalOffices();
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Checks only the crew ids, so a save with no office selected is allowed.
        /// </summary>
        private bool CanSave()
        {
            return _selectedCrewIds != null && _selectedCrewIds.Any();
        }

        /// <summary>
        /// Runs as the command handler; the busy indicator covers only the service call.
        /// </summary>
        private async void Save()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _reassignSFCResponse = await VMService.DataService.CrewingDataserviceAPI.CrewReassignSFC(_selectedCrewIds, SelectedSFC, token);
            }
            catch (OperationCanceledException)
            {
             }
            finally
            {
                RemoveIsBusy();
            }
            if (_reassignSFCResponse != null)
            {
                if (_updateSelectedCrewDetails != null)
                {
                    // Finds the office text by id; a null list or an unknown id gives a null
                    // description.
                    var selectedSFC = this.RegionalOfficeList != null ? this.RegionalOfficeList.FirstOrDefault(x => x.Identifier == this.SelectedSFC) : null;
                    var sfcDesc = selectedSFC != null ? selectedSFC.Description : null;
                    _updateSelectedCrewDetails(true, sfcDesc);
                }
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Reassigned SFC for selected crew successfully.");
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to reassign SFC for selected crew.");
            }
            // Closes after both the success and the failure alert.
            CloseAfterSave();
        }

        public override void RaiseCommandChanges()
        {
            // Checked because the command exists only after SaveCommand has been read.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #region * Cleanup *

        public override void Cleanup()
        {
            // Clears and then sets the list to null through the property, so bound views are
            // notified.
            if (RegionalOfficeList != null)
            {
                RegionalOfficeList.Clear();
                RegionalOfficeList = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion * Cleanup *

        #endregion -- Overrides --
    }
}

/*
 * Shows the hazardous occurrence records of the crew member picked in the working list, and opens
 * a chosen record in the HazOcs module. Refresh stores the crew id and the item, and publishes a
 * URL pointing at this crew's bio data view with the hazocc sub-tab selected. It then starts a
 * background pass that loads the module list and the crew's records side by side. Once both
 * finish, that pass decides whether navigation is allowed. OnSelected republishes the URL whenever
 * the tab is shown again, and Cleanup releases the records, the command and the stored item.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ModuleNavigation.HazOcs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Other
{
    using Module = EvraTo.Framework.Common.Model.SharedAPI.Module;
    public class CrewHazoccDetailsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Properties

        /// <summary>
        /// Holds the last refresh item that had an entity. OnSelected rebuilds the URL from it, and
        /// Cleanup calls its Cleanup.
        /// </summary>
        BaseScrollItem<CrewWorkingList> _refreshParameter = null;

        string _crewId;
        /// <summary>
        /// Fetched at most once per instance: once it is non-null, later refreshes reuse it.
        /// </summary>
        List<Module> _moduleList;

        /// <summary>
        /// False until the first refresh has loaded both lists, so NavigateCommand does nothing
        /// before then.
        /// </summary>
        bool _hasHazoccAccess;

        List<CrewHazoccDetails> _crewAllHazoccDetails;
        public List<CrewHazoccDetails> CrewAllHazoccDetails
        {
            get { return _crewAllHazoccDetails; }
            set { Set(() => CrewAllHazoccDetails, ref _crewAllHazoccDetails, value); }
        }

        CrewHazoccDetails _selectedHazocc;
        public CrewHazoccDetails SelectedHazocc
        {
            get { return _selectedHazocc; }
            set { Set(() => SelectedHazocc, ref _selectedHazocc, value); }
        }

        RelayCommand _navigateCommand;
        public RelayCommand NavigateCommand
        {
            // Created on first access and reused until Cleanup drops the field.
            get { return _navigateCommand ?? (_navigateCommand = new RelayCommand(NaivgateToHazocc)); }
        }

        #endregion


        #region Constructor


        public CrewHazoccDetailsViewModel(INavigationContext context)
            : base(context, "HAZOCC RECORDS", false)
        {

        }
        #endregion

        /// <summary>
        /// An item with no entity keeps the previous crew id, so the reload below repeats the
        /// previous crew. RefreshAsync is started but not awaited, so base.Refresh runs while the
        /// loads are still in flight.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            ExtractParameters(parameter);
            var task = RefreshAsync();
            base.Refresh(parameter);
        }
        /// <summary>
        /// Publishes nothing until some Refresh has supplied an item with an entity.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }
        private void ExtractParameters(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _crewId = parameter.Entity.CrewId;
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
            }
        }
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The CrewLastName key carries the entity's CrewSurName value. NavigateSelectedTab
                // names the sub-tab that the target view opens.
                Dictionary<string, object> paramDictionary = new Dictionary<string, object>
                {
                    { "CrewId",  parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectHazoccRecordsSubTab" }
                };
                PageSourceParameters newParameter = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = paramDictionary
                    }
                };
                SetURL(newParameter);
            }
        }

        #region Methods
        /// <summary>
        /// Both loads share the newly created token and run concurrently. SetModuleAccess waits for
        /// both, so the access flag is computed from the module list as it stands after this pass.
        /// </summary>
        async Task RefreshAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await Task.WhenAll
            (
                  GetModulesListAsync(token)
                , GetCrewHazoccDetails(token)
            );

            SetModuleAccess();
        }
        async Task GetCrewHazoccDetails(CancellationToken token)
        {
            // A null or whitespace crew id skips the load entirely and leaves the current list
            // untouched.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                
                // The old list is emptied and set to null before the request, so the view shows no
                // records while loading.
                if (CrewAllHazoccDetails != null)
                {
                    CrewAllHazoccDetails.Clear();
                    CrewAllHazoccDetails = null;
                }

                CrewHazoccDetailRequest request = new CrewHazoccDetailRequest
                {
                    CrewId = _crewId
                };

                try
                {
                    // On cancellation the property stays null. The finally block lowers the busy
                    // count whether the call succeeds, is cancelled or throws.
                    CrewAllHazoccDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewHazoccDetails(request, token);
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
        /// <summary>
        /// Runs only when HazOcs access was granted and a record is selected. The filter spans the
        /// whole incident day: an incident at 14:30 on day D gives a start of D 00:00:00 and an end
        /// of D 23:59:59. It is also narrowed to the record's incident id and vessel, and that
        /// incident is preselected.
        /// </summary>
        void NaivgateToHazocc()
        {
            if(_hasHazoccAccess && SelectedHazocc != null)
            {
                HazOcsParameter hazOcsParameter = new HazOcsParameter();
                hazOcsParameter.IncidentFilter.IncidentIds = new List<string> { SelectedHazocc.IncidentReportId};
                hazOcsParameter.IncidentFilter.StartDateTime = SelectedHazocc.IncidentDate.Value.Date;
                hazOcsParameter.IncidentFilter.EndDateTime = SelectedHazocc.IncidentDate.Value.Date.AddDays(1).AddSeconds(-1);
                hazOcsParameter.SelectedIncidentId = SelectedHazocc.IncidentReportId;
                hazOcsParameter.IncidentFilter.VesselIds = new List<string> { SelectedHazocc.VesselId };
                VMService.ModuleNavigationService.HazOcs.NavigateVesselStartExisting(hazOcsParameter);
            }
        }
        /// <summary>
        /// Raises and lowers the busy count even when the cached list is reused and no call is
        /// made.
        /// </summary>
        private async Task GetModulesListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (_moduleList == null)
                {
                    _moduleList = await VMService.ModuleService.GetModules();
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
        void SetModuleAccess()
        {
            // Requires an exact, case-sensitive module name of "HazOcs". If the module list is
            // null, access is denied.
            _hasHazoccAccess = _moduleList != null && _moduleList.Any(module => module.ModuleName == "HazOcs");
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Releases the records list, the command and the stored refresh item before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewAllHazoccDetails != null)
            {
                _crewAllHazoccDetails.Clear();
                _crewAllHazoccDetails = null;
            }

            if (_navigateCommand != null)
            {
                _navigateCommand = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}

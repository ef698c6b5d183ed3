/*
 * Refreshes and sets up the crew search screen's state. Initialise builds the filter collections
 * and reads the Crew security permissions, the experience and additional filter choices and the
 * saved-search folder path. Refresh first awaits the current user and dropdown data. If it gets a
 * CrewSearchViewModelWrapper, it ticks the matching mobilisation cell and status entries, copies
 * them into CrewFilter and runs a grid search. A saved search is applied by deserialising a JSON
 * file in the saved-search folder into a CrewSearchRequest. Every property notification first
 * re-raises the filter and grid command changes.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    using Microsoft.Practices.ServiceLocation;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModel.Crew;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Services;
    using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

    public partial class CrewSearchViewModel : DetailViewModel
    {
        /// <summary>
        /// The awaited steps run in order, and the dropdown lists read below are only used after
        /// GetAllDropDownData has completed. Any other parameter type, or null, makes the cast give
        /// null: the filter block is then skipped and only the details view is reset before
        /// base.Refresh.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            await this.GetCurrentUser();
            this.UpdateIsUserTPA();
            await this.GetAllDropDownData();
            CrewSearchViewModelWrapper parameters = parameter as CrewSearchViewModelWrapper;

            if (parameters != null)
            {
                // if from dashboard set mobilisation Cell as selected filter
                if (this.CrewFilter != null && parameters.PoolId != null)
                {
                    // Collects the PoolId once for each cell whose identifier matches it, so an
                    // unknown PoolId leaves an empty list, and that empty list becomes
                    // MobilisationCellIdList. Example: with PoolId "P1" and one cell "P1", the
                    // list is ["P1"].
                    this.SelectedMobilisationCells = this.MobilisationCellList.Where(x => x.LookUp.Identifier == parameters.PoolId).Select(x => x.LookUp.Identifier).ToList();

                    // Matching cells are ticked, but cells ticked earlier are not cleared, so the
                    // count on the next line includes them too.
                    this.MobilisationCellList.ToList().ForEach(x => 
                    {
                        if (x.LookUp.Identifier == parameters.PoolId)
                        {
                            x.IsSelected = true;
                        }
                    });

                    this.MobilisationCellList.SelectedItemCount = this.MobilisationCellList.Where(x => x.IsSelected).Count();

                    this.CrewFilter.MobilisationCellIdList = this.SelectedMobilisationCells;
                }

                // if from dashboard set crew status as selected filter
                if (!string.IsNullOrWhiteSpace(parameters.CrewOnShoreStatus))
                {
                    if (this.CrewFilter != null && this.CrewMovementTypes != null)
                    {
                        // The SignedOnShore key is widened to two statuses: both SignedOnShore and
                        // Available are put into StatusIds and ticked in CrewMovementTypes.
                        if (parameters.CrewOnShoreStatus == EnumMetadataExtensions.GetCachedKey(CrewStatus.SignedOnShore))
                        {
                            this.CrewFilter.StatusIds = new List<string>() { EnumMetadataExtensions.GetCachedKey(CrewStatus.SignedOnShore), EnumMetadataExtensions.GetCachedKey(CrewStatus.Available) };

                            this.CrewMovementTypes.ToList().Where(x => x.LookUp.Identifier == EnumMetadataExtensions.GetCachedKey(CrewStatus.SignedOnShore) || x.LookUp.Identifier == EnumMetadataExtensions.GetCachedKey(CrewStatus.Available)).ToList().ForEach(x => x.IsSelected = true);
                        }
                        else
                        {
                            // Any other status key goes into StatusIds as it is, and the list is
                            // ticked by the same key.
                            this.CrewFilter.StatusIds = new List<string>() { parameters.CrewOnShoreStatus };

                            this.CrewMovementTypes.ToList().Where(x => x.LookUp.Identifier == parameters.CrewOnShoreStatus).ToList().ForEach(x => x.IsSelected = true);
                        }

                        // The count is zeroed and SelectedStatuses rebuilt from every ticked
                        // entry, which includes entries ticked before this call. SelectedStatuses
                        // is created in Initialise, so Initialise must have run before Refresh
                        // gets here.
                        this.CrewMovementTypes.SelectedItemCount = 0;
                        this.SelectedStatuses.Clear();
                        this.SelectedStatuses.AddRange(this.CrewMovementTypes.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList());
                        this.CrewMovementTypes.SelectedItemCount = this.CrewMovementTypes.Where(x => x.IsSelected).Count();

                        // A null property name notifies listeners that all properties changed.
                        // Through the override below, it also re-raises the filter command
                        // changes.
                        this.RaisePropertyChanged(null);
                    }
                }

                // The inactive flag from the caller is applied before the commands are refreshed
                // and the search runs, so the search uses the full filter set above.
                this.IsInactive = parameters.IsIncludeInactive.Value;
                this.RaiseFilterGridSourceCommandChanges();
                this.GridSourceSearch();
            }

            // Runs on every refresh, with or without a parameter, and base.Refresh is called last.
            this.InitialiseDetailsView();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Each property notification, including the all-properties one, first re-evaluates the
        /// filter and grid commands so their enabled state follows the changed values.
        /// </summary>
        public override void RaisePropertyChanged(string propertyName = null)
        {
            this.RaiseFilterGridSourceCommandChanges();
            base.RaisePropertyChanged(propertyName);
        }

        #region override methods

        public override void Initialise()
        {
            #region Documents

            // Rows of the document collection's view are shown or hidden by DocumentFilter, and
            // selection changes go to DocumentsCollectionSelectedItemsChanged.
            this.CrewDocumentSearchCollection = new SpecialisedObservableCollection<CrewDocumentSearchDetailsViewModel>();
            this.CrewDocumentSearchCollection.View.Filter = new Predicate<object>(this.DocumentFilter);
            this.CrewDocumentSearchCollection.OnSelectedItemChanged += this.DocumentsCollectionSelectedItemsChanged;
            #endregion Documents

            // Two permission flags are read from Crew security keys and stored for later use.
            this.CanClientCrewSearchRestrict = this.VMService.ModuleService.GetSecurityKey("Crew", "28E3CF3C-6017-4B0B-A0B8-7C825FE13115").Permission;
            this.IsPlanningCellRestrict = this.VMService.ModuleService.GetSecurityKey("Crew", "7D6D0978-4B34-4ACD-868D-C1E1FC38CC2A").Permission;

            // A third Crew security key decides whether WorkingList is created at all. Without
            // that permission it is not assigned here.
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                this.WorkingList = new WorkingListsViewModel(this.NavigationContext);
            }

            // Vessel selections made in the lookup are passed back to OnSelectedVesselChanged.
            this.AllVesselLookup = new AllVesselLookupControlViewModel(this.NavigationContext, this.OnSelectedVesselChanged, false);

            // The filter request is set through its backing field, not through the CrewFilter
            // property.
            this._crewFilter = new CrewSearchRequest();
            this.AdditionalColumns = new List<CrewSearchAddtionalColumns>();
            this.SelectedDocumentsId = new SpecialisedObservableCollection<string>();
            this.SelectedRankId = new SpecialisedObservableCollection<string>();
            // Called here once at setup and again on each Refresh.
            this.InitialiseDetailsView();
            this.ColumnsVisibility = new CrewSearchGridColumnsVisibility();
            this.BindAddColumnsDropdown();
            this.CreateManageActions();
            // These selection lists start empty. Refresh clears and refills SelectedStatuses, so
            // it must exist before any Refresh.
            this.SelectedStatuses = new List<string>();
            this.SelectedNationality = new List<string>();
            this.SelectedVesselType = new List<string>();
            this.SelectedPlannningStatuses = new List<string>();
            this.CrewSearchContextMenu = new List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem>();
            this.GetContextMenu();
            this.GetVesselStatusForCrewList();
            //Advance filter
            this._isAdvancedFilterApplied = false;
            this.CrewSearchExperienceFilter = new SpecialisedObservableCollection<CrewSearchExperienceType>();
            this.ExperienceFilterList = new SpecialisedObservableCollection<CrewSearchExperienceType>();
            this.AttributeSearchFilterList = new SpecialisedObservableCollection<AttributeSearchFilterDetails>();
            // Seven experience types are set up, each with an empty description and id, except the
            // first, which has null values. They are added to ExperienceFilterList just below.
            this._dummyExperianceList = new List<CrewSearchExperienceType>()
            {
                new CrewSearchExperienceType(this.NavigationContext)
                {
                    ExperienceType = "Vesel Gen. Type",
                    ExperienceDesc = null,
                    ExperienceId = null
                },
                 new CrewSearchExperienceType(this.NavigationContext)
                {
                    ExperienceType = "Vessel Type",
                    ExperienceDesc = string.Empty,
                    ExperienceId=string.Empty
                },
                new CrewSearchExperienceType(this.NavigationContext)
                {
                    ExperienceType="Rank",
                    ExperienceDesc=string.Empty,
                    ExperienceId=string.Empty
                    },
                    new CrewSearchExperienceType(this.NavigationContext)
                {
                    ExperienceType="VMS",
                    ExperienceDesc=string.Empty,
                    ExperienceId=string.Empty
                    }
                    ,
                    new CrewSearchExperienceType(this.NavigationContext)
                {
                    ExperienceType="Engine Maker",
                    ExperienceDesc=string.Empty,
                    ExperienceId=string.Empty
                    },
                     new CrewSearchExperienceType(this.NavigationContext)
                {
                    ExperienceType="Engine Model",
                    ExperienceDesc=string.Empty,
                    ExperienceId=string.Empty
                }
                ,
                  new CrewSearchExperienceType(this.NavigationContext)
                {
                    ExperienceType="Engine Category",
                    ExperienceDesc=string.Empty,
                    ExperienceId=string.Empty
                }
            };
            this.ExperienceFilterList.AddRange(this._dummyExperianceList);
            #region engine filter

            // The engine category, maker and model lists start empty for the engine part of the
            // experience filter.
            this._engineCategory = new List<string>();
            this._engineMakerIds = new List<string>();
            this._engineModelIds = new List<string>();

            #endregion engine filter

            this.FleetList = new SpecialisedObservableCollection<SearchableDropDownItem>();

            // Three additional filters are turned into lookup entries: each identifier comes from
            // the cached key and each description from the cached description of its enum value.
            this.AdditionalFiltersList = new SpecialisedObservableCollection<LookUpWrapper>(new List<CrewSearchAdditionalFilters>()
                    {
                        CrewSearchAdditionalFilters.OutOfPool,
                        CrewSearchAdditionalFilters.VaccinatedCrew,
                        CrewSearchAdditionalFilters.ReadyForPromotion
                    }.Select(value => new LookUpWrapper()
                    {
                        LookUp = new Lookup()
                        {
                            Identifier = value.GetCachedKey(),
                            Description = value.GetCachedDescription()
                        }
                    }).ToList());

            // The saved-search folder path is stored before the saved list is loaded, since
            // ApplyCrewSearchParameterFromSavedSearchParameterJsonFile builds file paths from it.
            this._savedCrewSearchParameterPath = SharedFunctions.GetSavedCrewSearchParameterPath();
            this.SetSavedCrewSearchParameterList(null);
        }

        #endregion override methods

        /// <summary>
        /// Applies a saved search only when one is selected and its Identifier is not empty. The
        /// Identifier is used as a file name inside the saved-search folder. If the file does not
        /// exist, nothing changes.
        /// </summary>
        private void ApplyCrewSearchParameterFromSavedSearchParameterJsonFile()
        {
            //selected saved search parameter
            if (this.SelectedSavedSearchParemeter != null && !string.IsNullOrEmpty(SelectedSavedSearchParemeter.Identifier))
            {
                string selectedFileName = Path.Combine(this._savedCrewSearchParameterPath, SelectedSavedSearchParemeter.Identifier);

                if (File.Exists(selectedFileName))
                {
                    string json = File.ReadAllText(selectedFileName);
                    CrewSearchRequest crewSearchRequest = null;

                    try
                    {
                        // JSON that cannot be read is logged in the catch block and the request
                        // stays null. JSON that reads as null also stays null, and in both cases
                        // the current filter is left unchanged.
                        crewSearchRequest = JsonConvert.DeserializeObject<CrewSearchRequest>(json);
                    }
                    catch (Exception e)
                    {
                        // The message, the exception text and the exception itself are all passed
                        // to the logger.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("A problem occurred while reading crew search parameters json file.", e.Message, e);
                    }

                    if (crewSearchRequest != null)
                    {
                        // Only a request that was read successfully is handed on to fill the
                        // screen's filters.
                        this.SetCrewSearchParameterFromSavedSearchParameterJsonFile(crewSearchRequest);
                    }
                }
            }
        }
    }
}

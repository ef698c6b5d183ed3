/*
 * Handles the crew search on the propose screen: it broadcasts the picked search result, resets
 * search filters and results, loads the nationality lookup once, and keeps each multi-select
 * filter's selected-id list and count in step with its items' IsSelected flags. Clear and
 * ClearKnown both empty the result collection through ResetCrewSearchResultWithPlanning before
 * resetting their own fields. The Set*Selected helpers read the IsSelected flags, so Clear calls
 * them only after it has unset those flags. Search cancels any earlier token before it starts a
 * new SearchAsync run.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        #region EVENTS
        /// <summary>
        /// Sends two SelectionMessage types through the MvvmLight Messenger, both keyed by
        /// NavigationContext.ID: one carrying the EntityWrapper result view model and one carrying
        /// the Common.Module result view model. Each is built from the same selected entity.
        /// </summary>
        private void OnSelectedCrewSearchResultWithPlanningChanged()
        {
            SelectedItemChanged();
            EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel crewSearchResult = null;
            if (NavigationContext != null && SelectedCrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning.Entity != null)
            {
                // The entity is mapped to a CrewSearchResult contract here and mapped again to a
                // CrewSearchResult below, because each view model type wraps a different shape.
                crewSearchResult = new EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel(SelectedCrewSearchResultWithPlanning.Entity.MapToCrewSearchResultContract(), NavigationContext);

                var selectedItem = SelectedCrewSearchResultWithPlanning.Entity.GetMappedEntity<CrewDetailsForPlanning, CrewSearchResult>();
                // The EntityWrapper message goes out only when a selection exists.
                var selectedItemVM = new EntityWrapper.CrewSearchResultViewModel(selectedItem, NavigationContext, false); Messenger.Default.Send(new SelectionMessage<EntityWrapper.CrewSearchResultViewModel>(selectedItemVM, this.NavigationContext.ID));
            }

            if (NavigationContext != null)
            {
                // This send also runs when nothing is selected, with crewSearchResult still null,
                // so listeners on this context receive a null selection and can clear their view.
                Messenger.Default.Send(new SelectionMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel>(crewSearchResult, this.NavigationContext.ID));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Saving notes only refreshes command states through RaiseCommandChanges.
        /// </summary>
        private void SaveNotes()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// CanSaveNotes returns true in every case.
        /// </summary>
        private bool CanSaveNotes()
        {
            return true;
        }
        /// <summary>
        /// Puts the screen back to its initial search state: the result list is emptied, the
        /// SearchRequest flags, dates and experience filters are reset, and every multi-select
        /// filter is unticked.
        /// </summary>
        private void Clear()
        {
            ResetCrewSearchResultWithPlanning();


            SelectedCrewSearchResultWithPlanning = null;
            // The filter fields are reset only when a SearchRequest exists. OwnerPoolCmpId is set
            // through the underlying Entity.
            if (SearchRequest != null)
            {
                SearchRequest.IsPreviouslyOnBoard = false;
                SearchRequest.IsMatchRank = false;
                SearchRequest.GetSuggestedReliever = false;
                SearchRequest.AvailableFrom = null;
                SearchRequest.PreferredOnboard = null;
                SearchRequest.VesselTypeGroupExperienceRequired = null;
                SearchRequest.CompanyExperienceRequired = null;
                SearchRequest.RankExperienceRequired = null;
                SearchRequest.PlanningRestrictedStatusId = null;
                SearchRequest.IsInActive = false;
                SearchRequest.ReadyForPromotion = false;
                SearchRequest.IsOutOfPool = false;
                SearchRequest.IsExcludeOnboard = false;
                SearchRequest.IsEndorsed = false;
                SearchRequest.IsHigherLicense = false;
                SearchRequest.IsEnableMappedDocument = false;
                SearchRequest.Entity.OwnerPoolCmpId = null;

            }
            if (NationalityList != null && NationalityList.Any())
            {
                // ToList takes a copy, and ForEach runs over that copy to untick each item.
                // SelectedItemCount is then zeroed by hand.
                NationalityList.ToList().ForEach(x => x.IsSelected = false);
                NationalityList.SelectedItemCount = 0;
            }
            if (SelectedDocumentsId != null)
            {
                SelectedDocumentsId.Clear();
            }
            // The document filter is set up again for SelectedVacancy after SelectedDocumentsId
            // has been emptied.
            InitDocumentFilterLOC(SelectedVacancy);
            // When IsPlanningCellRestrict is true, the planning-cell ticks are kept as they are
            // and survive Clear.
            if (CrewPlanningCellList != null && !IsPlanningCellRestrict)
            {
                CrewPlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                CrewPlanningCellList.SelectedItemCount = 0;
            }
            if (CrewCMPCellList != null)
            {
                CrewCMPCellList.ToList().ForEach(x => x.IsSelected = false);
                CrewCMPCellList.SelectedItemCount = 0;
            }
            // All nationality flags are now false, so this empties SelectedNationality and leaves
            // its count at 0.
            SetNationalitySelected();
            if (TechnicalFleets != null && TechnicalFleets.Any())
            {
                TechnicalFleets.ToList().ForEach(x => x.IsSelected = false);
                TechnicalFleets.SelectedItemCount = 0;
            }
            // The ?.Any() == true test is false both for a null lookup and for an empty one.
            if (OwnerPoolLookup?.Any() == true)
            {
                OwnerPoolLookup.SelectedItem = null;
                OwnerPoolLookup.Reset();
            }

            // The training records are emptied and then dropped. Code that reads _trainingRecords
            // later must handle null.
            if (_trainingRecords != null)
            {
                _trainingRecords.Clear();
                _trainingRecords = null;
            }

            if (_planningDateDetails != null)
            {
                _planningDateDetails = null;
            }

            // These calls rebuild the selected-id lists from the flags that were just cleared, so
            // each list ends up empty.
            SetTechnicalFleetSelected();
            SetCrewPlanningCellsSelected();
            SetCrewCMPCellsSelected();
            // Clear sets IsInitialSearch to true and resets _isEndorsedAtStart, after the filters
            // are cleared.
            IsInitialSearch = true;
            _isEndorsedAtStart = false;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Clears only the known-crew fields (name, company number, working-list flag) and the
        /// inactive-crew option; the other filters stay set. Unlike Clear, it does not check
        /// SearchRequest for null, so SearchRequest must already exist.
        /// </summary>
        private void ClearKnown()
        {
            ResetCrewSearchResultWithPlanning();

            SearchRequest.LastName = null;
            SearchRequest.FirstName = null;
            SearchRequest.PersonalCompanyNumber = null;
            SearchRequest.IsCrewInWorkingList = false;
            IsIncludeInActiveCrews = false;
        }

        /// <summary>
        /// Reacts to a new planned-crew selection: it refreshes commands, picks the matching TBA
        /// slot, and switches the next-plan type to Slot for slot records.
        /// </summary>
        private void OnSelectedPlannedCrewChanged()
        {
            if (SelectedPlannedCrew != null)
            {
                RaiseCommandChanges();
            }
            // A TBA slot matches when its SlotId equals the planned crew's ServiceId. If several
            // slots match, the first one is selected.
            if (TBASlotList?.Any() == true && SelectedPlannedCrew != null && SelectedPlannedCrew.Entity != null
                && TBASlotList.Any(x => x.Entity.SlotId == SelectedPlannedCrew.Entity.ServiceId))
            {
                SelectedTBASlot = TBASlotList.First(x => x.Entity.SlotId == SelectedPlannedCrew.Entity.ServiceId);
            }
            bool isSlot = SelectedPlannedCrew != null && SelectedPlannedCrew.IsSlotRecord;
            if (isSlot)
            {
                // The backing field is set directly, so the change notification for IsPlanForSlots
                // is raised by hand.
                _isPlanForSlots = true;
                RaisePropertyChanged(() => IsPlanForSlots);
                NextPlanType = NextPlanType.Slot;

            }
            else if (IsDateForNextReliever)
            {
                IsDateForNextReliever = true;
            }
        }

        /// <summary>
        /// Loads nationalities only while NationalityList is null. A cancelled request is swallowed
        /// and leaves allNationalities null, so NationalityList stays null and a later call tries
        /// the load again. The busy counter is always released in finally.
        /// </summary>
        private async Task FetchNationalityDataAsync(CancellationToken token)
        {
            if (NationalityList == null)
            {
                List<Lookup> allNationalities = null;
                AddIsBusy();
                try
                {
                    allNationalities = await VMService.DataService.
                    CrewingDataserviceAPI.GetNationality(token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (allNationalities != null)
                {
                    // Each PreferredNationalities value is moved to the top of the list, in enum
                    // order. For two enum values A and B, A goes to index 0 and B to index 1. A
                    // server entry with the same identifier is removed first, so each preferred
                    // value appears once, provided the server list does not already hold that
                    // identifier twice.
                    var count = 0;
                    //insert additionalNationalitiesto allNationalities
                    foreach (PreferredNationalities x in EnumsHelper.GetValues<PreferredNationalities>())
                    {
                        var existingNationality = allNationalities.Where(nat => string.Equals(nat.Identifier, x.GetCachedKey())).FirstOrDefault();
                        if (null != existingNationality)
                        {
                            allNationalities.Remove(existingNationality);
                        }
                        allNationalities.Insert(count++, new Lookup { Identifier = x.GetCachedKey(), Description = x.GetCachedDescription() });
                    }
                }
                if (allNationalities != null)
                {
                    // Each Lookup is wrapped in a LookUpWrapper so the view can bind an IsSelected
                    // checkbox to it.
                    NationalityList = new SpecialisedObservableCollection<LookUpWrapper>(allNationalities.Select(x => new LookUpWrapper { LookUp = x }).ToList());
                }
            }
        }

        /// <summary>
        /// Rebuilds SelectedNationality from the ticked wrappers and sets SelectedItemCount to how
        /// many are ticked. For example, three ticked items give three identifiers and a count of
        /// 3. The notification uses the method's own name as the property name.
        /// </summary>
        private void SetNationalitySelected()
        {
            if (NationalityList != null)
            {
                NationalityList.SelectedItemCount = 0;
                SelectedNationality.Clear();
                SelectedNationality.AddRange(NationalityList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier));
                NationalityList.SelectedItemCount = NationalityList.Where(x => x.IsSelected).Count();
                RaisePropertyChanged("SetNationalitySelected");
                RaiseCommandChanges();
            }

        }

        /// <summary>
        /// Skipped when SelectedCrewPlanningCell is null. Each ticked cell is copied into a new
        /// Lookup that keeps only Identifier and LongDescription.
        /// </summary>
        private void SetCrewPlanningCellsSelected()
        {
            if (CrewPlanningCellList != null && SelectedCrewPlanningCell != null)
            {
                CrewPlanningCellList.SelectedItemCount = 0;
                SelectedCrewPlanningCell.Clear();
                SelectedCrewPlanningCell.AddRange(CrewPlanningCellList.Where(x => x.IsSelected).Select(x => new Lookup { Identifier = x.Identifier, LongDescription = x.LongDescription }));
                CrewPlanningCellList.SelectedItemCount = CrewPlanningCellList.Where(x => x.IsSelected).Count();
                RaisePropertyChanged("SetCrewPlanningCellsSelected");
                RaiseCommandChanges();
            }

        }

        private void SetCrewCMPCellsSelected()
        {
            if (CrewCMPCellList != null && SelectedCMPCell != null)
            {
                CrewCMPCellList.SelectedItemCount = 0;
                SelectedCMPCell.Clear();
                SelectedCMPCell.AddRange(CrewCMPCellList.Where(x => x.IsSelected).Select(x => x.Identifier));
                CrewCMPCellList.SelectedItemCount = CrewCMPCellList.Where(x => x.IsSelected).Count();
                RaisePropertyChanged("SetCrewCMPCellsSelected");
                RaiseCommandChanges();
            }

        }

        /// <summary>
        /// Same pattern for technical fleets, collecting each ticked item's Identifier, and skipped
        /// when either list is null.
        /// </summary>
        private void SetCrewTechnicalFleetsSelected()
        {
            if (TechnicalFleets != null && SelectedTechnicalFleets != null)
            {
                TechnicalFleets.SelectedItemCount = 0;
                SelectedTechnicalFleets.Clear();
                SelectedTechnicalFleets.AddRange(TechnicalFleets.Where(x => x.IsSelected).Select(x => x.Identifier));
                TechnicalFleets.SelectedItemCount = TechnicalFleets.Where(x => x.IsSelected).Count();
                RaisePropertyChanged("SetCrewTechnicalFleetsSelected");
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Like SetCrewTechnicalFleetsSelected, but it collects each item's ID and checks only
        /// TechnicalFleets for null, so SelectedTechnicalFleets must already exist.
        /// </summary>
        private void SetTechnicalFleetSelected()
        {
            if (TechnicalFleets != null)
            {
                TechnicalFleets.SelectedItemCount = 0;
                SelectedTechnicalFleets.Clear();
                SelectedTechnicalFleets.AddRange(TechnicalFleets.Where(x => x.IsSelected).Select(x => x.ID));
                TechnicalFleets.SelectedItemCount = TechnicalFleets.Where(x => x.IsSelected).Count();
                RaisePropertyChanged("SetTechnicalFleetSelected");
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// The previous token is released before a new one is created, so an earlier search still
        /// running can be cancelled. SearchAsync is started but not awaited, and Search returns at
        /// once.
        /// </summary>
        private void Search()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var searchTask = SearchAsync(token);
        }
        /// <summary>
        /// Creates the result collection the first time it is needed, then empties it and sets
        /// TotalCrewRecords to 0.
        /// </summary>
        private void ResetCrewSearchResultWithPlanning()
        {

            if (CrewSearchResultWithPlanning == null)
            {
                CrewSearchResultWithPlanning = new SpecialisedObservableCollection<CrewDetailsForPlanningViewModel>();
            }
            CrewSearchResultWithPlanning.Reset();
            TotalCrewRecords = 0;
        }

        #endregion
    }
}

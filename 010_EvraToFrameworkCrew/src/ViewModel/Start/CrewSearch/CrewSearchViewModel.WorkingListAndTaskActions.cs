/*
 * Runs the commands a user applies to the crew search results: notifications, working lists, CVs,
 * crew tasks, the experience matrix, and the document and rank filter dialogs. Each Can method
 * checks the current selection, and the matching action checks it again before it calls a
 * navigation or data service. AddCrewToWorkingList sets _isCrewAdding, which CanAddToDefaultWL
 * reads to block a second add while one is running. The filter dialogs report back through the
 * Update callbacks, which replace the selected ids and raise a change notification for every
 * property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        /// <summary>
        /// Needs exactly one selected row with a non-null Entity. It builds a "LastName, FirstName"
        /// label, for example "Smith, John", and opens the notification dialog for that crew id.
        /// </summary>
        public void AddNotification()
        {
            if (CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItemCount == 1 && CrewSearchList.SelectedItems.FirstOrDefault().Entity != null)
            {
                var nameText = CrewSearchList.SelectedItems.FirstOrDefault().Entity.LastName + ", " + CrewSearchList.SelectedItems.FirstOrDefault().Entity.FirstName;
                VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(
                    NavigationContext, CrewSearchList.SelectedItems.FirstOrDefault().Entity.CrewId, null, false, nameText);
            }
        }

        /// <summary>
        /// Unlike AddNotification, this does not check Entity, so the command can be enabled while
        /// the action does nothing.
        /// </summary>
        public bool CanAddNotification()
        {
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any() && CrewSearchList.SelectedItemCount == 1;
        }

        /// <summary>
        /// Accepts one or more selected rows, but returns false while _isCrewAdding is set by
        /// AddCrewToWorkingList.
        /// </summary>
        private bool CanAddToDefaultWL()
        {
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any() && !_isCrewAdding;
        }

        /// <summary>
        /// Has no _isCrewAdding check, so it stays enabled during a standard add.
        /// </summary>
        private bool CanAddToOperationalWL()
        {
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any();
        }

        /// <summary>
        /// Requires exactly one selection, while CreateCv also requires a non-null Entity.
        /// </summary>
        private bool CanCreateCv()
        {
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1;
        }

        private void AddToStandardWL()
        {

            if (CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any())
            {
                CrewWorkingListType? crewWorkingListType = CrewWorkingListType.StandardWL;
                // The task is not awaited, so this returns while the add is still running, and
                // CanAddToDefaultWL returns false until it ends.
                var t = AddCrewToWorkingList(crewWorkingListType);
            }
        }
        private void AddToOperationalWL()
        {
            // Depends on CanAddToOperationalWL for a non-empty selection. Each selected row
            // becomes one detail record, with fields read directly from the row rather than from
            // its Entity.
            VMService.ModuleNavigationService.Crew.NavigateAddEditOperationalWorkingListDialogView(NavigationContext, CrewSearchList.SelectedItems.Select(x => new CrewWorkingListUserPreferenceDetail() { CrewID = x.CrewId, PCN = x.PersonalCompanyNumber, CrewForeName = x.FirstName, CrewSurName = x.LastName, Nationality = x.Nationality, Rank = x.RankShortCode }).ToList());

        }
        /// <summary>
        /// A null type does nothing. A successful add refreshes the working list count, broadcasts
        /// an add message and shows an alert. A failed or cancelled add skips those steps, but the
        /// flag and button state are still reset at the end.
        /// </summary>
        public async Task AddCrewToWorkingList(CrewWorkingListType? selectedType)
        {
            if (selectedType != null)
            {
                _isCrewAdding = true;
                WorkingList.IsWorkingListButtonEnable = true;
                // Releasing the old token and then creating a new one gives this run its own
                // token, which both service calls below share.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                List<EvraTo.Framework.Common.Model.Crew.SaveCrewWorkingListDetails> crewWList = new List<Common.Model.Crew.SaveCrewWorkingListDetails>();
                if (CrewSearchList != null && CrewSearchList.SelectedItems != null)
                {
                    // Creates one record per selected crew, all with the same type key. For
                    // example, three selected rows give three records that all carry the standard
                    // list key.
                    CrewSearchList.SelectedItems.ToList().ForEach((crew) =>
                    {
                        crewWList.Add(new EvraTo.Framework.Common.Model.Crew.SaveCrewWorkingListDetails()
                        {
                            CrwId = crew.Entity.CrewId,
                            WktId = selectedType.Value.GetCachedKey()
                        });
                    });
                }

                // Each AddIsBusy is paired with RemoveIsBusy in a finally block, so the busy state
                // is cleared even after a cancellation.
                AddIsBusy();
                bool isAdded = false;
                try
                {
                    // A cancellation leaves isAdded false, which skips the refresh, the message
                    // and the alert.
                    isAdded = await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (isAdded)
                {
                    AddIsBusy();
                    try
                    {
                        // The working list is pointed at the type that was just added to, before
                        // its count is refreshed with the same token.
                        WorkingList.SelectedWorkingListTypeId = selectedType.Value.GetCachedKey();
                        await WorkingList.UpdateWokringListCountAsync(token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Sends a null entity with ChangeTypes.Add, tagged with the navigation context
                    // ID, or with an empty string when there is no context.
                    Messenger.Default.Send(new EntityChangedMessage<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList>(null, ChangeTypes.Add, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Success! Crew(s) added to the Working List.");
                }
                // Runs whether or not the add succeeded.
                WorkingList.IsWorkingListButtonEnable = false;
                _isCrewAdding = false;
                // Raising CanExecuteChanged makes the command re-query CanAddToDefaultWL now that
                // _isCrewAdding is cleared.
                AddToStandardWorkingListCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Wraps the single selected row's id, rank and names in a scroll item holding a
        /// CrewWorkingList, which is the shape the CV view's navigation call takes.
        /// </summary>
        private void CreateCv()
        {
            if (CrewSearchList != null && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1 && CrewSearchList.SelectedItems.FirstOrDefault().Entity != null)
            {
                BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList> crewWorkingList = new BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList>()
                {
                    Entity = new EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList()
                    {

                        CrewId = CrewSearchList.SelectedItems.FirstOrDefault().Entity.CrewId,
                        CrewRank = CrewSearchList.SelectedItems.FirstOrDefault().Entity.RankShortCode,
                        CrewForeName = CrewSearchList.SelectedItems.FirstOrDefault().Entity.FirstName,
                        CrewSurName = CrewSearchList.SelectedItems.FirstOrDefault().Entity.LastName,
                    }
                };
                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(crewWorkingList, NavigationContext);
            }
        }


        /// <summary>
        /// Uses the same selection rule as CanCreateCv and CanAddToExperienceMatrix.
        /// </summary>
        private bool CanAddCrewTask()
        {
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1;
        }

        private void AddCrewTask()
        {
            if (CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1 && CrewSearchList.SelectedItems.FirstOrDefault().Entity != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewTaskDialogView(this.NavigationContext, CrewSearchList.SelectedItems.FirstOrDefault().Entity.CrewId);
            }
        }

        /// <summary>
        /// Only records the crew id in CrewIdentifierCache and opens no view.
        /// </summary>
        private void AddToExperienceMatrix()
        {
            if (CrewSearchList != null && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1 && CrewSearchList.SelectedItems.FirstOrDefault().Entity != null)
            {
                CrewIdentifierCache.AddCrewIdentifier(CrewSearchList.SelectedItems.FirstOrDefault().Entity.CrewId);

            }
        }

        private bool CanAddToExperienceMatrix()
        {
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1;
        }

        /// <summary>
        /// The ContainsKey checks make repeated calls add each rule at most once. A rule returns an
        /// error string, or null when the field is valid.
        /// </summary>
        private void AddValidations()
        {
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedVesselStatusForCrewId.GetCachedKey()))
                ValidationRules.Add(FieldForValidation.SelectedVesselStatusForCrewId.GetCachedKey(), () =>
                {
                    string retval = null;
                    // The error applies only when a vessel with a non-blank VesselId is selected
                    // and its status is blank. With no vessel chosen, a blank status is allowed.
                    if ((String.IsNullOrWhiteSpace(SelectedVesselStatusForCrewId)) && AllVesselLookup != null && AllVesselLookup.Any() && AllVesselLookup.SelectedItem != null && AllVesselLookup.SelectedItem.Entity != null && !String.IsNullOrWhiteSpace(AllVesselLookup.SelectedItem.Entity.VesselId))
                    {
                        retval = "Vessel status cannot be blank.";
                    }
                    return retval;
                });

            // The document rule is registered only if the document view is visible at the time of
            // this call.
            if (IsDocumentViewVisible)
            {
                if (!ValidationRules.ContainsKey("SelectedDocumentsId"))
                {
                    ValidationRules.Add("SelectedDocumentsId", () =>
                    {
                        string retval = null;
                        // Checked again inside the rule because the view may be hidden later; in
                        // that case the rule returns null.
                        if (IsDocumentViewVisible)
                        {
                            // A null CrewFilter produces no error. A CrewFilter whose
                            // DocumentIdList is null or empty does produce one.
                            if (CrewFilter != null && (CrewFilter.DocumentIdList == null || !CrewFilter.DocumentIdList.Any()))
                            {
                                retval = "Document is required.";
                            }
                        }
                        return retval;
                    });
                }
            }
        }

        /// <summary>
        /// When no selection collection exists, nothing opens. Otherwise the dialog starts from the
        /// current ids and returns its result through UpdateDocumentTypeIdFilter.
        /// </summary>
        private void GetSelectedDocuments()
        {
            if (SelectedDocumentsId != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewDocumentGroupFilterDialogView(this.NavigationContext, SelectedDocumentsId, null, new Action<Dictionary<string, object>>(UpdateDocumentTypeIdFilter), null);
            }
        }

        /// <summary>
        /// Works the same way as GetSelectedDocuments, with UpdateRankTypeIdFilter as the callback.
        /// </summary>
        private void GetSelectedRanks()
        {
            if (SelectedRankId != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewRankGroupFilterDialogView(this.NavigationContext, SelectedRankId, new Action<SpecialisedObservableCollection<string>>(UpdateRankTypeIdFilter), null, false);
            }
        }

        /// <summary>
        /// A null or empty dictionary is ignored.
        /// </summary>
        public void UpdateDocumentTypeIdFilter(Dictionary<string, object> selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Any())
            {
                if (selectedDocument.ContainsKey("SelectedDocuments"))
                {
                    // If the value is missing or is not a List<string>, the selection becomes an
                    // empty collection, which clears the document filter.
                    var document = selectedDocument["SelectedDocuments"] as List<string>;
                    SelectedDocumentsId = document != null ? new SpecialisedObservableCollection<string>(document) : new SpecialisedObservableCollection<string>();
                }
                // Passing null notifies every property, including when the "SelectedDocuments" key
                // was absent.
                this.RaisePropertyChanged(null);
            }
        }

        public void UpdateRankTypeIdFilter(SpecialisedObservableCollection<string> selectedRank)
        {
            // An empty rank result is ignored, so the previous ranks are kept and this path cannot
            // clear them.
            if (selectedRank != null && selectedRank.Any())
            {
                SelectedRankId = selectedRank;
                this.RaisePropertyChanged(null);
            }
        }

        /// <summary>
        /// The message content is not used; any change in selection only re-evaluates the commands.
        /// </summary>
        private void UpdateCrewSearchSelection(SelectionMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel> selectedItem)
        {
            RaiseCommandChanges();
        }




    }
}

/*
 * Builds the crew search screen's toolbar actions, keeps the side panel in step with the grid
 * selection, saves the chosen extra columns and runs the search itself. Each Create…Action method
 * returns a MenuItem group that holds one icon-sized entry when the user's "Crew" security key
 * grants permission, and an empty group otherwise. GridSourceSearch rebuilds the document
 * collection and the crew result list, validates the filters, runs the document search when that
 * view is shown and then refreshes the standard grid with CrewFilter. RefreshSidePanel is handed
 * to the new result list as a callback and broadcasts the single selected row through the
 * messenger, keyed by NavigationContext.ID.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;
    using Framework.Common.Enumerations;
    using Framework.Common.Messaging;
    using Framework.Common.Model;
    using Framework.Common.Model.Crew;
    using Framework.Common.ViewModel;
    using static Framework.Common.ViewModel.Data.Enumerations;
    using Framework.Common.ViewModel.Menu;
    using Framework.Crew.ViewModel.Data;
    using static Framework.Crew.ViewModel.Data.Enumerations;
    using Framework.Crew.ViewModel.EntityWrapper;
    using Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using Framework.Common.Module.Patterns.ListDetailView;
    using Framework.Common.Module.ViewModel.Crew;
    using Framework.Common.Module.ViewModel.Crew.UserPreference;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
    using Messenger = GalaSoft.MvvmLight.Messaging.Messenger;
    using CrewSearchServiceStatus = EvraTo.DataServices.Shared.Enumerations.Crew.CrewSearchServiceStatus;

    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region Methods

        /// <summary>
        /// Sends a SelectionMessage with the selected row when exactly one row is selected, its
        /// Entity is set and the details view exists and is enabled; in every other case it sends a
        /// null selection on the same NavigationContext.ID channel.
        /// </summary>
        public void RefreshSidePanel()
        {
            CrewSearchResultViewModel selectedItem = null;

            // The operands short-circuit left to right, so the null and count checks run before
            // FirstOrDefault().Entity is read.
            if (CrewSearchList != null &&
                CrewSearchList.Any() &&
                CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1 &&
                DetailsView != null && CrewSearchList.SelectedItems.FirstOrDefault().Entity != null && DetailsView.IsEnabled)
            {
                selectedItem = CrewSearchList.SelectedItems.FirstOrDefault();
            }

            if (selectedItem != null)
            {
                // The flag is set before Send, and MvvmLight's default messenger delivers
                // synchronously, so receivers already see it set.
                selectedItem.IsContractRefreshRequired = true;
                Messenger.Default.Send(new SelectionMessage<CrewSearchResultViewModel>(selectedItem, NavigationContext.ID));

                if (DetailsView != null && CrewSearchList.SelectedItemCount == 1)
                {
                    DetailsView.IsEnabled = true;
                }
                else
                {
                    DetailsView.IsEnabled = true;
                }
            }
            else
            {
                // A null payload tells this screen's subscribers that no single row is selected.
                Messenger.Default.Send(new SelectionMessage<Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel>(null, NavigationContext.ID));
            }
        }


        /// <summary>
        /// Opens the appraisal review view through the module navigation service, passing this
        /// screen's navigation context.
        /// </summary>
        private void AppraisalPreview()
        {
            VMService.ModuleNavigationService.Crew.CrewAppraisalReviewView(NavigationContext);
        }


        /// <summary>
        /// All seven Create…Action methods follow this shape: the returned group is never null, and
        /// with permission false its Items stay empty, so the caller gets an empty group rather
        /// than a hidden entry.
        /// </summary>
        private MenuItem CreateAppraisalPreviewAction()
        {
            MenuItem groupAction = new MenuItem();
            // The permission is read on every call, with module name "Crew" and a fixed key for
            // this action.
            if (VMService.ModuleService.GetSecurityKey("Crew", "F1227E36-300C-4494-9EC2-5952435B4891").Permission)
            {
                MenuItem item = new MenuItem("Appraisal Review", "Appraisal Review", "AllPendingReviewsGeometry", this.AppraisalPreviewCommand) { DisplaySize = DisplaySize.Icon };
                groupAction.Items.Add(item);
            }

            return groupAction;
        }

        private MenuItem CreateApproveDispensationAction()
        {
            MenuItem groupAction = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "0978ADA0-42FC-4731-B29C-83302B51E615").Permission)
            {
                MenuItem item = new MenuItem("Waivers", "Waivers", "CertificateMaintainerGeometry", this.ApproveDispensationCommand) { DisplaySize = DisplaySize.Icon };
                groupAction.Items.Add(item);
            }

            return groupAction;
        }

        private MenuItem CreateMedicalHistoryAction()
        {
            MenuItem groupAction = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "5F459976-1E95-46B5-B8B7-95F5EE1E759F").Permission)
            {
                MenuItem item = new MenuItem("Medical", "Medical", "MedicalGeometry", this.NavigateToMedicalHistoryCommand) { DisplaySize = DisplaySize.Icon };
                groupAction.Items.Add(item);
            }

            return groupAction;
        }

        private MenuItem CreateBenefitAction()
        {
            MenuItem groupAction = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "BD109CB6-5825-468F-8538-0DDFA86ABFA9").Permission)
            {
                MenuItem item = new MenuItem("Benefits", "Benefits", "BenefitsGemoetry", this.NavigateToBenefitCommand) { DisplaySize = DisplaySize.Icon };
                groupAction.Items.Add(item);
            }

            return groupAction;
        }

        private MenuItem CreateCadetAction()
        {
            MenuItem groupAction = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "79F4CAD6-43A9-4C96-8DCE-8CF8296E859C").Permission)
            {
                MenuItem item = new MenuItem("Cadets", "Cadets", "CrewGeometry", this.NavigateToCadetJourneyTrackingCommand) { DisplaySize = DisplaySize.Icon };
                groupAction.Items.Add(item);
            }
            return groupAction;
        }


        private MenuItem CreateCrewOperationalWorkingListAction()
        {
            MenuItem groupAction = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "9785C4F9-A37D-45E2-A706-9FFA5A9A6705").Permission)
            {
                MenuItem item = new MenuItem("OWL", "Operational Working List", "ClientsGeometry", this.NavigateToCrewOperationalWorkingListCommand) { DisplaySize = DisplaySize.Icon };
                groupAction.Items.Add(item);
            }

            return groupAction;
        }

        private MenuItem CreateComplianceReviewAction()
        {
            MenuItem groupAction = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "6609C9DE-BC46-4656-9CD7-C301CD5E2F71").Permission)
            {
                // The label is the cached description of CrewFunctions.CheckCompliance, passed as
                // both of the first two arguments.
                MenuItem item = new MenuItem(CrewFunctions.CheckCompliance.GetCachedDescription(), CrewFunctions.CheckCompliance.GetCachedDescription(), "ReportWorkDoneGeometry", this.CrewComplianceCommand) { DisplaySize = DisplaySize.Icon };
                groupAction.Items.Add(item);
            }

            return groupAction;
        }


        private MenuItem CreateDocumentSearchAction()
        {
            MenuItem groupAction = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "985D87C3-AAEA-4654-9CDC-454A69495FCB").Permission)
            {
                MenuItem item = new MenuItem("Documentation", "Documentation", "DocumentSearchGeometry", this.NavigateDocumentSearchCommand) { DisplaySize = DisplaySize.Icon };
                groupAction.Items.Add(item);
            }

            return groupAction;
        }

        /// <summary>
        /// Replaces VesselStatusForCrewList with a new list, so repeated calls do not duplicate
        /// entries; it holds one Lookup per CrewSearchServiceStatus value, in the order
        /// Enum.GetValues returns them (by underlying value).
        /// </summary>
        private void GetVesselStatusForCrewList()
        {
            VesselStatusForCrewList = new List<Lookup>();
            foreach (CrewSearchServiceStatus vesselStatus in Enum.GetValues(typeof(CrewSearchServiceStatus)))
            {
                VesselStatusForCrewList.Add(new Lookup() { Identifier = vesselStatus.GetCachedKey(), Description = vesselStatus.GetCachedDescription() });
            }
        }

        private void OnSelectedVesselChanged(BaseScrollItem<VesselDetails> selectedItem)
        {
            // A null selection clears SelectedVessel instead of throwing.
            SelectedVessel = selectedItem?.Entity;
        }

        /// <summary>
        /// sets up the visibility of additional columns depending on the number of selected columns
        /// </summary>
        public async void SetSelectedColumnsNumber()
        {
            // Nothing happens while AdditionalColumnsWrapper is null. Example: with Fleet and
            // Recruiter selected, SelectedItemCount becomes 2, IsFleetVisible and
            // IsRecruiterVisible become true, IsCrewSfcVisible and IsRECStatusVisible false, and
            // the saved preference lists Fleet then Recruiter.
            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // The await returns control to the caller, which is void, so the visibility flags
                // and the preference save below happen about 100 ms after the method has returned.
                await Task.Delay(100);

                // Only Fleet, SFC, Recruiter and RecFlag map to a visibility flag here; other
                // column kinds are still saved below.
                foreach (var column in AdditionalColumnsWrapper)
                {
                    if (column.AdditionalColumn == CrewSearchAddtionalColumns.Fleet)
                    {
                        ColumnsVisibility.IsFleetVisible = column.IsSelected;
                    }

                    if (column.AdditionalColumn == CrewSearchAddtionalColumns.SFC)
                    {
                        ColumnsVisibility.IsCrewSfcVisible = column.IsSelected;
                    }

                    if (column.AdditionalColumn == CrewSearchAddtionalColumns.Recruiter)
                    {
                        ColumnsVisibility.IsRecruiterVisible = column.IsSelected;
                    }

                    if (column.AdditionalColumn == CrewSearchAddtionalColumns.RecFlag)
                    {
                        ColumnsVisibility.IsRECStatusVisible = column.IsSelected;
                    }
                }


                CrewSearchUserPreferenceDetail userPreferenceDetail = new CrewSearchUserPreferenceDetail();

                // The preference stores selected columns in wrapper order and is written through
                // AddOrUpdate on each call.
                userPreferenceDetail.AddtionalColumns = AdditionalColumnsWrapper.Where(x => x.IsSelected).Select(y => y.AdditionalColumn).ToList();

                UserPreferenceFactory.CrewSearch.AddOrUpdate(userPreferenceDetail);
            }
        }

        /// <summary>
        /// Sets each of the three CrewFilter flags to true only when a selected entry with a
        /// non-null LookUp has an Identifier equal to that filter's cached key; entries with a null
        /// LookUp never match, and a null CrewFilter leaves everything unchanged.
        /// </summary>
        public void GetAdditionalFilters()
        {
            if (CrewFilter != null)
            {
                CrewFilter.IsOutOfPool = (AdditionalFiltersList.FirstOrDefault(fltr => fltr.IsSelected && fltr.LookUp != null && fltr.LookUp.Identifier == CrewSearchAdditionalFilters.OutOfPool.GetCachedKey()) != null);
                CrewFilter.FetchOnlyCovidVaccinatedCrew = (AdditionalFiltersList.FirstOrDefault(fltr => fltr.IsSelected && fltr.LookUp != null && fltr.LookUp.Identifier == CrewSearchAdditionalFilters.VaccinatedCrew.GetCachedKey()) != null);

                CrewFilter.ReadyForPromotion = (AdditionalFiltersList.FirstOrDefault(fltr => fltr.IsSelected && fltr.LookUp != null && fltr.LookUp.Identifier == CrewSearchAdditionalFilters.ReadyForPromotion.GetCachedKey()) != null);

            }
        }
        public async void GridSourceSearch()
        {
            CleanupCache();
            // Each restriction passes when its flag is off; when it is on, a non-empty list is
            // needed. Example: CanClientCrewSearchRestrict true with an empty OwnerPoolList gives
            // false, so the search is skipped and the client warning further down is shown.
            var hasValidOwnerPool = !CanClientCrewSearchRestrict || (OwnerPoolList != null && OwnerPoolList.Any());
            var hasValidPlanningCell = !IsPlanningCellRestrict || (SelectedPlanningCells != null && SelectedPlanningCells.Any());

            if (CanGridSourceSearch() && hasValidOwnerPool && hasValidPlanningCell)
            {
                #region Document Details Collection Refresh
                // The previous document collection is cleaned up before a fresh one replaces it,
                // so each search starts empty.
                if (CrewDocumentSearchCollection != null)
                {
                    this.CrewDocumentSearchCollection.Cleanup();
                    this.CrewDocumentSearchCollection = null;
                }

                this.CrewDocumentSearchCollection = new SpecialisedObservableCollection<CrewDocumentSearchDetailsViewModel>();
                // The filter and the selection handler are attached to each new collection
                // instance.
                CrewDocumentSearchCollection.View.Filter = DocumentFilter;
                //Subscribe to trigger on the selection changed 
                CrewDocumentSearchCollection.OnSelectedItemChanged += DocumentsCollectionSelectedItemsChanged;
                #endregion

                #region Crew Search List Refresh
                if (CrewSearchList != null)
                {
                    CrewSearchList.Cleanup();
                    CrewSearchList = null;
                }

                if (CrewSearchList != null)
                {
                    CrewSearchList.OnSelectedItemsChanged -= this.RaiseCommandChanges;
                }

                // The new list gets the navigation context, AdditionalColumns, the user id (null
                // when _user is null) and RefreshSidePanel as its selection callback.
                CrewSearchList = new CrewSearchPreviewViewModel(this.NavigationContext, AdditionalColumns, _user?.UserId, RefreshSidePanel)
                {
                    GetExperienceFiltersList = OnGetExperienceFiltersList
                };

                CrewSearchList.OnSelectedItemsChanged += RaiseCommandChanges;
                // The list starts with an empty CrewSearchRequest; CrewFilter is assigned to it
                // only after validation passes.
                CrewSearchList.CrewSearchFilter = new CrewSearchRequest();
                #endregion

                // The count is 0 when the attribute list is null or empty.
                AttributeSearchFilterListCount = AttributeSearchFilterList != null && AttributeSearchFilterList.Any() ? AttributeSearchFilterList.Count : 0;

                // Validations are added before Validate runs; if validation fails, the freshly
                // built list is left empty and no refresh happens.
                AddValidations();
                if (Validate())
                {
                    // A document search needs another filter as well; returning here also skips
                    // the restriction warnings and the final RaiseCommandChanges.
                    if (IsDocumentViewVisible && !IsValidForDocSearch())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select atleast one more filter along with Documents filter for Document Search.");
                        return;
                    }
                    else if (IsDocumentViewVisible)
                    {
                        // Node response state is reset before each document search so results from
                        // an earlier search do not carry over.
                        CleanUpNodeJsApiResponsePrivateProperties();
                        InitialiseNodeJsApiResponsePrivateProperties();
                        // The busy marker is removed in finally, and a cancellation is swallowed,
                        // so after a cancelled document search the standard search still runs.
                        CrewDocumentSearchCollection.AddIsBusy();
                        try
                        {
                            // Attachment counts are requested only after the document response has
                            // been processed; each step fetches the current cancellation token
                            // itself.
                            await SearchDocumentDetailsAsync(GetCurrentCancellationToken());
                            ProcessDocumentDetailsNodeResponse();
                            await UpdateDocumentAttachmentCountAsync(GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            CrewDocumentSearchCollection.RemoveIsBusy();
                        }
                    }

                    CrewFilter.IsInActive = this.IsInactive;

                    // Without an advanced filter, client pool ids are kept only for restricted
                    // users, ThirdPartyAgentId only for third-party-agent users, and
                    // TechnicalOfficeId is always cleared.
                    if(!_isAdvancedFilterApplied)
                    {
                        if(!CanClientCrewSearchRestrict)
                        {
                            CrewFilter.ClientPoolIds = null;
                        }
                        CrewFilter.ThirdPartyAgentId = _isUserTPA ? CrewFilter.ThirdPartyAgentId : null;
                        CrewFilter.TechnicalOfficeId = null;
                    }
                    SetColumnsVisibility();
                    CrewSearchList.CrewSearchFilter = this.CrewFilter;
                    // The grid is refreshed only in the standard view; the reassignment handler is
                    // attached to this new list instance after Refresh is called.
                    if (this.IsStandardViewVisible)
                    {
                        this.CrewSearchList.Refresh();
                        CrewSearchList.CollectionChanged += CrewSearchList_CollectionChanged;
                    }
                }
            }

            // The restriction warnings are raised after the search block, so both can appear
            // together.
            if (!hasValidOwnerPool)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Your user account is marked with Client - Crew Search Restrict, no company profiles are associated with your user account, please contact your administrator");
            }

            if (!hasValidPlanningCell)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot search any crew as no planning cell is assigned to your profile. Kindly contact your administrator.");
            }

            // Command availability is re-evaluated whether or not a search ran.
            this.RaiseCommandChanges();
        }

        private void CrewSearchList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Runs only when the list has rows and reassignment data is present. Example: with
            // reassigned CrewIds 5 and 9, the rows whose Entity.CrewId is 5 or 9 are marked
            // selected.
            if (CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.UpdatedDataOnReassign != null && CrewSearchList.UpdatedDataOnReassign.Any())
            {
                CrewSearchList.MarkSelectedItems(new ObservableCollection<CrewSearchResultViewModel>(CrewSearchList.Where(x => CrewSearchList.UpdatedDataOnReassign.Any(y => y.CrewId == x.Entity.CrewId))));

                if (CrewSearchList.UpdatedDataOnReassign != null)
                {
                    // Clearing and nulling the reassignment data makes the re-selection happen
                    // once, not on every later collection change.
                    CrewSearchList.UpdatedDataOnReassign.Clear();
                    CrewSearchList.UpdatedDataOnReassign = null;
                }
            }
            // Command state is refreshed on every collection change, including ones that select
            // nothing.
            RaiseCommandChanges();
        }
        #endregion

    }
}

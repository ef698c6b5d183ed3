/*
 * Drives the lineup item's optional grid columns, copying crew contact details to the clipboard,
 * jumps to contract and voyage reporting screens, and refreshing one crew row.
 * BindAddColumnsDropdown builds the column checklist from the saved lineup preference and then
 * calls SetColumnsVisibility. That method turns each checked item into a ColumnsVisibility flag,
 * keeps AdditionalColumns in step, and saves that list back as the preference, so the preference
 * is both read and written through AdditionalColumns. The two refresh methods build a search
 * request for a single crew service and pick the onsigner or offsigner update by _lineUpCrewType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Unity;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using UserPreference = EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Rebuilds the checklist from scratch. Each enum value becomes one wrapper, and its
        /// checked state is restored from the preference. For example, if the saved preference
        /// holds Passport and Hotel, those two wrappers start checked and SelectedItemCount ends at
        /// 2.
        /// </summary>
        public void BindAddColumnsDropdown()
        {
            // Only the first stored lineup preference is read. When none exists, every item starts
            // unchecked.
            var userPreference = UserPreference.UserPreferenceFactory.CrewLineup.GetObjectList().FirstOrDefault();
            // WageScale is hidden from users without the contract add/edit right, so its column
            // cannot be turned on from this list.
            var excludeColumns = new List<CrewLineUpAdditionalColumns>();
            if (!CrewRoleRightsBasedAction.ContractAddEdit)
            {
                excludeColumns.Add(CrewLineUpAdditionalColumns.WageScale);
            }
            var filteredEnums = EnumsHelper.GetValues<CrewLineUpAdditionalColumns>().Where(x => !excludeColumns.Contains(x));
            // Items are sorted by their description text, not by enum value, so the dropdown order
            // follows what the user reads.
            var filteredEnumsOrdered = filteredEnums.OrderBy(x => EnumsHelper.GetDescription(x));
            // An item is checked only when a preference exists, its column list is non-null and it
            // contains that value.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<CrewAdditionalColumnsWrapper>(filteredEnumsOrdered.Select(x => new CrewAdditionalColumnsWrapper { IsSelected =  userPreference != null && userPreference.AddtionalColumns != null && userPreference.AddtionalColumns.Contains(x), AdditionalColumn = x}).ToList());
            // This runs before counting so the visibility flags and AdditionalColumns match the
            // restored checks. It also saves the preference again, even though nothing was changed
            // by the user.
            SetColumnsVisibility();
            // The count is taken from the rebuilt wrappers, so it reflects the restored selection
            // rather than any earlier state.
            AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected);
        }

        /// <summary>
        /// Walks every wrapper and copies its IsSelected onto the matching ColumnsVisibility flag,
        /// so an unchecked item hides its column as well as a checked one showing it. It then
        /// persists the selection.
        /// </summary>
        private void SetColumnsVisibility()
        {
            if (AdditionalColumnsWrapper != null && AdditionalColumnsWrapper.Any())
            {
                foreach (var item in AdditionalColumnsWrapper)
                {
                    // The "as" cast yields null when AdditionalColumn is not this enum type. Such
                    // an item matches none of the branches below and is skipped by the list sync.
                    var tmp1 = item.AdditionalColumn as CrewLineUpAdditionalColumns?;
                    if (tmp1 == CrewLineUpAdditionalColumns.Checklist)
                    {
                        ColumnsVisibility.IsChecklistColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.Passport)
                    {
                        ColumnsVisibility.IsPassportColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.SeamanBook)
                    {
                        ColumnsVisibility.IsSeamanBookColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.USAVisa)
                    {
                        ColumnsVisibility.IsUSAVisaColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.SchengenVisa)
                    {
                        ColumnsVisibility.IsSchengenVisaColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.PMOSDate)
                    {
                        ColumnsVisibility.IsPMOSDateColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.Medical)
                    {
                        ColumnsVisibility.IsMedicalColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.Hotel)
                    {
                        ColumnsVisibility.IsHotelColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.Transfers)
                    {
                        ColumnsVisibility.IsTransferColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.Flight)
                    {
                        ColumnsVisibility.IsFlightColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.HomeAirport)
                    {
                        ColumnsVisibility.IsAirportColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.BookingReferencePNR)
                    {
                        ColumnsVisibility.IsBookingReferencePNRColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.FromTo)
                    {
                        ColumnsVisibility.IsFromToColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.DepartureDate)
                    {
                        ColumnsVisibility.IsDepartureColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.TravelTime)
                    {
                        ColumnsVisibility.IsTimeColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.Cost)
                    {
                        ColumnsVisibility.IsCostColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.OnSignerTargetCost)
                    {
                        ColumnsVisibility.IsOnSignerTargetCostVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.OffSignerTargetCost)
                    {
                        ColumnsVisibility.IsOffSignerTargetCostVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.Relieving)
                    {
                        ColumnsVisibility.IsRelievingColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.Notes)
                    {
                        ColumnsVisibility.IsNotesColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.WageScale)
                    {
                        ColumnsVisibility.IsWageColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.LineupCrewAttachment)
                    {
                        ColumnsVisibility.IsAttachmentColumnVisible = item.IsSelected;
                    }
                    if (tmp1 == CrewLineUpAdditionalColumns.LoungeAccess)
                    {
                        ColumnsVisibility.IsLoungeAccessVisible = item.IsSelected;
                    }

                    // Adds only when the value is absent and removes only when it is present, so
                    // the list never holds duplicates. For example, with [Passport] stored,
                    // checking Hotel gives [Passport, Hotel], and unchecking Passport then leaves
                    // [Hotel].
                    if (tmp1 != null)
                    {
                        if (!AdditionalColumns.Contains(tmp1.Value) && item.IsSelected)
                        {
                            AdditionalColumns.Add(tmp1.Value);
                        }
                        if (AdditionalColumns.Contains(tmp1.Value) && !item.IsSelected)
                        {
                            AdditionalColumns.Remove(tmp1.Value);
                        }
                    }
                }
            }
            // The current AdditionalColumns list is saved even when the wrapper list is null or
            // empty, in which case it goes out unchanged.
            var userPreference = new CrewLineupUserPreference { AddtionalColumns = this.AdditionalColumns };
            UserPreference.UserPreferenceFactory.CrewLineup.AddOrUpdate(userPreference);
        }

        /// <summary>
        /// Enabled when at least one selected row has a non-blank crew id and does not show the
        /// onboard lock.
        /// </summary>
        private bool CanCopyContactInfoToClipboard()
        {
            return IsAnyLineupCrewSelected() && LineupCrewRecords.SelectedItems.Any(x => !String.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible);
        }

        /// <summary>
        /// Copying works in steps. First it collects the selected rows that are not locked. It then
        /// loads their contact and rank details with one shared token. Next it fills each row's
        /// mobile, email and rank. Finally it copies one entry per row.
        /// </summary>
        private async void CopyContactInfoToClipboard()
        {
            // Repeating the guard means a direct call with no eligible selection does nothing.
            if (CanCopyContactInfoToClipboard())
            {
                var selectedCrewIds = LineupCrewRecords != null && LineupCrewRecords.SelectedItems != null ? LineupCrewRecords.SelectedItems.Where(x => !x.IsCrewOnboardLockVisible).Select(x => x.Entity).ToList() : null;
                if (selectedCrewIds != null && selectedCrewIds.Any())
                {
                    // Both fetches below share this token.
                    CancellationToken token = this.CreateCurrentCancelationToken();
                    // The loop reads _crewContactDetails and _crewRankDetails, so both awaits must
                    // finish first.
                    await GetCrewContactDetailsAsync(selectedCrewIds.Select(x => x.CrewId).ToList(), token);
                    await GetCrewRanksDetailsAsync(selectedCrewIds.Select(x => x.RankId).ToList(), token);
                    var personalDetail = new List<CrewPersonalHeaderDetaislResponse>();
                    foreach (var item in selectedCrewIds)
                    {
                        // Keeps only the contact rows for this crew member. The result is null
                        // when no contact details are loaded at all.
                        var travelDetail = _crewContactDetails != null && _crewContactDetails.Any() ? _crewContactDetails.Where(x => Equals(x.CrewId, item.CrewId)).ToList() : null;

                        // The first contact whose type key equals the Mobile key wins, and the
                        // value is null when there is none. These assignments write back onto the
                        // row entities themselves, not only onto the clipboard output.
                        item.PrimaryMobile = travelDetail != null && travelDetail.Any(x => x.Cct_Id == EnumsHelper.GetKeyValue(CRWCommunicationTypes.Mobile)) ? travelDetail.FirstOrDefault(x => Equals(x.Cct_Id, EnumsHelper.GetKeyValue(CRWCommunicationTypes.Mobile))).CcnValue : null;
                        // Same lookup as the mobile number, keyed on the Email communication type
                        // instead.
                        item.PrimaryEmail = travelDetail != null && travelDetail.Any(x => x.Cct_Id == EnumsHelper.GetKeyValue(CRWCommunicationTypes.Email)) ? travelDetail.FirstOrDefault(x => Equals(x.Cct_Id, EnumsHelper.GetKeyValue(CRWCommunicationTypes.Email))).CcnValue : null;
                        // Rank text is matched on RankId and stays null when the rank list is
                        // missing or has no match.
                        item.RankDescription = _crewRankDetails != null && _crewRankDetails.Any(x => x.RankId == item.RankId) ? _crewRankDetails.FirstOrDefault(x => Equals(x.RankId, item.RankId)).Description : null;

                        // Entries are added in the order of the filtered selection, so clipboard
                        // rows follow that order.
                        personalDetail.Add(new CrewPersonalHeaderDetaislResponse
                        {
                            CrewForeName = item.CrewFirstName,
                            CrewSurname = item.CrewLastName,
                            CrewPcn = item.PersonalCompanyNumber,
                            PersonalRankDesc = item.RankDescription,
                            CrewPrimaryMobileNumber = item.PrimaryMobile,
                            PrimaryEmailId = item.PrimaryEmail
                        });
                    }
                    ClipboardHelper.CopyToClipboard(personalDetail);
                    // The confirmation is shown only after the copy call, and only in the branch
                    // where at least one row was processed.
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Crew contact information has been copied to the clipboard.");
                }
            }
        }

        /// <summary>
        /// Opens the crew's contract start view with the Contracts tab and its EmploymentContract
        /// sub-tab preselected. If the row is null, every id passes as null.
        /// </summary>
        private void NavigateToRelieverContract(CrewPlanningPreviewViewModel currentRow)
        {
            var crewId = currentRow?.CrewId;
            var crewServiceId = currentRow?.ServiceId;
            var crewContractDetailId = currentRow?.CrewContractDetailId;
            // A null row counts as non-permanent.
            var contractTypePermanent = currentRow?.IsContractTypePermanent ?? false;
            // Name and crew id are copied onto the tab model as well as being passed as ids to the
            // navigation call.
            var tabToSelecct = new CrewWorkingListViewModel(NavigationContext, false)
            {
                CrewId = currentRow?.CrewId,
                CrewForeName = currentRow?.CrewFirstName,
                CrewSurName = currentRow?.CrewLastName,
                TabToBeSelected = CrewBioDataTab.Contracts,
                SubTabToBeSelected = CrewBioDataSubTab.EmploymentContract
            };
            VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(crewId,_vesselId, crewServiceId, crewContractDetailId, null, contractTypePermanent, tabToSelecct);
        }

        private void UpdateIsAirportDetailsEnable()
        {
            // Airport details stay disabled until adding ports is enabled and a port is chosen.
            // The value is recomputed only when this method is called.
            IsAirportDetailsEnable = IsAddPortEnabled && SelectedPort != null;
        }

        private bool CanNavigateToLinketalteFenDetails()
        {
            // Navigation needs port planning mapping, a vessel id, and lineup details that carry a
            // position id.
            return IsPortPlanningMapped && !String.IsNullOrEmpty(_vesselId) && CrewLineupDetails!=null && !string.IsNullOrEmpty(CrewLineupDetails.PositionId);
        }

        /// <summary>
        /// Access is checked first. Without voyage reporting access an error alert is shown. With
        /// access but a failed CanNavigateToLinketalteFenDetails check, nothing happens and no
        /// message appears.
        /// </summary>
        private void NavigateToLinketalteFenDetails()
        {
            if (_hasVoyageReportingAccess)
            {
                if (CanNavigateToLinketalteFenDetails())
                {
                    var navigationParam = new VoyageListParameter();
                    // Arrival and departure are cut to their date part. A missing date stays null,
                    // so the filter end stays open.
                    navigationParam.FilterStartDate = CrewLineupDetails.ArrivalDate?.Date;
                    navigationParam.FilterEndDate = CrewLineupDetails.DepartureDate?.Date;
                    // The vessel preview is built from the cached vessel id and name, not loaded
                    // again.
                    navigationParam.VesselDetail = new DataServices.Shared.Contracts.Vessel.VesselPreview { Id = _vesselId, Name = _vesselName };
                    navigationParam.VesselId = _vesselId;
                    // The lineup's position id narrows the voyage list to that port position.
                    navigationParam.PosId = CrewLineupDetails.PositionId;
                    
                    VMService.ModuleNavigationService.VoyageReporting.NavigateStart(navigationParam);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "You do not have access to Voyage Reporting. Kindly contact your administrator");
                return;
            }
        }

        /// <summary>
        /// Takes the lineup id from the passed crew instead of the _lineupId field, and refreshes
        /// only that crew's service.
        /// </summary>
        private async void RefreshSelectedItemOnAttachmentDelete(LineupCrewDetailViewModel selectedCrew)
        {
            if (selectedCrew != null)
            {
                var request = new CrewSearchRequestForLineup { LineupId = selectedCrew.LineupId, VesselId = selectedCrew.VesselId, ServiceIds = new List<string> { selectedCrew.CrewServiceId } };

                // Only OnSigner and OffSigner trigger a refresh. Any other crew type leaves the
                // grid as it is.
                switch (_lineUpCrewType)
                {
                    case CrewType.OnSigner:
                        await UpdateLineupSelectedOnsignerCrewDetailsAsync(request);
                        break;
                    case CrewType.OffSigner:
                        await UpdateLineupSelectedOffSignerCrewDetailsAsync(request);
                        break;
                }
            }
        }

        /// <summary>
        /// Refreshes the currently selected crew's row for the lineup held in _lineupId. The lineup
        /// detail reload at the end runs whether or not a crew is selected.
        /// </summary>
        private void RefreshSelectedItem()
        {
            var selectedCrew = GetSelectedLineupCrew();

            if (selectedCrew != null)
            {
                var request = new CrewSearchRequestForLineup { LineupId = _lineupId, VesselId = selectedCrew.VesselId, ServiceIds = new List<string> { selectedCrew.CrewServiceId } };

                switch (_lineUpCrewType)
                {
                    case CrewType.OnSigner:
                        // The row update task is started and not awaited, so the method goes on to
                        // the detail reload while the update may still be running.
                        Task refreshOnsignerGrid = UpdateLineupSelectedOnsignerCrewDetailsAsync(request);
                        break;
                    case CrewType.OffSigner:
                        Task refreshOffsignerGrid = UpdateLineupSelectedOffSignerCrewDetailsAsync(request);
                        break;
                }
            }

            // Reloads the lineup detail for _lineupId regardless of crew type or selection.
            var detailRefresh= GetLineupDetail(_lineupId);
        }
    }
}

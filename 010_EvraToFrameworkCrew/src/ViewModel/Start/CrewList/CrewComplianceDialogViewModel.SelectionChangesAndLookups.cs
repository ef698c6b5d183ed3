/*
 * Handlers for the dialog's crew, vessel, rank and core-certificate rank lookups copy the chosen
 * entity into _crewDetails and the bound id properties, and the property validations then check
 * those ids. Vessel and crew changes release the current cancellation token and start an async
 * load with a fresh one, without awaiting it. The vessel load fetches the ranks excluded for that
 * vessel, and CheckForExcldeRank uses them to lock the search and zero the results when the
 * selected rank is excluded. Most fetch helpers wrap one service call in AddIsBusy/RemoveIsBusy
 * and ignore cancellation. The dispensation command is enabled only for a selected document that
 * allows a waiver, and it opens the crew summary's Waiver tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        #region Methods               

        /// <summary>
        /// Runs whenever the selected compliance row changes, so the dispensation command can
        /// re-read CanNavigateToCrewDispensation, which depends on that row's
        /// IsDocumentAllowWaiver. The model argument itself is not used.
        /// </summary>
        private void OnDocumentSelectionChanged(CrewComplianceViewModel model)
        {
            if (_navigateToCrewDispensationCommand != null)
            {
                _navigateToCrewDispensationCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The list order is the sort order: non-compliant before partially compliant before
        /// compliant, and mandatory before non-mandatory within each status. Each predicate matches
        /// DocCompliantStatusKpi against the enum's description text, so a row whose KPI text
        /// matches none of the three statuses satisfies no predicate.
        /// </summary>
        private List<Func<CrewComplianceViewModel, bool>> GetConditionsForOrdering()
        {
            return new List<Func<CrewComplianceViewModel, bool>>()
            {
                // Non Compliant mandatory
                new Func<CrewComplianceViewModel,bool>(x => x.DocCompliantStatusKpi == EnumsHelper.GetDescription(CrewDocCompliantStatusColor.NonCompliant) &&
                                                            x.DocumentIsMandatory == true),
                // Non Compliant Non mandatory
                new Func<CrewComplianceViewModel,bool>(x => x.DocCompliantStatusKpi == EnumsHelper.GetDescription(CrewDocCompliantStatusColor.NonCompliant) &&
                                                            x.DocumentIsMandatory == false),
                // Non Compliant (Min) mandatory
                new Func<CrewComplianceViewModel,bool>(x => x.DocCompliantStatusKpi == EnumsHelper.GetDescription(CrewDocCompliantStatusColor.PartialCompliant) &&
                                                            x.DocumentIsMandatory == true),
                // Non Compliant (Min) Non mandatory
                new Func<CrewComplianceViewModel,bool>(x => x.DocCompliantStatusKpi == EnumsHelper.GetDescription(CrewDocCompliantStatusColor.PartialCompliant) &&
                                                            x.DocumentIsMandatory == false),
                // Compliant mandatory
                new Func<CrewComplianceViewModel,bool>(x => x.DocCompliantStatusKpi == EnumsHelper.GetDescription(CrewDocCompliantStatusColor.Compliant) &&
                                                            x.DocumentIsMandatory == true),
                // Compliant Non mandatory
                new Func<CrewComplianceViewModel,bool>(x => x.DocCompliantStatusKpi == EnumsHelper.GetDescription(CrewDocCompliantStatusColor.Compliant) &&
                                                            x.DocumentIsMandatory == false)
            };
        }

        /// <summary>
        /// Returns the 1-based position of the first predicate the row satisfies. With the list
        /// from GetConditionsForOrdering, a partially compliant mandatory row gets 3 and a
        /// compliant non-mandatory row gets 6.
        /// </summary>
        private int GetOrderNumberForComplianceDetails(CrewComplianceViewModel details,
            List<Func<CrewComplianceViewModel, bool>> conditionsForOrdering)
        {
            int returnValue = 0;

            foreach (var condtion in conditionsForOrdering)
            {
                returnValue = returnValue + 1;

                if (condtion(details))
                {
                    return returnValue;
                }
            }

            // Reached only when no predicate matched, so unmatched rows sort after all matched
            // ones. With six conditions they get 7, and with an empty list every row gets 1.
            returnValue = returnValue + 1;

            return returnValue;
        }

        private void RankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            // Both ids are cleared first, so a stale rank or service never survives a change. If
            // _crewDetails is null, RnkId stays null.
            RnkId = null;
            _serviceId = null;

            if (_crewDetails != null)
            {
                // A null selection or a selection without an entity clears the rank fields, so
                // RnkId becomes null and the "Rank cannot be blank" validation fires.
                if (selectedItem != null && selectedItem.Entity != null)
                {
                    _crewDetails.RankId = selectedItem.Entity.RankId;
                    _crewDetails.Rank = selectedItem.Entity.RankDescription;
                    _crewDetails.RankShortCode = selectedItem.Entity.RankShortCode;
                }
                else
                {
                    _crewDetails.RankId = null;
                    _crewDetails.Rank = null;
                    _crewDetails.RankShortCode = null;
                }

                RnkId = _crewDetails.RankId;

                // Re-runs the exclusion check on every rank change, because the new rank may be in
                // the current vessel's excluded list.
                CheckForExcldeRank();
            }
        }

        private void CoreCertificateCheckRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            // This rank is kept apart from RnkId and is validated only in core-certificate mode.
            CoreCertificateRnkId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.RankId : null;
        }

        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetail)
        {
            // Changes are ignored unless _isInitialLoad is set.
            if (_isInitialLoad)
            {
                // The previous load's token is released before a new one is created, so each
                // vessel change has its own token. The task is not awaited, so this handler
                // returns before the load finishes.
                ReleaseCurrentCancelationToken();
                var T = SelectedVesselChangedAsync(vesselDetail, CreateCurrentCancelationToken());
            }
        }

        private async Task SelectedVesselChangedAsync(BaseScrollItem<VesselDetails> vesselDetail, CancellationToken token)
        {
            VesId = null;
            _serviceId = null;

            if (_crewDetails != null)
            {
                if (vesselDetail != null && vesselDetail.Entity != null)
                {
                    _crewDetails.VesselId = vesselDetail.Entity.VesselId;
                    _crewDetails.CurrentVesselName = vesselDetail.Entity.VesselName;

                    // Fetching the excluded ranks ends in CheckForExcldeRank, which can disable
                    // search for the current rank.
                    if (_isInitialLoad)
                        await GetExcludedRankIdsByVesId(vesselDetail.Entity.VesselId, token);
                }
                else
                {
                    _crewDetails.VesselId = null;
                    _crewDetails.CurrentVesselName = null;
                    // With no vessel there is no exclusion list, so a later rank check cannot find
                    // a match.
                    _excludedRankId.Clear();
                }

                VesId = _crewDetails.VesselId;
            }
        }

        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            if (_isInitialLoad)
            {
                // The crew change follows the same pattern as the vessel change: release the
                // token, start the load with a new token, and do not wait for it.
                ReleaseCurrentCancelationToken();
                var T = SelectedCrewChangedAsync(selectedCrew, CreateCurrentCancelationToken());
            }
        }

        private async Task SelectedCrewChangedAsync(BaseScrollItem<CrewSearchResultViewModel> selectedCrew, CancellationToken token)
        {
            CrewId = null;

            if (_crewDetails != null)
            {
                if (selectedCrew != null && selectedCrew.Entity != null)
                {
                    _crewDetails.CrewId = selectedCrew.Entity.CrewId;
                    _crewDetails.FullName = selectedCrew.Entity.FullName;
                    _crewDetails.FirstName = selectedCrew.Entity.FirstName;
                    _crewDetails.GasExperience = selectedCrew.Entity.GasExperience;
                    _crewDetails.LastName = selectedCrew.Entity.LastName;
                    _crewDetails.VesselType = selectedCrew.Entity.VesselType;
                    _crewDetails.VesselManagementOfficeType = selectedCrew.Entity.VesselManagementOfficeType;
                    _crewDetails.ServiceId = selectedCrew.Entity.ServiceId;
                    _crewDetails.ServiceStartDate = selectedCrew.Entity.ServiceStartDate;
                }
                else
                {
                    _crewDetails.CrewId = null;
                    _crewDetails.FullName = null;
                    _crewDetails.FirstName = null;
                    // GasExperience is reset to 0 instead of null, unlike the other fields.
                    _crewDetails.GasExperience = 0;
                    _crewDetails.LastName = null;
                    _crewDetails.VesselType = null;
                    _crewDetails.VesselManagementOfficeType = null;
                    _crewDetails.ServiceId = null;
                    _crewDetails.ServiceStartDate = null;
                }
                CrewId = _crewDetails.CrewId;
                // A new crew member invalidates the previous service, so the sign on and sign off
                // dates it supplied are no longer sent to dispensation.
                _serviceId = null;

                // Loads the crew summary into _crewMemberData. This is skipped when CrewId is
                // blank, so a cleared selection leaves the previous summary in place.
                await GetCrewSummaryHeader(token);
            }
        }

        private async Task<bool> SetServiceDetailsBySetId(string serviceId, CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // When the service returns null, or the call is cancelled, CrewSignOn and
                // CrewSignOff keep their previous values.
                var crewServiceDetail = await VMService.DataService.SSCrewingAPI.GetCrewServiceSummaryForCompliance(serviceId, token);

                if (crewServiceDetail != null)
                {
                    CrewSignOn = crewServiceDetail.SetStartDate;
                    // The sign-off date is not taken straight from SetEndDate;
                    // GetSignOffDateIfNotUpdatedInSystem derives it from the end date together
                    // with SasId.
                    CrewSignOff = GetSignOffDateIfNotUpdatedInSystem(crewServiceDetail.SetEndDate, crewServiceDetail.SasId);
                   
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Returns true on every path, including cancellation and a null response, so callers
            // cannot use the result to tell whether the dates were set.
            return true;
        }

        private void GetCrewComplianceDesignTimeDataDetails()
        {
            CrewComplianceDetails = new SpecialisedObservableCollection<CrewComplianceViewModel>(NavigationContext);
            // Without this subscription the dispensation command would not re-evaluate when the
            // user picks a different row.
            CrewComplianceDetails.OnSelectedItemChanged += new Action<CrewComplianceViewModel>(OnDocumentSelectionChanged);
        }

        /// <summary>
        /// Each rule returns an empty string when valid and a message otherwise. Crew is always
        /// required. Vessel, sign on, sign off and rank are required only outside core-certificate
        /// mode, while CoreCertificateRnkId and AddDays are checked only inside it.
        /// </summary>
        private void AddProperyValidations()
        {
            AddPropertyValidation(() => CrewId, () =>
            {
                if (string.IsNullOrWhiteSpace(CrewId))
                {
                    return "Crew cannot be blank.";
                }
                return string.Empty;
            });

            AddPropertyValidation(() => VesId, () =>
            {
                if (!IsCoreCertificateCheck)
                {
                    if (string.IsNullOrWhiteSpace(VesId))
                    {
                        return "Vessel cannot be blank.";
                    }
                }
                return string.Empty;
            });

            AddPropertyValidation(() => CrewSignOn, () =>
             {
                 if (!IsCoreCertificateCheck &&
                    CrewSignOn is null)
                 {
                     return "Sign On Date cannot be blank.";
                 }
                 return string.Empty;
             });

            AddPropertyValidation(() => CrewSignOff, () =>
              {
                  if (IsCoreCertificateCheck)
                      return string.Empty;
                  else if (CrewSignOff is null)
                  {
                      return "Sign Off cannot be blank.";
                  }
                  else if (CrewSignOff.HasValue && CrewSignOn.HasValue &&
                      CrewSignOff.Value.Date < CrewSignOn.Value.Date)
                  {
                      return "Sign off date can not be less than Sign on date.";
                  }
                  return string.Empty;
              });

            AddPropertyValidation(() => RnkId, () =>
            {
                if (!IsCoreCertificateCheck)
                {
                    if (string.IsNullOrWhiteSpace(RnkId))
                    {
                        return "Rank cannot be blank.";
                    }
                }
                return string.Empty;
            });

            AddPropertyValidation(() => CoreCertificateRnkId, () =>
            {
                if (IsCoreCertificateCheck)
                {
                    if (string.IsNullOrWhiteSpace(CoreCertificateRnkId))
                    {
                        return "Rank cannot be blank.";
                    }
                }
                return string.Empty;
            });

            AddPropertyValidation(() => AddDays, () =>
             {
                 // Forward days are validated only when the core-certificate check is active and
                 // IsAddDays is set. In that case both null and 0 are rejected.
                 if (IsCoreCertificateCheck &&
                     IsAddDays)
                 {
                     if (AddDays == null ||
                        AddDays == 0)
                     {
                         return "Forward days cannot be zero.";
                     }
                 }
                 return string.Empty;
             });
        }

        bool CanNavigateToCrewDispensation()
        {
            // No crew means no navigation. Otherwise the waiver flag is read from the
            // core-certificate list in that mode, or from the compliance grid's selected row in
            // the normal mode.
            if (_crewDetails is null ||
                string.IsNullOrWhiteSpace(_crewDetails.CrewId))
                return false;
            else if (IsCoreCertificateCheck)
            {
                var selectedDocument = GetSelectedCoreCertificateDocument();
                return selectedDocument != null && selectedDocument.IsDocumentAllowWaiver;
            }
            return CrewComplianceDetails != null && CrewComplianceDetails.SelectedItem != null
                && CrewComplianceDetails.SelectedItem.IsDocumentAllowWaiver;
        }

        CrewRecruitmentComplianceDocumentDetailViewModel GetSelectedCoreCertificateDocument()
        {
            // Returns null when the list is missing or nothing is selected. Both the can-execute
            // check and the navigation use this null to stop.
            return CrewRecruitmentComplianceDocumentList != null && CrewRecruitmentComplianceDocumentList.SelectedItem != null ? CrewRecruitmentComplianceDocumentList.SelectedItem : null;
        }

        void NavigateToCrewDispensation()
        {
            string? documentId;
            string? documentName;

            if (IsCoreCertificateCheck)
            {
                var document = GetSelectedCoreCertificateDocument();

                if (document == null)
                    return;

                documentId = document.DocumentTypeId;
                documentName = document.DocumentName;
            }
            else
            {
                // This branch depends on the can-execute check having confirmed that the grid has
                // a selected row.
                documentId = CrewComplianceDetails.SelectedItem.DocumentId;
                documentName = CrewComplianceDetails.SelectedItem.DocumentDescription;
            }

            // In core-certificate mode the vessel, service and dates are all left null. Sign on
            // and sign off dates are sent only when a service id is set; RankChanged,
            // SelectedVesselChangedAsync and SelectedCrewChangedAsync each clear that id.
            var crewDispensationDetail = new CrewDispensationDetail()
            {
                VesselName = IsCoreCertificateCheck ? null : UserVesselLookup?.SelectedItem?.Entity?.VesselName,
                SignOffDate = IsCoreCertificateCheck || string.IsNullOrWhiteSpace(_serviceId) ? null : CrewSignOff,
                SignOnDate = IsCoreCertificateCheck || string.IsNullOrWhiteSpace(_serviceId) ? null : CrewSignOn,
                DocumentId = documentId,
                DocumentName = documentName,
                ServiceId = IsCoreCertificateCheck ? null : _serviceId,
                VesselIdInternal = IsCoreCertificateCheck ? null : UserVesselLookup?.SelectedItem?.Entity?.VesselId
            };
            // The crew view model opens at the Summary tab with the Waiver sub-tab and carries the
            // prepared dispensation detail for that sub-tab.
            var navigationCrewDetail = new CrewWorkingListViewModel(NavigationContext, forSeafarer: false)
            {
                CrewId = _crewDetails.CrewId,
                CrewForeName = _crewDetails.FirstName,
                CrewSurName = _crewDetails.LastName,
                TabToBeSelected = CrewBioDataTab.Summary,
                SubTabToBeSelected = CrewBioDataSubTab.Waiver,
                CrewDispensationDetailViewModel = new CrewDispensationDetailViewModel(crewDispensationDetail, NavigationContext, forSeafarer: false)
            };
            VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(navigationCrewDetail, navigationCrewDetail.CrewId, null, false);
        }

        private async Task SetCrewComplianceMatrixLookupDetailsAsync(CancellationToken token)
        {
            // The lookup is cached, so the rules are fetched only while _complianceLookup is null.
            if (_complianceLookup == null)
            {
                AddIsBusy();

                try
                {

                    var response = await ComplianceApiRouter.GetActiveRulesAsync(null, false, token);
                    // Determine which type was returned and map accordingly
                    if (response is List<RuleMasterResponse> newRules)
                    {
                        if (newRules != null && newRules.Any())
                        {
                            _complianceLookup = newRules.Select(x => x.ConvertToComplianceLookup()).ToList();
                        }
                    }
                    else if (response is List<ComplianceLookup> oldRules)
                    {
                        _complianceLookup = oldRules;
                    }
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

        private async Task<List<string>?> GetValidWaiverDocIdsForCheckComplianceAsync(string vesselId, string crewId, CancellationToken token)
        {
            List<string>? response = null;
            AddIsBusy();

            try
            {
                // Returns null both when the call is cancelled and when the service itself returns
                // null.
                response = await VMService.DataService.CrewingDataserviceAPI.GetValidWaiverDocIdsForCheckCompliance(vesselId, crewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return response;
        }

        private DateTime? GetActualExpiry(string complianceMartrixId, DateTime? issued, DateTime? expriyDate)
        {
            // Finds the first rule whose Identifier equals the compliance matrix id. If none
            // matches, the expiry date passed in is returned unchanged.
            var document = _complianceLookup != null && _complianceLookup.Any(x => object.Equals(x.Identifier,
                complianceMartrixId)) ? _complianceLookup.First(x => object.Equals(x.Identifier, complianceMartrixId)) : null;

            if (document is not null && document.CheckExpiry && document.ValidityCheckOnIssue
                    && document.ValidityPeriod.HasValue && issued.HasValue)
            {
                // When a rule checks validity from the issue date, the expiry is recomputed. For a
                // 12-month ValidityPeriod it is the issue date plus 12 months, at midnight, and
                // the stored expiry is ignored.
                return issued.Value.Date.AddMonths(document.ValidityPeriod.Value);
            }

            return expriyDate;
        }

        private async Task FetchGlobalSettingsAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // The token is not passed to GetGlobalSettings, so only the catch below reacts to
                // cancellation here.
                _globalSettings = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            _emailDownloadLimit = _globalSettings is not null ? _globalSettings.CrewMergeDocMaxSizeLimit : 0;

            // When settings are missing, the limit is unset, or it is not positive, the download
            // limit falls back to 5.
            if (_emailDownloadLimit <= 0)
            {
                _emailDownloadLimit = 5;
            }
        }

        private async Task FetchCurrentUserAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetVesselSummaryDetailsAsync(string vesselId, CancellationToken token)
        {
            CrewListVesselSummary? response = null;
            
            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetVesselDetailForCrewList(vesselId, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null, which clears VesselSummaryDetails instead of
            // keeping the old summary.
            VesselSummaryDetails = response is not null ? new CrewListVesselSummaryViewModel(response, NavigationContext, false) : null;
        }

        /// <summary>
        /// Unlike the other fetch helpers, this one does not raise the busy counter.
        /// </summary>
        private async Task GetCrewSummaryHeader(CancellationToken token)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(CrewId))
                {
                    _crewMemberData = await VMService.DataService.SSCrewingAPI.GetCrewSummaryForCompliance(CrewId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        private async Task GetExcludedRankIdsByVesId(string vesselId, CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // The list is replaced only when the call completes. On cancellation the previous
                // vessel's list stays, and the rank check below still runs against it.
                _excludedRankId = await ComplianceApiRouter.GetExcludedRankIdsByVesIdAsync(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            CheckForExcldeRank();
        }

        private void CheckForExcldeRank()
        {
            // The rank is read from RankLookup's selection, not from _crewDetails.RankId. Each
            // null link in that chain falls through to the else branch, which re-enables search.
            if (_excludedRankId != null && RankLookup != null && RankLookup.SelectedItem != null && RankLookup.SelectedItem.Entity != null && _excludedRankId.Any(x => x == RankLookup.SelectedItem.Entity.RankId))
            {
                // Disable search button
                IsSearchEnable = false;
                // When the rank is excluded, the crew status text is set in upper case with the
                // normal colour, and the grid and all six counters are cleared so no earlier
                // result remains on screen.
                CrewCompliantStatus = EnumsHelper.GetDescription(CrewDocCompliantStatus.CrewExcluded).ToUpper();
                CrewCompliantStatusColor = EnumsHelper.GetDescription(CrewDocCompliantStatusColor.Normal);

                if (CrewComplianceDetails != null)
                {
                    CrewComplianceDetails.Reset();
                }

                // Reset Count to 0
                MandatoryCompliantDocsCount = 0;
                MandatoryWarningCompliantDocsCount = 0;
                MandatoryNonCompliantDocsCount = 0;

                NonMandatoryCompliantDocsCount = 0;
                NonMandatoryWarningCompliantDocsCount = 0;
                NonMandatoryNonCompliantDocsCount = 0;
            }
            else
            {
                IsSearchEnable = true;
            }
            // Runs in both branches so that any command depending on IsSearchEnable re-reads its
            // state.
            RaiseCommandChanges();
        }

        private bool CanSearch()
        {
            // The core-certificate check ignores the rank exclusion, so search stays available in
            // that mode even when IsSearchEnable is false.
            return IsSearchEnable || IsCoreCertificateCheck;
        }
        #endregion
    }
}

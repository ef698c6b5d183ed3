/*
 * Validates, saves, edits and deletes crew allotments for the allotment details tab.
 * CheckForMissingInfo checks one allotment record and sorts gaps two ways: missing bank or account
 * data goes into an AllotmentMissingDetail that is added to MissingCrewDetails, while payroll gaps
 * are appended as comma-separated text to the record's ValidationErrorForPayroll. SaveAsync
 * submits confirmed allotments and then either refreshes on success or turns the records returned
 * by the service into view models and opens the invalid allotment view. Edit and delete require
 * exactly one selected allotment on a draft account, and both stop when ConfirmedTransactionExists
 * finds that account in ConfirmedList. Save and delete each release the current cancellation
 * token, create a new one, and wrap the service call in AddIsBusy and RemoveIsBusy.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Request;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Create AllotmentMissingDetail entity with wageHistory details and basic pay details
        /// Check the details mismatching conditions
        /// </summary>
        /// <param name="crew"></param>
        private void CheckForMissingInfo(OBCrewAllotmentDetailResponse crew)
        {
            AllotmentMissingDetail allotmentMissingDetail = new AllotmentMissingDetail()
            {
                AllotmentAmount = crew.Amount
            };

            // Uses the raw BasicWage when VesselCurrency is non-blank and equals
            // BasicWageCurrency, and BasicWageConverted otherwise; for example "USD" against "USD"
            // takes BasicWage, while "USD" against "EUR" takes the converted amount. The string
            // comparison is case-sensitive, and a null amount becomes 0.
            allotmentMissingDetail.BasicWageAmount = !(string.IsNullOrWhiteSpace(VesselCurrency) || !VesselCurrency.Equals(crew.BasicWageCurrency)) ? crew.BasicWage.GetValueOrDefault() : crew.BasicWageConverted.GetValueOrDefault();
            allotmentMissingDetail.AccountId = crew.AccountId;
            allotmentMissingDetail.CrewId = crew.CrewId;
            allotmentMissingDetail.SetId = crew.SetId;
            allotmentMissingDetail.FirstName = crew.CrewFirstName;
            allotmentMissingDetail.MiddleName = crew.CrewMiddleName;
            allotmentMissingDetail.SurName = crew.CrewLastName;
            allotmentMissingDetail.Rank = crew.RankDescription;
            allotmentMissingDetail.Nationality = crew.Nationality;
            allotmentMissingDetail.IsFixedAllotment = crew.IsFixedAllotment ?? false;
            allotmentMissingDetail.PayCenter = crew.PayCenterName;
            allotmentMissingDetail.DOB = crew.DOB;
            allotmentMissingDetail.WageStartDate = crew.WageStartDate;
            allotmentMissingDetail.WageEndDate = crew.WageEndDate;
            // The ?? binds before the conditional, so a null IsFixedAllotment counts as not fixed
            // and gives "Extra".
            allotmentMissingDetail.AllotmentType = crew.IsFixedAllotment ?? false ? "Fixed" : "Extra";
            allotmentMissingDetail.BeneficiaryAccountName = crew.BeneficiaryAccountName;
            // Runs after the name fields are assigned, because the full name is built from them.
            allotmentMissingDetail.SetCrewFullName();
            // Only the checks that add to MissingDetail set this flag; payroll errors written to
            // crew.ValidationErrorForPayroll do not, so a record with only payroll gaps is never
            // added to MissingCrewDetails.
            var hasInvalidAllotment = false;
            if (string.IsNullOrWhiteSpace(crew.AccountNumber))
            {
                hasInvalidAllotment = true;
                allotmentMissingDetail.MissingDetail.Add(AllotmentValidationErrors.AccountNumber.GetDescription());
            }

            if (string.IsNullOrWhiteSpace(crew.ContractId))
            {
                // Appends with a bare comma: an empty error string becomes just the description,
                // and otherwise ",<description>" is added, so a missing contract and a missing pay
                // center give "<PCN>,<PayCenter>". The same pattern repeats for every payroll
                // check below.
                crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.PCN.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.PCN.GetDescription();
            }

            if (string.IsNullOrWhiteSpace(crew.PayCenterId))
            {
                crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.PayCenter.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.PayCenter.GetDescription();
            }

            if (string.IsNullOrWhiteSpace(crew.AccountCurrency))
            {
                hasInvalidAllotment = true;
                allotmentMissingDetail.MissingDetail.Add(AllotmentValidationErrors.AccountCurrency.GetDescription());
            }

            // The APS checks run only when IsInAPS is true; null is treated as false and leads to
            // the else branch.
            if (crew.IsInAPS ?? false)
            {
                if (crew.IsFixedAllotment ?? false)
                {
                    if (string.IsNullOrWhiteSpace(crew.SocialSecurityNumber))
                    {
                        crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.SSNNumber.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.SSNNumber.GetDescription();
                    }

                    if (!crew.DeductionPriority.HasValue)
                    {
                        crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.DeductionPriority.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.DeductionPriority.GetDescription();
                    }

                    // The Filipino-specific validation runs only for fixed APS allotments that
                    // have no transaction status yet.
                    if (crew.TransactionStatus == OBTransactionStatus.None)
                    {
                        // FilipinoValidation comes first in the OR, so it always runs and can add
                        // its own details even when the flag is already true; a flag that was
                        // already true stays true.
                        hasInvalidAllotment = FilipinoValidation(confirmedAllotment, crew, allotmentMissingDetail) || hasInvalidAllotment;
                    }
                }

                if (!crew.DOB.HasValue)
                {
                    crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.DOB.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.DOB.GetDescription();
                }

                if (string.IsNullOrWhiteSpace(crew.Nationality))
                {
                    crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.Nationality.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.Nationality.GetDescription();
                }

                if (string.IsNullOrWhiteSpace(crew.RankDescription))
                {
                    crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.Rank.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.Rank.GetDescription();
                }

                if (string.IsNullOrWhiteSpace(crew.BankBranch))
                {
                    hasInvalidAllotment = true;
                    allotmentMissingDetail.MissingDetail.Add(AllotmentValidationErrors.BankBranch.GetDescription());
                }

                if (string.IsNullOrWhiteSpace(crew.BeneficiaryAccountName))
                {
                    hasInvalidAllotment = true;
                    allotmentMissingDetail.MissingDetail.Add(AllotmentValidationErrors.BeneficiaryAccountName.GetDescription());
                }

                if (string.IsNullOrWhiteSpace(crew.BeneficiaryBank))
                {
                    hasInvalidAllotment = true;
                    allotmentMissingDetail.MissingDetail.Add(AllotmentValidationErrors.BeneficiaryBank.GetDescription());
                    // A missing BankId is reported only when BeneficiaryBank is also blank; a
                    // blank BankId with a bank name present adds nothing.
                    if (string.IsNullOrWhiteSpace(crew.BankId))
                    {
                        allotmentMissingDetail.MissingDetail.Add(AllotmentValidationErrors.Bank.GetDescription());
                    }
                }

                if (!crew.WageStartDate.HasValue)
                {
                    crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.WageStartDate.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.WageStartDate.GetDescription();
                }

                if (!crew.WageEndDate.HasValue)
                {
                    crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.WageEndDate.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.WageEndDate.GetDescription();
                }

                // A null basic wage and a wage of exactly zero are both reported as a missing
                // basic wage.
                if ((crew.BasicWage ?? 0) == 0)
                {
                    crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? AllotmentValidationErrors.BasicWage.GetDescription() : crew.ValidationErrorForPayroll + "," + AllotmentValidationErrors.BasicWage.GetDescription();
                }
            }
            else
            {
                // For non-APS allotments the Swift code is required only when a contract id is
                // present and the pay center id is exactly this literal, compared
                // case-sensitively.
                if (!string.IsNullOrWhiteSpace(crew.ContractId) && !string.IsNullOrWhiteSpace(crew.PayCenterId) && crew.PayCenterId.Equals("GLAS00000001") && string.IsNullOrWhiteSpace(crew.SwiftCode))
                {
                    hasInvalidAllotment = true;

                    allotmentMissingDetail.MissingDetail.Add(AllotmentValidationErrors.SwiftCode.GetDescription());
                }

                if (string.IsNullOrWhiteSpace(crew.CountryId))
                {
                    hasInvalidAllotment = true;

                    allotmentMissingDetail.MissingDetail.Add(AllotmentValidationErrors.Country.GetDescription());
                }
            }
            // When MissingCrewDetails is null, the detail built above is discarded even if errors
            // were found.
            if (hasInvalidAllotment && MissingCrewDetails != null)
            {
                MissingCrewDetails.Add(allotmentMissingDetail);
            }
        }


        /// <summary>
        /// Save confirmed allotments
        /// </summary>
        /// <param name="confirmedAllotment">Confirmed allotments are</param>
        private async Task SaveAsync(List<OBCrewAllotmentDetailResponse> confirmedAllotment)
        {
            // Releases any earlier token before creating a new one, so each save uses a fresh
            // cancellation token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<List<OBCrewAllotmentDetailResponse>> result = null;
            // The finally block below calls RemoveIsBusy, so the busy count is restored whether
            // the call completes, is cancelled or throws.
            AddIsBusy();
            try
            {
                // If the call is cancelled, result stays null and the flow reaches the failure
                // alert below; exceptions other than cancellation propagate once the finally block
                // has run.
                result = await VMService.DataService.VesselOnboardCrewService.SaveCrewConfirmAllotment(confirmedAllotment, true, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Success requires at least one affected record and no returned list. For example,
            // RecordsAffected 3 with Result null is a success, while any returned list is handled
            // as rejected allotments.
            if (result != null && result.RecordsAffected != 0 && result.Result == null)
            {
                // Notifies listeners registered for the "RefreshFleetOverviewPage" token before
                // the alert and the local refresh.
                Messenger.Default.Send(true, "RefreshFleetOverviewPage");
                VMService.DialogService.AlertOnUI(MessageType.Success, "Allotments submitted successfully.");
                Refresh();
            }
            else
            {
                // A non-empty Result is treated as the set of allotments that failed to save.
                if (result?.Result!=null && result.Result.Any())
                {
                    List<OBCrewAllotmentDetailEntityViewModel> invalidAllotment = new List<OBCrewAllotmentDetailEntityViewModel>();
                    foreach (var confirmAllotment in result.Result)
                    {
                        // Each returned record is matched to a pending allotment by CrewId and
                        // AccountId using case-sensitive equality; pending items with a blank id
                        // never match, and returned records without a match are skipped.
                        if (_pendingAllotmentList.Any(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId)))
                        {
                            var validAllotment = _pendingAllotmentList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId));
                            if (validAllotment is not null)
                            {
                                // The entity starts from the returned record, and its name, rank,
                                // bank, account and sign-on/off fields are then overwritten with
                                // values from the matching pending allotment.
                                var entity = new OBCrewAllotmentDetailEntityViewModel(confirmAllotment, NavigationContext, false)
                                {
                                    CrewFirstName = validAllotment.CrewFirstName,
                                    CrewMiddleName = validAllotment.CrewMiddleName,
                                    CrewLastName = validAllotment.CrewLastName,
                                    RankDescription = validAllotment.RankDescription,
                                    RankShortCode = validAllotment.RankShortCode,
                                    RankSequenceNumber = validAllotment.RankSequenceNumber,
                                    BankBranch = validAllotment.BankBranch,
                                    BeneficiaryAccountName = validAllotment.BeneficiaryAccountName,
                                    BeneficiaryBank = validAllotment.BeneficiaryBank,
                                    AccountNumber = validAllotment.AccountNumber,
                                    IsFixedAllotment = validAllotment.IsFixedAllotment,
                                    SignOffDate = validAllotment.SignOffDate,
                                    SignOnDate = validAllotment.SignOnDate
                                };
                                // Sets the full name first, because the merged name cell below is
                                // created only when CrewFullName is non-blank.
                                entity.SetCrewFullName();
                                if (!string.IsNullOrWhiteSpace(entity.CrewFullName))
                                {
                                    // Each merged cell is created only for a non-blank value and
                                    // is keyed by the crew id with its own border style; the name
                                    // cell also copies the entity's exclusion state.
                                    entity.CrewNameMergedCellValue = new MergedCellValueViewModel(entity.CrewId, entity.CrewFullName, MergeCellValueStyleType.Border_Left_And_Right)
                                    { IsExcluded = entity.IsExcluded };
                                }
                                if (!string.IsNullOrWhiteSpace(entity.RankShortCode))
                                {
                                    entity.CrewRankMergedCellValue = new MergedCellValueViewModel(entity.CrewId, entity.RankShortCode, MergeCellValueStyleType.Border_Left_And_Center);
                                }
                                if (!string.IsNullOrWhiteSpace(entity.Nationality))
                                {
                                    entity.CrewNationalityMergeCellValue = new MergedCellValueViewModel(entity.CrewId, entity.Nationality, MergeCellValueStyleType.Border_Left);
                                }

                                invalidAllotment.Add(entity);
                            }
                        }
                    }

                    // Navigates even if no returned record matched, passing the vessel currency,
                    // two flags and the from-date of the selected account, or the current time
                    // when no account is selected.
                    VMService.ModuleNavigationService.OnboardCrewing.NavigateToInvalidAllotmentView(this.NavigationContext, invalidAllotment, _vesselCurrency,true,false, SelectedAccountDetails != null ? SelectedAccountDetails.FromDate : DateTime.Now);
                }
                else
                {
                    // Reached when the call was cancelled, returned null, affected no records, or
                    // returned an empty list.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Confirmed allotments save failed.");
                }
            }
        }

        /// <summary>
        /// This method is used for edit allotment action
        /// </summary>
        /// <returns>true- edit allowed, false- edit restricted</returns>
        private bool CanEditAllotment()
        {
            // True only when exactly one allotment is selected and the selected account is still
            // in Draft; for example, two selected rows or a non-draft account both give false.
            return AllotmentList != null && AllotmentList.Any() && AllotmentList.Count(x => x.IsAllotmentSelected) == 1 && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Draft;
        }

        /// <summary>
        ///  This method is used for action edit allotment
        ///  navigate to allotment add/Edit page
        /// </summary>
       private void EditAllotment()
       {
            // Under CanEditAllotment exactly one row is selected, so this picks that row.
            var selectdCrew = AllotmentList.FirstOrDefault(x => x.IsAllotmentSelected);
            if (selectdCrew != null)
            {
                // ConfirmedTransactionExists shows its own warning, so a blocked edit needs no
                // further handling here.
                if (!ConfirmedTransactionExists(selectdCrew, false))
                {
                    // Keeps the account id being edited before leaving for the add/edit page.
                    _editAccountId = selectdCrew.AccountId;
                    // Opens the add/edit page in edit mode, started from the allotment detail,
                    // with a crew summary built from the selected row; both name properties get
                    // the same "Last, First Middle" text.
                    VMService.ModuleNavigationService.OnboardCrewing.AddAllotmentNavigation(this.NavigationContext, new OnboardCrewingStartParameter
                    {
                        VesselId = _vesselId,
                        CrewId = selectdCrew.CrewId,
                        SasId = selectdCrew.SasId,
                        IsInEditMode = true,
                        AllotmentId = selectdCrew.AccountId,
                        IsEditFromAllotmentDetail = true,
                        IsFixedAllotment = selectdCrew.IsFixedAllotment,
                        SelectedCrew = new OnboardCrewSearchResponseViewModel(NavigationContext)
                        {
                            Rank = selectdCrew.RankDescription,
                            PersonalCompanyNumber = selectdCrew.PCNNumber,
                            SasId = selectdCrew.SasId,
                            Nationality = selectdCrew.Nationality,
                            CrewFullName = SetCrewFullName(selectdCrew.CrewFirstName, selectdCrew.CrewMiddleName, selectdCrew.CrewLastName),
                            FullName =  SetCrewFullName(selectdCrew.CrewFirstName, selectdCrew.CrewMiddleName, selectdCrew.CrewLastName),
                            CrewId = selectdCrew.CrewId,
                            BirthDate = selectdCrew.DOB,
                            PayCentre = selectdCrew.PayCenterName,
                        }
                    });

                }
            }
        }

        /// <summary>
        /// This method is used for confirmed vessel check
        /// </summary>
        /// <param name="selectedItem">Information of the selected crew.</param>
        /// <param name="isFromDelete">flag to idenitfy whether call is triggered from deletion method or other methods.</param>
        /// <returns></returns>
        private bool ConfirmedTransactionExists(OBCrewAllotmentDetailEntityViewModel selectedItem, bool isFromDelete)
        {
            // Matches by AccountId with ordinal equality and ignores entries flagged as deleted;
            // on a match it shows a warning worded for delete or edit according to isFromDelete
            // and returns true.
            if (ConfirmedList != null && ConfirmedList.Any(x => x.AccountId == selectedItem.AccountId && !x.IsDeleted))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, isFromDelete? "Cannot delete allotment as the selected allotment already exists in confirm allotment list.": "Cannot edit allotment as the selected allotment is already exists in confirm allotment list.");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method to set Crew Full Name
        /// </summary>
        /// <param name="CrewFirstName">1st Name of the crew</param>
        /// <param name="CrewMiddleName">2nd Name of the crew</param>
        /// <param name="CrewLastName">3rd Name of the crew</param>
        /// <returns>CrewLastName, CrewFirstName CrewMiddleName</returns>
        public string SetCrewFullName(string CrewFirstName, string CrewMiddleName, string CrewLastName)
        {
            string fullName = null;

            // Examples: ("Lee", "A", "Kim") gives "Kim, Lee A"; a blank first name gives "Kim, A";
            // a blank last name gives "Lee A". A null middle name leaves a trailing space, so
            // ("Lee", null, "Kim") gives "Kim, Lee ".
            if (string.IsNullOrWhiteSpace(CrewLastName))
            {
                // When both the last and first names are blank, the result is just the middle
                // name, which may itself be null.
                fullName = !string.IsNullOrWhiteSpace(CrewFirstName) ? (CrewFirstName + " " + CrewMiddleName) : CrewMiddleName;
            }
            else
            {
                fullName = CrewLastName + ", " + (!string.IsNullOrWhiteSpace(CrewFirstName) ? (CrewFirstName + " " + CrewMiddleName) : CrewMiddleName);
            }
            return fullName;
        }

        /// <summary>
        /// Method to check Delete Allotment
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteAllotment()
        {
            // Same rule as CanEditAllotment: exactly one selected allotment on a Draft account.
            return AllotmentList != null && AllotmentList.Any() && AllotmentList.Count(x => x.IsAllotmentSelected) == 1 && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Draft;
        }
        /// <summary>
        /// Method to Delete Allotment alert
        /// </summary>
        private void DeleteAllotment()
        {
            // Relies on CanDeleteAllotment having ensured that exactly one row is selected.
            var selectedItem = AllotmentList.FirstOrDefault(x => x.IsAllotmentSelected);
            if (!ConfirmedTransactionExists(selectedItem,true))
            {
                // The delete runs only when the dialog result is exactly true; false or null
                // cancels.
                VMService.DialogService.Confirm("Do you want to delete the allotment ?", result =>
                {
                    if (result == true)
                    {
                        // Started without awaiting; the discard marks the task as not observed
                        // here, and a null IsFixedAllotment is passed as false.
                        _ = DeleteAllotment(selectedItem.AccountId, selectedItem.IsFixedAllotment ?? false);
                    }
                });
            }
        }
        /// <summary>
        /// Method to Delete Allotment
        /// </summary>
        /// <param name="calId"></param>
        /// <param name="isFixAllotment"></param>
        /// <returns></returns>
        private async Task DeleteAllotment(string calId, bool isFixAllotment)
        {
            UpdateResponse<bool> result = null;
            // Marks the view busy, then swaps in a fresh cancellation token; RemoveIsBusy in the
            // finally block restores the busy state on every path.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The selected allotment's AccountId is sent as CalId, together with the current
                // vessel id.
                DeleteOBCrewAllotmentRequest request = new DeleteOBCrewAllotmentRequest()
                {
                    CalId=calId,VesselId=_vesselId
                };
                result = await VMService.DataService.VesselOnboardCrewService.DeleteOBCrewAllotment(request, token);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Only a result of true is reported; a false result or a cancelled call (null result)
            // shows nothing.
            if (result != null && result.Result)
            {
                 VMService.DialogService.AlertOnUI(MessageType.Success, "Allotment deleted successfully.");
                 // Notifies listeners registered for "RefreshTransactions", then sends the
                 // fixed-allotment flag under "AllotmentSaved".
                 Messenger.Default.Send(true, "RefreshTransactions");
                 Messenger.Default.Send(isFixAllotment, "AllotmentSaved");
            }
        }
    }
}

/*
 * Runs the chain of Yes/No dialogs that must pass before a crew contract is saved, then saves it.
 * GetSeniorityAllowanceCountConfirmationAsync calls GetUpdatePersonalDetailsConfirmationAsync,
 * which calls SaveContractDetails. SaveContractDetails asks about the salary account, the
 * seniority pay items, banding and contract-based seniority, and wage scale changes, then calls
 * ExecuteSave. Most prompts end the chain with nothing saved when the user answers No. The
 * seniority date prompt does not stop the chain; its answer is stored on the details to save. All
 * steps read the shared wage tab view models _wageTab and _wageTabSplit, and either may be null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using CrewPayScaleItems = EvraTo.DataServices.Shared.Enumerations.GrossPayroll.PayScaleItems;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewContractViewModel : BaseNavigationViewModel
    {
        #region Private Methods
        /// <summary>
        /// First step of the chain. Only one of the three branches runs. The first warns when no
        /// wage scale is assigned. The other two are reached only when it does not apply, and each
        /// warns when the latest seniority year holds more than one pay scale. Answering No returns
        /// before the later steps run.
        /// </summary>
        private async Task GetSeniorityAllowanceCountConfirmationAsync()
        {
            bool isConfirmed = true;
            // The two halves are joined by ||, so either tab can raise the warning on its own.
            // _wageTab counts only ranks with IsPayscaleSelected set, while _wageTabSplit counts
            // all of its ranks.
            if ((_wageTab != null && _wageTab.AvailableWagePayScaleRanks != null && _wageTab.AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).ToList().Count == 0) ||
                (_wageTabSplit != null && _wageTabSplit.AvailableWagePayScaleRanks != null && _wageTabSplit.AvailableWagePayScaleRanks.ToList().Count == 0))
            {
                isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(new DialogParameters { Content = "The wage scale is not assigned for this contract. Do you still wish to proceed ?", CancelButtonContent = "No", OkButtonContent = "Yes" });
                if (!isConfirmed)
                    return;
            }
            else if ((_wageTab != null && _wageTab.AvailableWagePayScaleRanks != null &&
                _wageTab.AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).ToList().Count > 1))
            {
                // Example: selected ranks with SeniorityYear 1, 2 and 3 give maxYear 3. The first
                // rank of year 3 is then checked for a PayscaleCount above 1.
                int maxYear = _wageTab.AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).Max(x => x.SeniorityYear);

                if (_wageTab.AvailableWagePayScaleRanks.Where(y => y.SeniorityYear == maxYear).FirstOrDefault().PayscaleCount > 1)
                {
                    isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(new DialogParameters { Content = "Multiple seniority allowances found in the next year wage scale. \nDo you want to continue?", CancelButtonContent = "No", OkButtonContent = "Yes" });
                    if (!isConfirmed)
                        return;
                }
            }
            else if ((_wageTabSplit != null && _wageTabSplit.AvailableWagePayScaleRanks != null &&
                _wageTabSplit.AvailableWagePayScaleRanks.ToList().Count > 1))
            {
                // Unlike the _wageTab branch, the split tab takes the maximum over every rank,
                // with no selection filter.
                int maxYear = _wageTabSplit.AvailableWagePayScaleRanks.Max(x => x.SeniorityYear);

                if (_wageTabSplit.AvailableWagePayScaleRanks.Where(y => y.SeniorityYear == maxYear).FirstOrDefault().PayscaleCount > 1)
                {
                    isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(new DialogParameters { Content = "Multiple seniority allowances found in the next year wage scale. \nDo you want to continue?", CancelButtonContent = "No", OkButtonContent = "Yes" });
                    if (!isConfirmed)
                        return;
                }
            }
            // Reached when no warning was shown or the user answered Yes.
            await GetUpdatePersonalDetailsConfirmationAsync();
        }

        /// <summary>
        /// Builds the details to save with GetContractDetailsToSave. It then decides whether the
        /// seniority date entered on a wage tab differs from the crew's personal record, and if it
        /// does, asks whether to copy it across.
        /// </summary>
        private async Task GetUpdatePersonalDetailsConfirmationAsync()
        {
            var crewContractDetailsToSave = GetContractDetailsToSave();

            bool isModified = false;
            // isModified is set only when the tab flags the date as changed and the tab has a date
            // that either differs from CrewDetail.CurrentSeniority or has no counterpart there.
            // Example: tab date set and crew date null gives true. Tab date null always gives
            // false.
            if (_wageTab != null && CrewDetail != null && _wageTab.IsCurrentSeniorityDateChanged)
            {
                if (_wageTab.CurrentSeniorityDate != null && CrewDetail.CurrentSeniority != null && _wageTab.CurrentSeniorityDate.Value != CrewDetail.CurrentSeniority.Value)
                    isModified = true;
                else if (_wageTab.CurrentSeniorityDate != null && CrewDetail.CurrentSeniority == null)
                    isModified = true;
                else
                    isModified = false;
            }
            else
                isModified = false;

            if (isModified)
            {
                // The answer is stored and not used as an exit, so both Yes and No continue to the
                // save.
                crewContractDetailsToSave.IsCurrentSeniorityUpdated = await NavigationHelper.GetConfirmationFromUserAsync(new DialogParameters { Content = "Do you wish to update current seniority date in personal details?", CancelButtonContent = "No", OkButtonContent = "Yes" });
            }
            else
            {
                // The split tab is checked only when _wageTab produced no change, so the user sees
                // this question at most once.
                if (_wageTabSplit != null && CrewDetail != null && _wageTabSplit.IsCurrentSeniorityDateChanged)
                {
                    if (_wageTabSplit.CurrentSeniorityDate != null && CrewDetail.CurrentSeniority != null && _wageTabSplit.CurrentSeniorityDate.Value != CrewDetail.CurrentSeniority.Value)
                        isModified = true;
                    else if (_wageTabSplit.CurrentSeniorityDate != null && CrewDetail.CurrentSeniority == null)
                        isModified = true;
                    else
                        isModified = false;
                }
                else
                    isModified = false;

                if (isModified)
                {
                    crewContractDetailsToSave.IsCurrentSeniorityUpdated = await NavigationHelper.GetConfirmationFromUserAsync(new DialogParameters { Content = "Do you wish to update current seniority date in personal details?", CancelButtonContent = "No", OkButtonContent = "Yes" });
                }
            }
            // Always called, whatever the seniority date answer was.
            await SaveContractDetails(crewContractDetailsToSave);
        }

        /// <summary>
        /// Does nothing when the details are null. The salary flags come from the parameter, while
        /// the wage detail lines and the seniority flags are read from the _contractDetailsToSave
        /// field.
        /// </summary>
        private async Task SaveContractDetails(ContractDetails crewContractDetailsToSave)
        {
            if (crewContractDetailsToSave != null)
            {
                var isConfirmed = true;

                // The salary account check applies only to crew whose owner type is not supply and
                // whose vessel is in payroll.
                if (!crewContractDetailsToSave.IsCrewOwnerTypeSupply && crewContractDetailsToSave.IsVesselExistInPayroll)
                {
                    var isSalaryAccountAvailable = await GetIsSalaryAccountAvailableAsync();

                    if (!isSalaryAccountAvailable)
                    {
                        isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(new DialogParameters { Content = "Allotment with salary account is missing. Do you want to continue ?", CancelButtonContent = "No", OkButtonContent = "Yes" });
                        if (!isConfirmed)
                            return;
                    }
                }

                // True when any split rank uses the BandingSystem seniority type. Without split
                // ranks, it follows the seniority type of the scale selected on _wageTab. The
                // seniority pay item messages below are built only when this is true.
                bool isSeniorityEnabledInAnyPayScale = false;

                if (_wageTabSplit == null || _wageTabSplit.AvailableWagePayScaleRanks == null || !_wageTabSplit.AvailableWagePayScaleRanks.Any(x => x.SeniorityType == WageScaleSeniorityType.BandingSystem.GetCachedKeyInt()))
                {
                    if (_wageTab != null && _wageTab.SelectedWageScale != null)
                        isSeniorityEnabledInAnyPayScale = (_wageTab.SelectedWageScale.SeniorityType == WageScaleSeniorityType.BandingSystem.GetCachedKeyInt());
                    else
                        isSeniorityEnabledInAnyPayScale = false;
                }
                else
                    isSeniorityEnabledInAnyPayScale = true;

                List<string> seniorityPayItemDesc = new List<string>();
                var isSeniorityItemExists = false;
                string seniorityPayItemAddedMessage = "";

                var companySenAllowanceDesc = "";
                var rankSenAllowanceDesc = "";

                if (_contractDetailsToSave != null && _contractDetailsToSave.ContractWageDetail != null && _contractDetailsToSave.ContractWageDetail.Any())
                {
                    foreach (var item in _contractDetailsToSave.ContractWageDetail)
                    {
                        // Needs banding and at least one company or rank seniority allowance among
                        // the line's pay elements. The first matching element of each kind
                        // supplies its description.
                        if (isSeniorityEnabledInAnyPayScale && item.PayElementsAndContribution != null &&
                                (item.PayElementsAndContribution.Any(x => x.PayItemId == CrewPayScaleItems.CompanySeniorityAllowance.GetCachedKey() || x.PayItemId == CrewPayScaleItems.RankSeniorityAllowance.GetCachedKey())))
                        {
                            isSeniorityItemExists = true;
                            if (item.PayElementsAndContribution.Any(x => x.PayItemId == CrewPayScaleItems.CompanySeniorityAllowance.GetCachedKey()))
                                companySenAllowanceDesc = item.PayElementsAndContribution.First(x => x.PayItemId == CrewPayScaleItems.CompanySeniorityAllowance.GetCachedKey()).PayItemDescription;

                            if (isSeniorityItemExists && item.PayElementsAndContribution.Any(x => x.PayItemId == CrewPayScaleItems.RankSeniorityAllowance.GetCachedKey()))
                                rankSenAllowanceDesc = item.PayElementsAndContribution.First(x => x.PayItemId == CrewPayScaleItems.RankSeniorityAllowance.GetCachedKey()).PayItemDescription;

                            // Only descriptions that are not blank are collected, so the list may
                            // hold zero, one or two entries.
                            if (!string.IsNullOrWhiteSpace(companySenAllowanceDesc))
                            {
                                seniorityPayItemDesc.Add(companySenAllowanceDesc);
                            }
                            if (!string.IsNullOrWhiteSpace(rankSenAllowanceDesc))
                            {
                                seniorityPayItemDesc.Add(rankSenAllowanceDesc);
                            }
                        }
                        break;
                    }
                }

                if (isSeniorityItemExists)
                {
                    // Two descriptions, for example "A" and "B", are joined as "A and B". A single
                    // entry is used as it stands.
                    var CompanySenAllowanceMessage = (seniorityPayItemDesc != null && seniorityPayItemDesc.Any() && seniorityPayItemDesc.Count > 1) ? string.Join(" and ", seniorityPayItemDesc) : seniorityPayItemDesc.First();
                    seniorityPayItemAddedMessage = $"The pay items {CompanySenAllowanceMessage} have been added.\nDo you want to continue?";
                }

                // Check validation messages from the active wage tab ViewModel (_wageTab or _wageTabSplit)
                if (_wageTab != null && _wageTab.IsInitialised && isSeniorityItemExists)
                {
                    // The message is chosen in priority order. Existing seniority validation lines
                    // come first, each on its own line, followed by the added-items text.
                    // Otherwise the added-items text is used alone, and failing that the
                    // updated-items text.
                    string validationMessage = "";
                    if (_wageTab.SeniorityValidationMessage != null && _wageTab.SeniorityValidationMessage.Any())
                    {
                        validationMessage = string.Join("\n", _wageTab.SeniorityValidationMessage);
                        validationMessage += "\n" + seniorityPayItemAddedMessage;
                    }
                    else if (_wageTab.IsSeniorityPayItemsAdded)
                    {
                        validationMessage = seniorityPayItemAddedMessage;
                    }
                    else if (_wageTab.IsSeniorityPayItemsUpdated)
                    {
                        var CompanySenAllowanceMessage = (seniorityPayItemDesc != null && seniorityPayItemDesc.Any() && seniorityPayItemDesc.Count > 1) ? string.Join(" and ", seniorityPayItemDesc) : seniorityPayItemDesc.First();
                        validationMessage = $"The pay item(s) {CompanySenAllowanceMessage} have been updated.Do you want to continue?";
                    }

                    if (!string.IsNullOrWhiteSpace(validationMessage))
                    {
                        // No dialog appears when no message was built, and isConfirmed then keeps
                        // its earlier value.
                        isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(validationMessage);
                    }
                    // Rates count as applied only when the user confirmed and this tab reports the
                    // seniority pay items as added. The answer is also recorded on the tab.
                    _contractDetailsToSave.IsSeniorityRatesApplied = isConfirmed && _wageTab.IsSeniorityPayItemsAdded;
                    _wageTab.IsSeniorityMessageDisplayed = isConfirmed;
                }
                else if (_wageTabSplit != null && _wageTabSplit.IsInitialised && isSeniorityItemExists)
                {
                    string validationMessage = "";
                    if (_wageTabSplit.SeniorityValidationMessage != null && _wageTabSplit.SeniorityValidationMessage.Any())
                    {
                        validationMessage = string.Join("\n", _wageTabSplit.SeniorityValidationMessage);
                        validationMessage += "\n" + seniorityPayItemAddedMessage;
                    }
                    else if (_wageTabSplit.IsSeniorityPayItemsAdded)
                    {
                        validationMessage = seniorityPayItemAddedMessage;
                    }
                    else if (_wageTabSplit.IsSeniorityPayItemsUpdated)
                    {
                        var CompanySenAllowanceMessage = (seniorityPayItemDesc != null && seniorityPayItemDesc.Any() && seniorityPayItemDesc.Count > 1) ? string.Join(" and ", seniorityPayItemDesc) : seniorityPayItemDesc.First();
                        validationMessage = $"The pay item(s) {CompanySenAllowanceMessage} have been updated.Do you want to continue?";
                    }

                    if (!string.IsNullOrWhiteSpace(validationMessage))
                    {
                        isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(validationMessage);
                    }
                    _contractDetailsToSave.IsSeniorityRatesApplied = isConfirmed && _wageTabSplit.IsSeniorityPayItemsAdded;
                    _wageTabSplit.IsSeniorityMessageDisplayed = isConfirmed;
                }

                // Check BandingSystem[Split] specific confirmation messages
                if (_wageTabSplit != null && !string.IsNullOrWhiteSpace(_wageTabSplit.SeniorityBandingChangeMessage))
                {
                    // The banding change message comes ready-made from the split tab and is shown
                    // whenever it is not blank.
                    isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(_wageTabSplit.SeniorityBandingChangeMessage);
                }

                // Returns without saving when the most recent of the prompts above was answered
                // No.
                if (!isConfirmed)
                {
                    return;
                }

                // Check contract-based seniority validation from _wageTabSplit
                bool isAnyContractBasedSeniorityAdded = _contractDetailsToSave != null && _contractDetailsToSave.ContractWageDetail != null &&
                                                       _contractDetailsToSave.ContractWageDetail.Any(c => c.PayElementsAndContribution != null &&
                                                                                                          c.PayElementsAndContribution.Any(p => p.IsContractBasedSeniorityAdded));
                // Shown only when some pay element on any wage detail line is flagged as
                // contract-based seniority added, and the split tab supplies a message that is not
                // blank.
                if (_wageTabSplit != null && isAnyContractBasedSeniorityAdded &&
                    !string.IsNullOrWhiteSpace(_wageTabSplit.ContractBasedSeniorityAddedMessage))
                {
                    isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(_wageTabSplit.ContractBasedSeniorityAddedMessage);
                }

                if (!isConfirmed)
                {
                    return;
                }

                // A last confirmation is asked for when either initialised tab reports that its
                // wage scale was modified.
                if ((_wageTab != null && _wageTab.IsInitialised && _wageTab.IsWageScaleModified) ||
                    (_wageTabSplit != null && _wageTabSplit.IsInitialised && _wageTabSplit.IsWageScaleModified))
                {
                    isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync("Are you sure you want to modify wage details?");
                    if (!isConfirmed)
                        return;
                }

                // The busy indicator stays raised while ExecuteSave runs.
                AddIsBusy();
                await ExecuteSave(_contractDetailsToSave);
                RemoveIsBusy();

                // Clearing the flag means a later save neither shows the added-items message nor
                // marks the rates as applied until the tab sets the flag again. When both tabs
                // exist, only _wageTab is reset.
                if (_wageTab != null)
                {
                    _wageTab.IsSeniorityPayItemsAdded = false;
                }
                else if (_wageTabSplit != null)
                {
                    _wageTabSplit.IsSeniorityPayItemsAdded = false;
                }
            }
        }

        /// <summary>
        /// Asks the crewing data service whether a salary account exists for _crewId. The busy
        /// indicator is released in finally on every path, and a cancelled request yields false,
        /// which leads the caller to show the missing account warning.
        /// </summary>
        private async Task<bool> GetIsSalaryAccountAvailableAsync()
        {
            var isSalaryAccountAvailable = false;
            AddIsBusy();
            try
            {
                isSalaryAccountAvailable = await VMService.DataService.CrewingDataserviceAPI.CheckCrewSalaryAccountExists(_crewId, null,
                    GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return isSalaryAccountAvailable;
        }
        #endregion
    }
}

/*
 * Saves the crew contract being edited and builds the crew-level actions menu. ExecuteSave first
 * fills the contract from view-model state: the contracted pay total, the payroll contract id, and
 * the seniority and wage dates, taken from the split wage tab if present or else the plain wage
 * tab. It then sends the contract to the crewing data service under a fresh cancellation token. On
 * success it broadcasts an update message, resets the revise and sign flags, clears dirty state,
 * rewrites the navigation parameters and refreshes. CreateCrewActions adds each menu entry only
 * when its security key grants permission.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract;

public partial class CrewContractViewModel : BaseNavigationViewModel
{
    private async Task ExecuteSave(ContractDetails contractDetailsToSave, bool printContract = false,
        FileFormatTypes? fileFormat = null)
    {
        if (contractDetailsToSave is { ContractWageDetail: not null })
        {
            // The split wage tab wins over the plain wage tab; if neither exists,
            // PayrollContractId keeps whatever value it already had.
            if (_wageTabSplit != null)
            {
                contractDetailsToSave.PayrollContractId = _wageTabSplit != null ? _wageTabSplit.GetPayRollContractId() : null;
            }
            else if (_wageTab != null)
            {
                contractDetailsToSave.PayrollContractId =
                    _wageTab != null && _wageTab.SelectedContract != null ? _wageTab.SelectedContract.Identifier : null;
            }

            if (contractDetailsToSave.ContractWageDetail.Any())
            {
                // Picks the entry with the earliest EffectiveFrom, since OrderBy sorts ascending
                // and FirstOrDefault takes the head.
                ContractWageDetail currentPayscaleItem =
                    contractDetailsToSave.ContractWageDetail.OrderBy(x => x.EffectiveFrom).FirstOrDefault();
                if (currentPayscaleItem != null)
                {
                    // When the entry has no pay elements loaded, the total is built from earnings
                    // fetched for its payscale instead.
                    if (currentPayscaleItem.PayElementsAndContribution == null ||
                        (currentPayscaleItem.PayElementsAndContribution != null &&
                         !currentPayscaleItem.PayElementsAndContribution.Any()))
                    {
                        // The code reads the shared _earningPayElement field right after this
                        // call, so the fetch has to complete before the filter below runs.
                        await GetEarningForCurrentPayscale(currentPayscaleItem.PayscaleWageId);
                        if (_earningPayElement != null && _earningPayElement.Any())
                        {

                            decimal sum = default;

                            // Keeps elements whose IsDeduction is null or false and whose
                            // PayScalePayAttribute is anything but 3.
                            List<PayRollPayScaleItemDetail> payElementForTotal = _earningPayElement
                                             .Where(x => (x.IsDeduction == null || x.IsDeduction == false) &&
                                                          (x.PayScalePayAttribute != 3)).ToList();
                            if (payElementForTotal != null && payElementForTotal.Any())
                            {
                                for (int i = 0; i < payElementForTotal.Count; i++)
                                {
                                    // Only an explicit false counts; a null flag is skipped like
                                    // true. E.g. values 100 (false), 50 (null) and 30 (true) give
                                    // a sum of 100.
                                    if (payElementForTotal[i].IsNotIncludeInPayScaleTotal != null &&
                                        payElementForTotal[i].IsNotIncludeInPayScaleTotal == false)
                                    {
                                        sum = sum + (Convert.ToDecimal(payElementForTotal[i].PayItemValue));
                                    }
                                }
                            }
                            // If the fetch yields no elements, this line is never reached and
                            // TotaContractedlPay keeps its previous value.
                            contractDetailsToSave.TotaContractedlPay = sum;
                        }
                    }
                    else if (currentPayscaleItem.PayElementsAndContribution != null && currentPayscaleItem.PayElementsAndContribution.Any())
                    {
                        decimal sum = default;

                        // Unlike the fetched path, a null IsDeduction is excluded here and
                        // PayScalePayAttribute is not filtered.
                        List<PayRollPayScaleItemDetail> payElementForTotal = currentPayscaleItem.PayElementsAndContribution.Where(x => x.IsDeduction != null && x.IsDeduction == false).ToList();
                        if (payElementForTotal != null && payElementForTotal.Any())
                        {
                            for (int i = 0; i < payElementForTotal.Count; i++)
                            {
                                if (payElementForTotal[i].IsNotIncludeInPayScaleTotal != null &&
                                    payElementForTotal[i].IsNotIncludeInPayScaleTotal == false)
                                {
                                    sum = sum + (Convert.ToDecimal(payElementForTotal[i].PayItemValue));
                                }
                            }
                        }
                        contractDetailsToSave.TotaContractedlPay = sum;
                    }
                }
            }
            else
            {
                // An empty wage detail list clears the total rather than leaving it at zero.
                contractDetailsToSave.TotaContractedlPay = null;
            }
        }


        // Seniority and wage dates use the same tab precedence as the payroll id; with no tab they
        // stay unchanged.
        if (_wageTabSplit != null)
        {
            contractDetailsToSave.LastSeniority = _wageTabSplit.CurrentSeniorityDate;
            contractDetailsToSave.CompanySeniority = _wageTabSplit.CompanySeniorityDate;
            contractDetailsToSave.SeniorityYear = _wageTabSplit.CurrentSeniorityYear;
            contractDetailsToSave.NextSeniorityDate = _wageTabSplit.NextSeniorityDate;
            contractDetailsToSave.NextSeniorityYear = _wageTabSplit.NextSeniorityYear;
            contractDetailsToSave.IsNextSeniorityIncrement = _wageTabSplit.IsNextSeniorityIncrement;
            contractDetailsToSave.WageStart = _wageTabSplit.WageStartDate; //Current Payscale start date
            contractDetailsToSave.ContractEndDate = _wageTabSplit.ContractEndDate;

        }
        else if (_wageTab != null)
        {
            contractDetailsToSave.LastSeniority = _wageTab.CurrentSeniorityDate;
            contractDetailsToSave.CompanySeniority = _wageTab.CompanySeniorityDate;
            contractDetailsToSave.SeniorityYear = _wageTab.CurrentSeniorityYear;
            contractDetailsToSave.NextSeniorityDate = _wageTab.NextSeniorityDate;
            contractDetailsToSave.NextSeniorityYear = _wageTab.NextSeniorityYear;
            contractDetailsToSave.IsNextSeniorityIncrement = _wageTab.IsNextSeniorityIncrement;
            contractDetailsToSave.WageStart = _wageTab.WageStartDate; //Current Payscale start date
            contractDetailsToSave.ContractEndDate = _wageTab.ContractEndDate;

        }

        // A null pay type becomes 0 before saving.
        contractDetailsToSave.SeniorityPayType = Convert.ToInt16(contractDetailsToSave.SeniorityPayType ?? 0); //Should be None by default
        contractDetailsToSave.PayBasisContractTypeId = contractDetailsToSave.PayBasisContractTypeId;

        // && binds tighter than ||, so this reads (was signed and is not now void) or was void,
        // then requires the save not to be a revision.
        if ((_previousContractStatusId == CrewContractStatus.SignedContract.GetCachedKey() &&
             contractDetailsToSave.ContractStatusId != CrewContractStatus.VoidContract.GetCachedKey() ||
             _previousContractStatusId == CrewContractStatus.VoidContract.GetCachedKey()) && !_isRevisedContract)
        {
            // The flag is only ever set here, never cleared, so it stays true on the object once
            // set.
            contractDetailsToSave.IsContractChangedAfterSigned = true;
            
        }

        // Casual and Temporary contracts take both dates from the contract tab, overriding the
        // wage tab's end date set above.
        if(contractDetailsToSave.PayBasisContractTypeId == PayBasisContractTypes.Casual.GetCachedKey()
           || contractDetailsToSave.PayBasisContractTypeId == PayBasisContractTypes.Temporary.GetCachedKey())
        {
            contractDetailsToSave.StartDate = _contractTab.ContractStartdate;
            contractDetailsToSave.ContractEndDate = _contractTab.ContractEnddate;
            
        }
        else
        {
            // Other pay bases clear the start date but keep the end date copied from the wage tab.
            contractDetailsToSave.StartDate = null;
        }
        
        // Paired with RemoveIsBusy in the finally block, so the busy indicator is removed even
        // when the save throws.
        AddIsBusy();
        // The previous token is released before CreateCurrentCancelationToken issues a new one for
        // this call.
        ReleaseCurrentCancelationToken();
        // Resetting the result keeps an earlier save's outcome from being mistaken for this one's.
        _contractSaveResult = null;
        try
        {
            // If the save is cancelled, _contractSaveResult stays empty, so the success check
            // below fails.
            _contractSaveResult = await VMService.DataService.CrewingDataserviceAPI.SaveCrewContractDetails(
                contractDetailsToSave, _isRevisedContract, CreateCurrentCancelationToken());
        }
        catch (OperationCanceledException)
        {
            // ignored
        }
        finally
        {
            // Exceptions other than cancellation still propagate after this runs, skipping the
            // result check.
            RemoveIsBusy();
        }

        // Success needs a returned result, a non-null payload and OperationSuccess all true.
        if (_contractSaveResult is { Result: not null } && _contractSaveResult.OperationSuccess)
        {
            if (printContract && fileFormat != null)
            {
                // The document is shown before the update message and refresh, only when printing
                // was asked for with a format.
                await ShowDocument(fileFormat.Value);
            }

            // A blank or whitespace id from the service is stored as null.
            contractDetailsToSave.ContractDetailId = !string.IsNullOrWhiteSpace(_contractSaveResult.Result.ContractDetailId)
                ? _contractSaveResult.Result.ContractDetailId
                : null;

            // Other view models learn of the change through the messenger, tagged with the
            // navigation context id when there is one.
            Messenger.Default.Send(new EntityChangedMessage<ContractDetails>(contractDetailsToSave,
                ChangeTypes.Updated, NavigationContext?.ID));



            // Resetting these flags means the next save is treated as a normal save.
            if (_isRevisedContract)
            {
                _isRevisedContract = false;
            }

            if (_isSignContractRequested)
            {
                _isSignContractRequested = false;
            }

            // The upload flag only changes the wording of the success alert.
            if (_isContractUploaded)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Contract uploaded successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Contract saved successfully.");
            }

            // Both wage tabs and the navigation context are marked clean so the saved contract no
            // longer counts as unsaved.
            if (_wageTab != null)
            {
                _wageTab.ClearIsDirty();
            }

            if (_wageTabSplit != null)
            {
                _wageTabSplit.ClearIsDirty();
            }

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            if (Parameter != null)
            {
                // Parameter must be a Dictionary<string, object>; a hard cast of any other type
                // throws InvalidCastException.
                Dictionary<string, object> parameters = (Dictionary<string, object>)this.Parameter;

                if (parameters != null)
                {
                    // Each key is added or overwritten with the saved ids, so the refresh below
                    // reloads the saved contract.
                    if (!parameters.ContainsKey("ContractId"))
                    {
                        parameters.Add("ContractId", _contractSaveResult.Result.ContractDetailId);
                    }
                    else
                    {
                        parameters["ContractId"] = _contractSaveResult.Result.ContractDetailId;
                    }

                    if (!parameters.ContainsKey("CrewId"))
                    {
                        parameters.Add("CrewId", _contractSaveResult.Result.CrewId);
                    }
                    else
                    {
                        parameters["CrewId"] = _contractSaveResult.Result.CrewId;
                    }
                }
            }

            // Refresh runs with the same dictionary instance just updated.
            await RefreshAsync(Parameter);    
        }
        else
        {
            // A cancelled save also ends here, because the result was reset to null before the
            // call.
            VMService.DialogService.AlertOnUI(MessageType.Error, "Contract could not be saved.");
        }
    }

    /// <summary>
    /// Each group is gated by a separate security key in the Crew module, so the menu may come back
    /// empty.
    /// </summary>
    private MenuItem CreateCrewActions()
    {
        MenuItem menu = new();

        if (VMService.ModuleService.GetSecurityKey("Crew",
                "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
        {
            List<MenuItem> dropDownItems = new List<MenuItem>();
            // Add and Schedule are grouped under a single Contact drop-down button.
            dropDownItems.Add(new MenuItem(CrewFunctions.Add.GetCachedDescription(), CrewFunctions.Add.GetCachedDescription(), "PlusGeometry",
                AddContactCommand){DisplaySize = DisplaySize.Medium});
            dropDownItems.Add(new MenuItem(CrewFunctions.Schedule.GetCachedDescription(), CrewFunctions.Schedule.GetCachedDescription(), "TelephoneGeometry",
                ScheduleContactCommand){DisplaySize = DisplaySize.Medium});
        

            // The button label comes from the cached enum description, and its children are passed
            // as an array.
            MenuItemDropDownButton dropDownButton = new MenuItemDropDownButton(CrewFunctions.Contact.GetCachedDescription(), "TelephoneGeometry", dropDownItems.ToArray());

            menu.Items.Add(dropDownButton);
        }

        if (VMService.ModuleService.GetSecurityKey("Crew",
                "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
        {
            // Create CV is a top-level item, not part of the Contact drop-down.
            MenuItem createCvMenuItem = new MenuItem(CrewFunctions.CreateCV.GetCachedDescription(),
                CrewFunctions.CreateCV.GetCachedDescription(), "PlusGeometry", CreateCvCommand){DisplaySize = DisplaySize.Medium};

            menu.Items.Add(createCvMenuItem);
        }

        if (VMService.ModuleService.GetSecurityKey("Crew",
                "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission)
        {
            // Notification gets its own key check and a top-level item.
            menu.Items.Add((new MenuItem(CrewFunctions.Notification.GetCachedDescription(),
                CrewFunctions.Notification.GetCachedDescription(), "NotificationGeometry",
                AddNotificationCommand){DisplaySize = DisplaySize.Medium}));
        }

        if (VMService.ModuleService.GetSecurityKey("Crew",
                "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
        {
            // Adding to the working list is the last entry, so it appears after the others.
            menu.Items.Add(new MenuItem(CrewFunctions.AddToWorkingList.GetCachedDescription(),
                CrewFunctions.AddToWorkingList.GetCachedDescription(), "PlusGeometry", AddToStandardWorkingListCommand){DisplaySize = DisplaySize.Medium});
        }

        return menu;
    }
}

/*
 * Loads the crew contract screen and builds its actions menu. GetVesselContractAndCrewDetails
 * first fetches the contract, the crew header and the POEA nationality list at the same time. It
 * then fetches the service record, and after that the vessel details, dated from the contract or
 * the service start. Finally it decides whether the POEA tab is visible. Results are stored in
 * view-model properties that later steps read, so the order of these awaits matters. The file also
 * builds the permission-gated contract menu, refreshes when a matching selection message arrives,
 * and pushes the budgeted wage total into whichever wage tab exists.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;

    /// <summary>
    /// Crew Contract Inquiry.
    /// </summary>
    public partial class CrewContractViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Creates the contract actions.
        /// </summary>
        /// <returns>Returns the menu item for contract actions.</returns>
        private MenuItem CreateContractActions()
        {
            // The returned item is only a container; its Items collection holds the actions. It
            // ends up with between one and eight entries, depending on which security keys grant
            // permission.
            var item = new MenuItem();

            // Change service is added for every user, with no security key check.
            item.Items.Add(new MenuItem(CrewFunctions.ChangeService.GetCachedDescription(), CrewFunctions.ChangeService.GetCachedDescription(), "RefreshGeometry", ChangeServiceCommand) { DisplaySize = DisplaySize.LargeText });

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "AF5CA810-4B50-45A9-92D9-66B1589F3949").Permission)
            {
                // Each remaining action is gated by its own security key in the "Crew" module, and
                // is added only when that key's Permission is true.
                item.Items.Add(new MenuItem(CrewFunctions.RequesteSignature.GetCachedDescription(), CrewFunctions.RequesteSignature.GetCachedDescription(), "SendSignatureRequestGeometry", RequestESignatureCommand) { DisplaySize = DisplaySize.LargeText });
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "7B5201B5-3270-4C5D-B84B-B52726F14535").Permission)
            {
                // Print is one drop-down under a single key, grouping the PDF and Word commands,
                // so both variants appear or neither does.
                var print = new MenuItemDropDownButton(
                                                            CrewFunctions.Print.GetCachedDescription(),
                                                            "PrintGeometry",
                                                            new MenuItem(CrewFunctions.PrintPDF.GetCachedDescription(), CrewFunctions.PrintPDF.GetCachedDescription(), "PrintGeometry", PrintContractPDFCommand),
                                                            new MenuItem(CrewFunctions.PrintWord.GetCachedDescription(), CrewFunctions.PrintWord.GetCachedDescription(), "PrintGeometry", PrintContractWordCommand)
                                                        )
                { DisplaySize = DisplaySize.LargeText, EllipseSize = 18 };

                item.Items.Add(print);
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "503D4711-E006-4A63-92B2-6D9A17EE1F93").Permission)
            {
                item.Items.Add(new MenuItem(CrewFunctions.SignContract.GetCachedDescription(), CrewFunctions.SignContract.GetCachedDescription(), "SignContractGeometry", SignContractCommand) { DisplaySize = DisplaySize.LargeText });
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "70F38196-E7C8-4456-8BCB-1DD06CBF103D").Permission)
            {
                item.Items.Add(new MenuItem(CrewFunctions.ReviseContract.GetCachedDescription(), CrewFunctions.ReviseContract.GetCachedDescription(), "ReviseContractGeometry", ReviseContractCommand) { DisplaySize = DisplaySize.LargeText });
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "D3354868-36A0-43E5-B57E-1AD87316FB1D").Permission)
            {
                item.Items.Add(new MenuItem(CrewFunctions.CorrectionOfContract.GetCachedDescription(), CrewFunctions.CorrectionOfContract.GetCachedDescription(), "EditGeometry", CorrectionOfContractCommand) { DisplaySize = DisplaySize.LargeText });
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "8C4FBF76-B662-4520-B032-5AD04D77A61A").Permission)
            {
                item.Items.Add(new MenuItem(CrewFunctions.UploadContract.GetCachedDescription(), CrewFunctions.UploadContract.GetCachedDescription(), "PlusGeometry", UploadContractCommand) { DisplaySize = DisplaySize.LargeText });
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "FB718A1B-7E7B-463F-86A4-10E1264F03F0").Permission)
            {
                item.Items.Add(new MenuItem(CrewFunctions.DownloadContract.GetCachedDescription(), CrewFunctions.DownloadContract.GetCachedDescription(), "DownloadGeometry", DownloadContractCommand) { DisplaySize = DisplaySize.LargeText });
            }

            return item;
        }

        /// <summary>
        /// Gets the service details.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>Returns a task representing the asynchronous operation.</returns>
        private async Task<CrewServiceDetailResponse> GetServiceDetails(CancellationToken token)
        {
            // Stays null when either _crewId or _crewServiceId is blank, or when the API returns
            // null or an empty result.
            CrewServiceDetailResponse crewServiceResponse = null;

            if (!string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_crewServiceId))
            {
                var request = new CrewServiceDetailRequest()
                {
                    CrewIds = new List<string>() { _crewId },
                    ServiceIDs = new List<string>() { _crewServiceId }
                };

                // ConfigureAwait(false) lets the rest of this method continue off the captured
                // context. That is harmless here because the code after the await only touches
                // locals.
                var service = await this.VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false);

                if (service != null && service.Any())
                {
                    // The request names one crew and one service, so only the first response is
                    // used and any further ones are ignored.
                    crewServiceResponse = service.FirstOrDefault();
                }
            }

            return crewServiceResponse;
        }

        /// <summary>
        /// Gets the vessel details.
        /// </summary> 
        /// <param name="vesselId">The ID of the vessel.</param>
        /// <param name="setStartDate">The service start date used when no contract exists.</param>
        /// <param name="token">The cancellation token.</param>
        private async Task GetVesselDetails(string vesselId, Nullable<System.DateTime> setStartDate, CancellationToken token)
        {
            // When _vesselId is blank nothing is fetched and VesselDetail keeps its previous
            // value.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // The AddIsBusy call is paired with RemoveIsBusy in the finally block, so the busy
                // indicator is released on success, cancellation or error.
                this.AddIsBusy();
                try
                {
                    Nullable<System.DateTime> contractStartDate;
                    // With no contract id, the setStartDate argument (the service start date) is
                    // sent. Otherwise ContractStartDate, set by GetContractDetails, is used. For
                    // example, a new contract with a service record gets the service start date,
                    // even if ContractStartDate holds an older value.
                    if (string.IsNullOrWhiteSpace(_crewContractId))
                    {
                        contractStartDate = setStartDate;
                    }
                    else
                    {
                        contractStartDate = ContractStartDate;
                    }
                    this.VesselDetail = await this.VMService.DataService.CrewingDataserviceAPI.GetVesselDetailForCrewList(vesselId, contractStartDate, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Gets the budgeted crew wage details.
        /// </summary>
        /// <param name="request">The request for the crew wage details.</param>
        /// <param name="token">The cancellation token.</param>
        private async Task GetBudgetedCrewWageDetails(BudgetedCrewWageDetailsRequest request, CancellationToken token)
        {
            // The response stays null on cancellation. That sends control to the else branch,
            // which hides the details and clears the total.
            BudgetedCrewWageDetailsResponse response = null;
            if (this.BudgetedCrewWageDetails != null)
            {
                // Existing rows are cleared before the request so a previous result is not shown
                // while loading.
                BudgetedCrewWageDetails.Reset();
            }

            // Uses its own busy flag rather than the shared AddIsBusy count, and clears it in
            // finally.
            this.IsBudgetedWagesBusy = true;
            try
            {
                response = await this.VMService.DataService.SSCrewingAPI.GetBudgetedCrewWagesDetails(request, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.IsBudgetedWagesBusy = false;
            }

            if (response != null && response.PayScaleItems != null && response.PayScaleItems.Any())
            {
                this.BudgetedCrewWageDetails.AddRange(response.PayScaleItems);
                // The total is the sum of PayscaleItemValue, e.g. items of 1000 and 250.5 give
                // 1250.5.
                this.BudgetedCrewWageTotal = response.PayScaleItems.Select(x => x.PayscaleItemValue).Sum();

                // The mismatch flag is set only when crew details are loaded and their nationality
                // differs from the response's. This method never sets it back to false.
                if (this.CrewDetail != null && this.CrewDetail.NationalityId != response.NationalityId)
                {
                    this.IsNationalityMismatched = true;
                }

                this.BudgetedCrewWageHeaderDetails = response;

                this.ShowBudgetedCrewWageDetails = true;
            }
            else
            {
                this.ShowBudgetedCrewWageDetails = false;
                this.BudgetedCrewWageTotal = default(decimal?);
            }

            // The total is copied to the wage tab as a double?, and null stays null. _wageTab
            // takes precedence over _wageTabSplit; if both are null nothing is pushed. Either way
            // the variance icon is hidden.
            if (this._wageTab != null)
            {
                this._wageTab.BudgetedCrewWageTotal = this.BudgetedCrewWageTotal.HasValue ? (double)this.BudgetedCrewWageTotal : default(double?);
                this._wageTab.ShowBudgetVarianceIcon(false);
            }
            else if (this._wageTabSplit != null)
            {
                this._wageTabSplit.BudgetedCrewWageTotal = this.BudgetedCrewWageTotal.HasValue ? (double)this.BudgetedCrewWageTotal : default(double?);
                this._wageTabSplit.ShowBudgetVarianceIcon(false);
            }

        }

        /// <summary>
        /// Gets the contract details.
        /// </summary>
        /// <param name="crewServiceId">The ID of the crew service.</param>
        /// <param name="crewContractId">The ID of the crew contract.</param>
        /// <param name="token">The cancellation token.</param>
        private async Task GetContractDetails(string crewServiceId, string crewContractId, CancellationToken token)
        {
            CrewContractDetails data = null;
            // ContractDetails is replaced before the request. If the call is cancelled or returns
            // null, the screen shows an empty contract rather than the previous one.
            this.ContractDetails = new EvraTo.Framework.Common.Module.ViewModelBase.CrewContractDetailsViewModel(base.NavigationContext, false);

            var request = new CrewContractDetailRequest()
            {
                ServiceId = crewServiceId,
                ContractId = crewContractId,
                CrewId = this._crewId
            };
            // Only permanent contracts add the pay basis type to the request; other requests leave
            // it unset.
            if (IsPermanentContract)
            {
                request.PayBasisContractType = EvraTo.DataServices.Shared.Enumerations.Crew.PayBasisContractTypes.Permanent;
            }

            try
            {
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewContractDetails(request, token);
            }
            catch (OperationCanceledException) { }

            if (data != null)
            {
                this.ContractDetails.Entity = data;
                // ContractStartDate set here is read by GetVesselDetails when a contract id
                // exists. That is why the vessel lookup waits for this method to finish.
                this.ContractStartDate = data.ContractStartDate;
                this.ContractEndDate = data.ContractEndDate;
                this.ContractType = data.PayBasisContractTypeDescription;
                // Vessel details are hidden only for the permanent pay basis key and shown for any
                // other.
                this.IsVesselDetailsVisible = (this.ContractDetails.Entity.PayBasisContractTypeId == PayBasisContractTypes.Permanent.GetCachedKey()) ? false : true;
            }
        }

        /// <summary>
        /// Gets the crew details.
        /// </summary>
        /// <param name="crewId">The ID of the crew.</param>
        /// <param name="token">The cancellation token.</param>
        private async Task GetCrewDetails(string crewId, CancellationToken token)
        {
            // The AddIsBusy call is paired with RemoveIsBusy in finally. A cancelled call leaves
            // CrewDetail unchanged.
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                this.AddIsBusy();
                try
                {
                    this.CrewDetail = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(crewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            else
            {
                // A blank crewId yields an empty CrewPreview rather than null, so later CrewDetail
                // != null checks pass with empty fields.
                this.CrewDetail = new CrewPreview();
            }
        }

        /// <summary>
        /// Determines whether the service can be changed.
        /// </summary>
        /// <returns>Returns true if the service can be changed; otherwise, false.</returns>
        private bool CanChangeService()
        {
            // A service change is allowed for every contract except a permanent one.
            return !IsPermanentContract;
        }

        /// <summary>
        /// Changes the service.
        /// </summary>
        private void ServiceChange()
        {
            // Unsaved changes block navigation with an alert, and nothing else happens.
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Alert, "The current record has un-saved changes! Please Save or Cancel to proceed.");
            }
            else
            {
                // Navigation is skipped without a message if crew or vessel details have not
                // loaded.
                if (this.CrewDetail != null && this.VesselDetail != null)
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateEditChangeContract(this.NavigationContext, this.CrewDetail.CrewId, _vesselId, this.VesselDetail.VesselName, this.CrewDetail.FirstName, this.CrewDetail.LastName);

                }
            }
        }

        /// <summary>
        /// Retrieves the vessel contract and crew details.
        /// </summary>
        /// <param name="vesselId">The ID of the vessel.</param>
        /// <param name="crewId">The ID of the crew.</param>
        /// <param name="crewServiceId">The ID of the crew service.</param>
        /// <param name="crewContractId">The ID of the crew contract.</param>
        /// <returns>Returns a task representing the asynchronous operation.</returns>
        private async Task GetVesselContractAndCrewDetails(string vesselId, string crewId, string crewServiceId, string crewContractId)
        {
            // One token is shared by every fetch in this load.
            var token = GetCurrentCancellationToken();

            // These three fetches do not depend on each other, so they run concurrently. The later
            // steps read their results only after all three complete.
            await Task.WhenAll(new[] { GetContractDetails(crewServiceId, crewContractId, token), GetCrewDetails(crewId, token), GetPOEAContractNationality(token) });

            // The service record supplies the budgeted rank and the service start date. Both are
            // null when no record is found.
            var serviceRecord = await this.GetServiceDetails(token);
            _budgetedRankId = serviceRecord?.RnkIdBudgeted;
            // Must come after GetContractDetails, because GetVesselDetails may read the
            // ContractStartDate it sets.
            await GetVesselDetails(vesselId, serviceRecord?.ServiceStartDate, token);

            // Visibility changes only when crew details exist and the POEA nationality list is
            // non-empty; otherwise the tab keeps its current state. The tab is shown when the
            // crew's NationalityId matches an AttributeName in the list and either the vessel
            // enables POEA printing or the contract is permanent. For example, a matching
            // nationality on a vessel without POEA printing and a non-permanent contract hides the
            // tab.
            if (this.CrewDetail != null && this._pOEAContractNationalityList != null && this._pOEAContractNationalityList.Any())
            {
                if (VesselDetail != null && VesselDetail.IsPOEAPrintingEnable == true && this._pOEAContractNationalityList.Any(x => x.AttributeName == this.CrewDetail.NationalityId))
                {
                    _poeaTab.IsVisible = true;
                }
                else if (IsPermanentContract && this._pOEAContractNationalityList.Any(x => x.AttributeName == this.CrewDetail.NationalityId))
                {
                    _poeaTab.IsVisible = true;
                }
                else
                {
                    _poeaTab.IsVisible = false;
                }
            }
            // Records the loaded contract's status; this is null when ContractDetails is null.
            _previousContractStatusId = ContractDetails?.ContractStatusId;
        }

        /// <summary>
        /// Handles the SelectedItemChanged message.
        /// </summary>
        /// <param name="message">The message containing the selection.</param>
        private async void SelectedItemChanged(SelectionMessage<CrewSearchResultViewModel> message)
        {
            // Only messages aimed at this navigation context, and carrying a selected item, are
            // handled; all others are ignored. Because the method is async void, the sender does
            // not wait for the refresh.
            if (message != null && message.ContextId != null && this.NavigationContext != null && message.ContextId == this.NavigationContext.ID && message.SelectedItem != null)
            {
                // A refresh happens only when the flag is exactly true; null counts as no refresh.
                if (message.SelectedItem.IsContractRefreshRequired == true)
                {
                    // The selected row's service, contract, vessel and crew ids are passed to
                    // RefreshAsync under these four keys.
                    var refreshTabparameters = new Dictionary<string, object>();
                    refreshTabparameters.Add("ServiceId", message.SelectedItem.ServiceId);
                    refreshTabparameters.Add("ContractId", message.SelectedItem.ContractId);
                    refreshTabparameters.Add("VesselId", message.SelectedItem.VesselId);
                    refreshTabparameters.Add("CrewId", message.SelectedItem.CrewId);
                    await this.RefreshAsync(refreshTabparameters);
                }
            }
        }
    }
}

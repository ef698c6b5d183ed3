/*
 * Builds the contract to save from the view model's tabs, reacts to refresh messages and date or
 * pay-basis notifications, builds the tab set and keeps command states current. Initialise creates
 * the tabs and subscribes to the busy state. GetContractDetailsToSave then reads each tab in a
 * fixed order into the shared _contractDetailsToSave field and returns null as soon as a check
 * fails. Two flags, one set by each refresh handler, hold back the preview refresh until both the
 * wage and contract tabs have reported. Service calls raise a busy count and lower it again in a
 * finally block, so the count drops again even when the call is cancelled.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewContractViewModel : BaseNavigationViewModel
    {
        #region Private Methods

        /// <summary>
        /// Releases the current cancellation token and takes a fresh one, downloads the scanned
        /// document linked to the contract, and opens it with the application the system associates
        /// with that file type. Cancellation is swallowed and leaves documentPath null, so nothing
        /// is opened and no alert is shown. Any other exception goes to the caller after the busy
        /// count has been lowered.
        /// </summary>
        private async Task DownloadNewSystemContract()
        {
            string documentPath = null;
            ReleaseCurrentCancelationToken();

            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {

                // Linking CrewContract with New System Contract from vgroupdocument
                DownloadDocumentRequest downloadDocument = new DownloadDocumentRequest();
                // The entity id comes from the loaded contract details, so _contractDetails must
                // be set before this runs.
                downloadDocument.EttId = _contractDetails.CloudEntityScannedId;
                downloadDocument.EtxId = "VGRP00000034";
                documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(downloadDocument, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                // The service can return a path to a file that is no longer on disk, so the file
                // is checked before it is started, and the user is told when it is missing.
                if (System.IO.File.Exists(documentPath))
                {
                    // Open the document with the associated application.
                    System.Diagnostics.Process pr = new System.Diagnostics.Process();
                    pr.StartInfo.FileName = documentPath;
                    // ErrorDialog makes the system show its own error dialog if the file cannot be
                    // started.
                    pr.StartInfo.ErrorDialog = true;
                    pr.Start();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.InformationOk, "Sorry! Document view unavailable as this file does not exist.");
                }
            }
        }

        /// <summary>
        /// Callers cannot await this method because it is async void; control returns to them at
        /// the first await inside Save.
        /// </summary>
        private async void SaveContract()
        {
            await Save();
        }


        /// <summary>
        /// Returns null when the user lacks the permission, no crew is selected, the wage and POEA
        /// currencies differ, any tab returns no data, or a fixed allotment priority is repeated or
        /// an allotment is invalid. Otherwise it returns the object it also stores in
        /// _contractDetailsToSave.
        /// </summary>
        private ContractDetails GetContractDetailsToSave()
        {
            if (VMService.ModuleService.GetSecurityKey("Crew", "78289105-DE67-45DC-958C-7A89C00927A5").Permission)
            {
                if (string.IsNullOrWhiteSpace(_crewId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.WarningOk, "Please select a crew.");
                    return null;
                }
                else
                {

                    string nonPOEACurrencyCode = null;
                    string POEACurrencyCode = null;
                    // Validate Wages and POEA tab currency code.
                    if (_wageTab != null)
                    {
                        // A tab's currency is the selected wage scale's currency when its group
                        // box is shown and a scale is chosen. When the group box is hidden, it is
                        // the tab's selected currency. A shown group box with no scale gives null,
                        // which skips the currency check.
                        nonPOEACurrencyCode = _wageTab.IsGroupBoxVisible && _wageTab.SelectedWageScale != null ? _wageTab.SelectedWageScale.CurrencyCode
                            : !_wageTab.IsGroupBoxVisible ? _wageTab.SelectedCurrency : null;
                    }
                    // This runs after the wage tab, so when both wage tabs exist, the split tab's
                    // currency is the one compared.
                    if (_wageTabSplit != null)
                    {
                        nonPOEACurrencyCode = _wageTabSplit.IsGroupBoxVisible && _wageTabSplit.SelectedWageScale != null ? _wageTabSplit.SelectedWageScale.CurrencyCode
                            : !_wageTabSplit.IsGroupBoxVisible ? _wageTabSplit.SelectedCurrency : null;
                    }
                    // The POEA currency is read only while the POEA tab is visible, and Initialise
                    // starts it hidden.
                    if (_poeaTab != null && _poeaTab.IsVisible)
                    {
                        POEACurrencyCode = _poeaTab.IsGroupBoxVisible && _poeaTab.SelectedWageScale != null ? _poeaTab.SelectedWageScale.CurrencyCode
                            : !_poeaTab.IsGroupBoxVisible ? _poeaTab.SelectedCurrency : null;
                    }

                    // The check runs only when both codes are non-blank. String.Equals compares
                    // ordinally and is case-sensitive, so "USD" and "usd" count as different
                    // currencies.
                    if (!string.IsNullOrWhiteSpace(nonPOEACurrencyCode) && !string.IsNullOrWhiteSpace(POEACurrencyCode)
                        && !nonPOEACurrencyCode.Equals(POEACurrencyCode))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.WarningOk, "The currency of POEA print is different from the currency defined in the Wages & COS. To proceed further, please make sure same currency is selected for both.");
                        return null;
                    }

                    // The contract tab's result replaces this fresh object and may itself be null,
                    // so each later block creates a new object before writing to it.
                    _contractDetailsToSave = new ContractDetails();
                    if (_contractTab != null)
                    {
                        _contractDetailsToSave = _contractTab.GetContractToSave();
                    }

                    if (_wageTab != null)
                    {

                        if (_contractDetailsToSave == null)
                        {
                            _contractDetailsToSave = new ContractDetails();
                        }

                        // Passing _isSignContractRequested lets the wage tab adjust what it
                        // returns when a signature is requested. A null result from the tab ends
                        // the build with null.
                        _contractDetailsToSave.ContractWageDetail = _wageTab.GetContractToSave(false, _isSignContractRequested);
                        _contractDetailsToSave.SeniorityYear = _wageTab.CurrentSeniorityYear;
                        _contractDetailsToSave.LastSeniority = _wageTab.CurrentSeniorityDate;
                        _contractDetailsToSave.NextSeniorityDate = _wageTab.NextSeniorityDate;
                        _contractDetailsToSave.NextSeniorityYear = _wageTab.NextSeniorityYear;
                        _contractDetailsToSave.IsNextSeniorityIncrement = _wageTab.IsNextSeniorityIncrement;
                        _contractDetailsToSave.WageStart = _wageTab.WageStartDate;
                        _contractDetailsToSave.NextSeniorityAllowance = _wageTab != null ? _wageTab.NextSeniorityAllowance
                            : (decimal?)null;
                        if (_contractDetailsToSave.ContractWageDetail == null)
                        {
                            return null;
                        }
                    }


                    if (_wageTabSplit != null)
                    {

                        if (_contractDetailsToSave == null)
                        {
                            _contractDetailsToSave = new ContractDetails();
                        }

                        // The split tab writes the same fields as the wage tab, so when both
                        // exist, its values overwrite the wage tab's.
                        _contractDetailsToSave.ContractWageDetail = _wageTabSplit.GetContractToSave(false, _isSignContractRequested);
                        _contractDetailsToSave.SeniorityYear = _wageTabSplit.CurrentSeniorityYear;
                        _contractDetailsToSave.LastSeniority = _wageTabSplit.CurrentSeniorityDate;
                        _contractDetailsToSave.NextSeniorityDate = _wageTabSplit.NextSeniorityDate;
                        _contractDetailsToSave.NextSeniorityYear = _wageTabSplit.NextSeniorityYear;
                        _contractDetailsToSave.IsNextSeniorityIncrement = _wageTabSplit.IsNextSeniorityIncrement;
                        _contractDetailsToSave.WageStart = _wageTabSplit.WageStartDate;
                        _contractDetailsToSave.NextSeniorityAllowance = _wageTabSplit != null ? _wageTabSplit.NextSeniorityAllowance
                            : (decimal?)null;
                        if (_contractDetailsToSave.ContractWageDetail == null)
                        {
                            return null;
                        }
                    }
                    if (_poeaTab != null && _poeaTab.IsVisible)
                    {
                        if (_contractDetailsToSave == null)
                        {
                            _contractDetailsToSave = new ContractDetails();
                        }

                        // POEA details are attached only while the POEA tab is visible, and a null
                        // result aborts the save.
                        _contractDetailsToSave.POEADetail = _poeaTab.GetContractToSave();

                        if (_contractDetailsToSave.POEADetail == null)
                        {
                            return null;
                        }
                    }

                    if (_contractFilipinoInfoSheetTab != null)
                    {
                        // Allotment and next-of-kin details come from the Filipino info sheet
                        // tab's result and are then validated before the contract is returned.
                        _contractDetailsToSave.AllotmentDetails = _contractFilipinoInfoSheetTab.GetContractToSave().AllotmentDetails;
                        _contractDetailsToSave.NextOfKinDetails = _contractFilipinoInfoSheetTab.GetContractToSave().NextOfKinDetails;

                        bool priorityPass = true;

                        // validation to check if two fixed allotment has same deduction priority.
                        if (_contractDetailsToSave.AllotmentDetails != null && _contractDetailsToSave.AllotmentDetails.Any())
                        {
                            // Only fixed allotments with a priority count. For example, two fixed
                            // allotments with priority 1 form one group of 2, so the check fails.
                            // A fixed and a non-fixed allotment both at priority 1 pass, and an
                            // empty list passes because All is true on no groups.
                            priorityPass = _contractDetailsToSave.AllotmentDetails.Where(x => x.DeductionPriority.HasValue && x.IsFixedAllotment)
                                .GroupBy(x => x.DeductionPriority).All(y => y.Count() == 1);
                        }
                        if (!priorityPass)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.WarningOk, "Duplicate deduction priority exists.");
                            RemoveIsBusy();
                            return null;
                        }

                        // The tab's editable Allotment rows are checked separately from
                        // AllotmentDetails. A single row whose IsValid is false blocks the save.
                        if (_contractFilipinoInfoSheetTab.Allotment.Where(x => !x.IsValid)
                            .Any())
                        {
                            VMService.DialogService.AlertOnUI(MessageType.WarningOk, "Enter valid allotment and bank details.");
                            RemoveIsBusy();
                            return null;
                        }
                    }
                    return _contractDetailsToSave;
                }
            }
            else return null;
        }

        /// <summary>
        /// Only messages whose ContextId matches this view's navigation context count, so refreshes
        /// from other open contracts are ignored. The flag is set before the preview refresh, which
        /// also needs the contract tab's flag.
        /// </summary>
        private async void WageTabRefreshed(EntityChangedMessage<ContractWageDetail> message)
        {
            if (message != null && !string.IsNullOrWhiteSpace(message.ContextId)
                    && message.ContextId == NavigationContext.ID)
            {
                _isWageTabRefreshed = true;
                await RefreshContractPreviewData();
            }
        }

        /// <summary>
        /// The preview is rebuilt only while its tab is selected and after both the wage and
        /// contract tabs have reported a refresh. Neither flag is cleared here, so once both are
        /// set, each later refresh message rebuilds the preview again.
        /// </summary>
        private async Task RefreshContractPreviewData()
        {
            if (_contractPreviewTab != null
                && _contractPreviewTab.IsSelected
                && _isWageTabRefreshed && _isContractTabRefreshed)
            {
                // The refresh raises its own busy count and always lowers it afterwards, so any
                // count held by another operation is left untouched.
                AddIsBusy();
                try
                {
                    // The template name prefix is resolved first, then the form data is updated,
                    // and only then is the PDF viewer pointed at the document, so the viewer shows
                    // the updated data.
                    GetContractTemplateNamePrefix();
                    await UpdateFormData();

                    SetDocumentSourceForPdfViewer();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Works like WageTabRefreshed, but it marks the contract tab as refreshed.
        /// </summary>
        private async void ContractTabRefreshed(EntityChangedMessage<CrewContractDetails> message)
        {
            if (message != null && !string.IsNullOrWhiteSpace(message.ContextId)
                && message.ContextId == NavigationContext.ID)
            {
                _isContractTabRefreshed = true;
                await RefreshContractPreviewData();
            }
        }

        /// <summary>
        /// Clears the nationality list before the call, so a cancelled call leaves it null rather
        /// than holding the previous result.
        /// </summary>
        private async Task GetPOEAContractNationality(CancellationToken token)
        {
            _pOEAContractNationalityList = null;
            AddIsBusy();
            try
            {
                _pOEAContractNationalityList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(AttributeDefKeyName.Nationality.GetCachedKey(),
                    token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Reports a conflict when the service returns any permanent contract for this crew within
        /// the given dates. The current ContractId is sent along with them. ContractStartdate must
        /// have a value, or .Value throws InvalidOperationException before the busy count is
        /// raised. A cancelled call returns false, meaning no conflict.
        /// </summary>
        private async Task<bool> CheckContractDatesConflictAsync()
        {
            bool isConflict = false;

            SearchCrewContractRequest request = new SearchCrewContractRequest
            {
                CrewId = _crewId,
                StartDate = _contractTab.ContractStartdate.Value,
                EndDate = _contractTab.ContractEnddate,
                FetchCurrentActiveContract = false,
                ContractId = ContractDetails.ContractId
            };
            AddIsBusy();
            try
            {
                // The token is taken from the view's current cancellation source, so releasing
                // that token cancels this query.
                CrewPermanentContractDetails _contract = await VMService.DataService.CrewingDataserviceAPI.GetPermanentContractDetails(request, GetCurrentCancellationToken());
                isConflict = _contract != null ? true : false;
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return isConflict;
        }

        #endregion

        #region Callback Methods

        /// <summary>
        /// Applies the start date only for a permanent or SolmeLix permanent contract, and only
        /// when the notification's navigation context matches this view. A missing key, or a value
        /// that is not a DateTime, gives null, which is then assigned and clears the start date.
        /// </summary>
        private void OnContractStartDateChanged(Dictionary<string, object> obj)
        {
            bool _isSolmeLixPermanentContract = ContractDetails != null
                && ContractDetails.PayBasisContractTypeId == PayBasisContractTypes.SolmeLixPermanentContract.GetCachedKey();
            if (IsPermanentContract || _isSolmeLixPermanentContract)
            {
                DateTime? contractStartDate = null;
                string navigationContextId = null;

                if (obj.ContainsKey("ContractStartDate"))
                {
                    contractStartDate = obj["ContractStartDate"] as DateTime?;
                }

                if (obj.ContainsKey("NavigationContext"))
                {
                    navigationContextId = obj["NavigationContext"] as string;
                }
                if (navigationContextId == NavigationContext.ID)
                {
                    ContractStartDate = contractStartDate;
                }
            }
        }

        /// <summary>
        /// Mirrors OnContractStartDateChanged for the end date. A missing or non-date value clears
        /// ContractEndDate when the context matches.
        /// </summary>
        private void OnContractEndDateChanged(Dictionary<string, object> obj)
        {
            bool _isSolmeLixPermanentContract = ContractDetails != null
                && ContractDetails.PayBasisContractTypeId == PayBasisContractTypes.SolmeLixPermanentContract.GetCachedKey();
            if (IsPermanentContract || _isSolmeLixPermanentContract)
            {
                DateTime? contractEndDate = null;
                string navigationContextId = null;

                if (obj.ContainsKey("ContractEndDate"))
                {
                    contractEndDate = obj["ContractEndDate"] as DateTime?;
                }

                if (obj.ContainsKey("NavigationContext"))
                {
                    navigationContextId = obj["NavigationContext"] as string;
                }
                if (navigationContextId == NavigationContext.ID)
                {
                    ContractEndDate = contractEndDate;
                }
            }
        }

        /// <summary>
        /// Unlike the date callbacks, this runs for every contract type, and it also guards against
        /// a null NavigationContext. The key in the payload is turned into the name of its
        /// PayBasisContractTypes member before it is stored in ContractType.
        /// </summary>
        private void OnContractPayBasisTypeChanged(Dictionary<string, object> obj)
        {
            string payBasisType = null;
            string navigationContextId = null;

            if (obj.ContainsKey("PayBasisContractType"))
            {
                payBasisType = obj["PayBasisContractType"] as string;
            }

            if (obj.ContainsKey("NavigationContext"))
            {
                navigationContextId = obj["NavigationContext"] as string;
            }
            if (NavigationContext != null && navigationContextId == NavigationContext.ID)
            {
                ContractType = (EnumsHelper.GetEnumNameFromKeyValue(typeof(PayBasisContractTypes), payBasisType));
            }
        }

        #endregion

        #region Abstact Implementation

        /// <summary>
        /// Closing is refused when there is no navigation context or while any busy count is held
        /// on it.
        /// </summary>
        public override bool CanClose()
        {
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Each command is checked for null before it is told to recheck CanExecute, since this can
        /// run before a command has been created. The base class then refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            if (_printContractPDFCommand != null)
            {
                _printContractPDFCommand.RaiseCanExecuteChanged();
            }

            if (_reviseContractCommand != null)
            {
                _reviseContractCommand.RaiseCanExecuteChanged();
            }

            if (_correctionOfContractCommand != null)
            {
                _correctionOfContractCommand.RaiseCanExecuteChanged();
            }

            if (_signContractCommand != null)
            {
                _signContractCommand.RaiseCanExecuteChanged();
            }

            if (_navigateToVesselCommand != null)
            {
                _navigateToVesselCommand.RaiseCanExecuteChanged();
            }

            if (_printContractWordCommand != null)
            {
                _printContractWordCommand.RaiseCanExecuteChanged();
            }

            if (_addContactCommand != null)
            {
                _addContactCommand.RaiseCanExecuteChanged();
            }

            if (_scheduleContactCommand != null)
            {
                _scheduleContactCommand.RaiseCanExecuteChanged();
            }

            if (_createCvCommand != null)
            {
                _createCvCommand.RaiseCanExecuteChanged();
            }

            if (_addToStandardWorkingListCommand != null)
            {
                _addToStandardWorkingListCommand.RaiseCanExecuteChanged();
            }

            if (_requestESignatureCommand != null)
            {
                _requestESignatureCommand.RaiseCanExecuteChanged();
            }

            if (_uploadContractCommand != null)
            {
                _uploadContractCommand.RaiseCanExecuteChanged();
            }

            if (_downloadContractCommand != null)
            {
                _downloadContractCommand.RaiseCanExecuteChanged();
            }

            if (_changeServiceCommand != null)
            {
                _changeServiceCommand.RaiseCanExecuteChanged();
            }

            if (_addNotificationCommand != null)
            {
                _addNotificationCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Creates the tabs, registers them in display order, sets default state and subscribes to
        /// busy changes. The wage tab is created and added only with the matching security
        /// permission. The split wage tab, POEA, info sheet, preview and logs tabs are always
        /// created, so _wageTabSplit is non-null after this runs.
        /// </summary>
        protected override void Initialise()
        {
            List<TabItemViewModel> tabs = new List<TabItemViewModel>();

            // The contract tab starts selected, and its callback updates the overall progress
            // status whenever the tab reports a change.
            _contractTab = new CrewContractTabViewModel(NavigationContext, () =>
            {
                UpdateContractProgressStatus();
            })
            { IsSelected = true };


            if (VMService.ModuleService.GetSecurityKey("Crew", "916B748B-28C1-4DD5-9A9C-EA130965F1A7").Permission)
            {
                // The callbacks are run by the wage tab to update the progress status, the start
                // date and the budgeted wage details. The last argument is passed as null.
                _wageTab = new CrewWageTabViewModel(NavigationContext, () =>
                {
                    UpdateContractProgressStatus();
                }, UpdateStartDate, UpdateBudgetWageDetails, null);
            }

            _wageTabSplit = new CrewWageTabViewModel_Split(NavigationContext, () =>
            {
                UpdateContractProgressStatus();
            }, UpdateStartDate, UpdateBudgetWageDetails, null);
           
            _poeaTab = new POEAPrintTabViewModel(NavigationContext, () =>
            {
                UpdateContractProgressStatus();
            });

            _contractFilipinoInfoSheetTab = new CrewContractFilipinoInfoSheetTabViewModel(NavigationContext);

            _contractPreviewTab = new CrewContractPreviewTabViewModel(NavigationContext);

            _contractLogsTab = new CrewContractLogsTabViewModel(NavigationContext);
            // The POEA tab is added to the collection but starts hidden. It is read while saving
            // only once it becomes visible.
            _poeaTab.IsVisible = false;
            tabs.Add(_contractTab);

            // The permission is checked a second time here. If it changed between the two checks,
            // a null _wageTab could be added.
            if (VMService.ModuleService.GetSecurityKey("Crew", "916B748B-28C1-4DD5-9A9C-EA130965F1A7").Permission)
            {
                tabs.Add(_wageTab);
            }
            tabs.Add(_wageTabSplit);
            tabs.Add(_poeaTab);
            tabs.Add(_contractFilipinoInfoSheetTab);
            tabs.Add(_contractPreviewTab);
            tabs.Add(_contractLogsTab);
            // The list order sets the order of the tabs in the collection.
            Items = new TabCollectionViewModel(NavigationContext, tabs.ToArray());

            CrewDetail = new CrewPreview();
            BudgetedCrewWageDetails = new SpecialisedObservableCollection<CrewWagePayscaleItemDetailsResponse>();
            // Whether budgeted wages are shown depends on a separate security permission.
            IsShowBudgetedWages = VMService.ModuleService.GetSecurityKey("Crew", "16252767-465B-4402-8808-7DB94AEC2A5C").Permission;

            // The handler is attached before RaiseCommandChanges, so later busy changes keep
            // command states current after this first refresh.
            NavigationContext.IsBusyChanged += OnIsBusyChanged;
            RaiseCommandChanges();
            AddValidations();
        }

        /// <summary>
        /// Rechecks every command whenever the busy state changes, so their CanExecute results
        /// reflect the new state.
        /// </summary>
        private void OnIsBusyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion
    }
}

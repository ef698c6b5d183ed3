/*
 * Backs a form for adding or viewing one crew leave ledger entry, with a leave type, a vessel and
 * an effective date. SetProperties must run before the form is used: it loads the selectable leave
 * types (edit mode only), wraps the entry, and builds the vessel lookup. Save validates the form,
 * blocks a second opening balance, and then either saves at once or first checks payroll status
 * and missing payscale items, asking for confirmation where needed. After a successful save it can
 * also create a pay period transaction, broadcasts "RefreshLeaveBalance", passes the new id to the
 * refresh callback and collapses the form through Cancel.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Documents;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class LeaveLedgerAddEditViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Called with the id returned by a successful save. A save only counts as successful when
        /// this is set, and Cleanup clears it.
        /// </summary>
        private Action<string> _refreshAfterSave;
        /// <summary>
        /// Set by SetProperties. When true, Save refuses any entry whose leave type is the
        /// opening-balance key.
        /// </summary>
        private bool _isOpeningBalanceAvaliable;
        private bool _isExpanded;
        /// <summary>
        /// In view mode, SetProperties skips loading leave types, so SelectedLeaveType resolves to
        /// null unless a list was loaded earlier.
        /// </summary>
        private bool _isInViewMode;
        private CrewPersonalLeavesDetailsViewModel _crewPersonalLeavesDetails;
        private List<PayrollLeaveTypeDetail> _leaveTypeList;
        private PayrollLeaveTypeDetail _selectedLeaveType;
        private AllVesselLookupControlViewModel _allVesselLookup;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region Public Properties

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }

            set
            {
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }

            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        public CrewPersonalLeavesDetailsViewModel CrewPersonalLeavesDetails
        {
            get { return _crewPersonalLeavesDetails; }
            set { Set(() => CrewPersonalLeavesDetails, ref _crewPersonalLeavesDetails, value); }
        }

        public List<PayrollLeaveTypeDetail> LeaveTypeList
        {
            get { return _leaveTypeList; }
            set { Set(() => LeaveTypeList, ref _leaveTypeList, value); }
        }

        public PayrollLeaveTypeDetail SelectedLeaveType
        {
            get { return _selectedLeaveType; }
            set
            {
                // Set returns true only when the value actually changes, so picking the same item
                // again does not rewrite the entry. The chosen type's id and negative-balance flag
                // are copied into the wrapped entry so they are saved with it.
                if (Set(() => SelectedLeaveType, ref _selectedLeaveType, value))
                {
                    if (value != null && CrewPersonalLeavesDetails != null)
                    {
                        CrewPersonalLeavesDetails.LeaveTypeId = SelectedLeaveType.LtmId;
                        CrewPersonalLeavesDetails.IsAllowNegative = SelectedLeaveType.IsAllowNegative;
                    }
                }
            }
        }

        public AllVesselLookupControlViewModel AllVesselLookup
        {
            get
            {
                return _allVesselLookup;
            }

            set
            {
                Set(() => AllVesselLookup, ref _allVesselLookup, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave keeps it disabled until the wrapped entry
                // exists and is dirty.
                return _saveCommand ??= new RelayCommand(Save, CanSave);
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ??= new RelayCommand(Cancel);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Validation rules are registered here so Validate() in Save can already report a missing
        /// leave type.
        /// </summary>
        public LeaveLedgerAddEditViewModel(INavigationContext navigationContext, Action<string> refreshAfterSave) : base("", "", navigationContext, null)
        {
            CreateValidationRules();
            _refreshAfterSave = refreshAfterSave;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs whenever the wrapped entry raises PropertyChanged, so Save becomes enabled as soon
        /// as the entry turns dirty. The null checks always pass because the getters create the
        /// commands on demand.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Member Methods

        private void CreateValidationRules()
        {
            this.AddPropertyValidation(() => this.SelectedLeaveType,
                                      () => this.SelectedLeaveType == null ? "Leave type cannot be blank." : null);
        }

        /// <summary>
        /// The order matters: leave types are loaded before SelectedLeaveType is resolved against
        /// them, and the lookup is built before its SelectedItem is set.
        /// </summary>
        public async Task SetProperties(CrewPersonalLeavesDetails personalLeaveDetails, bool isView, DateTime? employmentStartDate, bool isOpeningBalanceAvaliable)
        {
            IsInViewMode = isView;
            _isOpeningBalanceAvaliable = isOpeningBalanceAvaliable;
            if (!IsInViewMode)
            {
                await GetPayrollLeaveTypeDetailsAsync(GetCurrentCancellationToken());
            }

            if (personalLeaveDetails != null)
            {
                // An unset IsAllowNegative is derived from the leave type name. A non-blank name
                // gives true, and a null or blank name gives false.
                if (!personalLeaveDetails.IsAllowNegative.HasValue)
                {
                    personalLeaveDetails.IsAllowNegative = !string.IsNullOrWhiteSpace(personalLeaveDetails.LeaveTypeName);
                }
                CrewPersonalLeavesDetails = new CrewPersonalLeavesDetailsViewModel(personalLeaveDetails, NavigationContext);
                // This subscription drives RaiseCommandChanges, which keeps SaveCommand's enabled
                // state current.
                CrewPersonalLeavesDetails.PropertyChanged += CrewPersonalLeave_PropertyChanged;
                CrewPersonalLeavesDetails.EmploymentStartDate = employmentStartDate;
            }

            // A new lookup is built on every call. Its callback, OnSelectedVesselChanged, copies
            // the chosen vessel id back into the entry.
            AllVesselLookup = new AllVesselLookupControlViewModel(NavigationContext, OnSelectedVesselChanged, false);

            // Writing the backing field skips the setter, so the entry's stored LeaveTypeId and
            // IsAllowNegative are not overwritten from the list. The result is null when there is
            // no list, no entry or no matching LtmId. The UI is notified once at the end of the
            // method instead.
            _selectedLeaveType = LeaveTypeList != null && CrewPersonalLeavesDetails != null && LeaveTypeList.Any(x => x.LtmId == CrewPersonalLeavesDetails.LeaveTypeId) ? LeaveTypeList.FirstOrDefault(x => x.LtmId == CrewPersonalLeavesDetails.LeaveTypeId) : null;

            if (CrewPersonalLeavesDetails != null && !string.IsNullOrWhiteSpace(CrewPersonalLeavesDetails.VesselId))
            {
                // A scroll item is built from the stored id and name so the lookup shows the
                // existing vessel without fetching it.
                AllVesselLookup.SelectedItem = new BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails>(new EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails
                {
                    VesselId = CrewPersonalLeavesDetails.VesselId,
                    VesselName = CrewPersonalLeavesDetails.VesselName
                }, NavigationContext);
            }
            else
            {
                AllVesselLookup.SelectedItem = null;
            }


            RaisePropertyChanged(() => SelectedLeaveType);
        }

        private void CrewPersonalLeave_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Has no effect if SetProperties received no details, because then there is no entity to
        /// write to.
        /// </summary>
        public void SetCrewId(string crewId)
        {
            if (CrewPersonalLeavesDetails != null && CrewPersonalLeavesDetails.Entity != null)
            {
                CrewPersonalLeavesDetails.Entity.CrewId = crewId;
            }
        }

        private void OnSelectedVesselChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails> selectedItem)
        {
            if (CrewPersonalLeavesDetails != null)
            {
                // Clearing the lookup, or an item without an entity, sets VesselId to null.
                CrewPersonalLeavesDetails.VesselId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.VesselId : null;
            }
        }

        /// <summary>
        /// Called only from Save, after it has checked that EffectiveDate has a value, so the casts
        /// below hold. When there is no payroll status, or only missing payscale items, a "Yes"
        /// answer saves with a null request, so no pay period transaction is created.
        /// </summary>
        private async Task GetCrewPayrollStatusAsync(CancellationToken token)
        {
            CrewPayrollStatusDetail crewPayrollStatus = null;
            AddIsBusy();
            try
            {
                crewPayrollStatus = await VMService.DataService.GrossPayrollServiceCoreAPI.GetCrewPayrollStatus(new CrewPayrollStatusRequest
                {
                    CrewId = CrewPersonalLeavesDetails.Entity.CrewId,
                    LeaveEffectiveDate = (DateTime)CrewPersonalLeavesDetails.EffectiveDate
                }, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing, this happens on purpose
            }
            finally
            {
                RemoveIsBusy();
            }

            if (crewPayrollStatus == null)
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Content = "There is no open payroll for selected effective date. Do you still wish to create a leave ledger?",
                    Closed = returnValue =>
                    {
                        if (Equals(returnValue, true))
                        {
                            // The dialog callback is synchronous, so the save runs without being
                            // awaited. The null request skips the payroll transaction step.
                            _ = SaveCrewPersonalLeavesDetailAsync(null, token);
                        }
                    }
                });
            }
            else
            {
                // This request is reused: first to query missing items, then, on the no-missing
                // path, passed to the save, which fills in the leave type, date and days.
                CrewPayrollMissingPayscaleItemRequest request = new()
                {
                    PpcId = crewPayrollStatus.PpcId,
                    PsnCode = CrewPayscaleItemName.CurrentSalary.GetCachedKey(),
                    LeaveEffectiveDate = (DateTime)CrewPersonalLeavesDetails.EffectiveDate
                };
                List<Lookup> missingPayrollList = await GetCrewPayrollInputMissingPayscaleItemAsync(request, token);

                if (missingPayrollList != null && missingPayrollList.Any())
                {
                    List<string> descriptions = missingPayrollList.Select(d => d.Description).ToList();

                    string formattedPayrollNames = string.Empty;

                    // Three descriptions A, B and C become "A, B and C", and one description stays
                    // as is. An empty list never reaches this point because of the Any check
                    // above.
                    if (descriptions.Count > 1)
                    {
                        formattedPayrollNames = string.Join(", ", descriptions.Take(descriptions.Count - 1)) + " and " + descriptions.Last();
                    }
                    else
                    {
                        formattedPayrollNames = descriptions[0];
                    }

                    string missingPayrollMessage = $"The selected payroll item(s) have no value for {formattedPayrollNames}. Payroll period transaction will not be created for selected month. Do you want to continue?";

                    VMService.DialogService.Confirm(new DialogParameters
                    {
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Content = missingPayrollMessage,
                        Closed = returnValue =>
                        {
                            if (Equals(returnValue, true))
                            {
                                _ = SaveCrewPersonalLeavesDetailAsync(null, token);
                            }
                        }
                    });
                }
                else
                {
                    // The month is shown as the current culture's abbreviated month name, followed
                    // by the four-digit year, so the note names the client and the effective
                    // month.
                    string message = $"This will add an entry in the Gross Payroll for {crewPayrollStatus.ClientName} and {DateTimeFormatInfo.CurrentInfo.GetAbbreviatedMonthName(CrewPersonalLeavesDetails.EffectiveDate.Value.Month)} {CrewPersonalLeavesDetails.EffectiveDate.Value.Year}.";

                    // The message is added to any existing notes on a new line, so it is saved
                    // with the entity.
                    CrewPersonalLeavesDetails.Notes = string.IsNullOrWhiteSpace(CrewPersonalLeavesDetails.Notes) ? message : CrewPersonalLeavesDetails.Notes + "\n" + message;

                    await SaveCrewPersonalLeavesDetailAsync(request, token);
                }
            }

            
        }

        /// <summary>
        /// If the call is cancelled or returns null or empty, LeaveTypeList keeps its previous
        /// value.
        /// </summary>
        private async Task GetPayrollLeaveTypeDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            List<PayrollLeaveTypeDetail> leaveTypes = null;
            try
            {
                leaveTypes = await VMService.DataService.CrewingDataserviceAPI.GetPayrollLeaveTypeDetails(token);
            }
            catch (OperationCanceledException)
            {
                //Do Nothing this happens on purpose
            }
            finally
            {
                RemoveIsBusy();
            }

            if (leaveTypes != null && leaveTypes.Any())
            {
                // The carry-forward type is removed, so it can never be selected here.
                this.LeaveTypeList = leaveTypes.Where(x => x.LtmId != PRLLeaveTypeMaster.CarryForward.GetCachedKey()).ToList();
            }
        }

        /// <summary>
        /// Returns null when cancelled. The caller treats null like an empty list and goes ahead
        /// with the full save.
        /// </summary>
        private async Task<List<Lookup>> GetCrewPayrollInputMissingPayscaleItemAsync(CrewPayrollMissingPayscaleItemRequest request, CancellationToken token)
        {
            List<Lookup> missingPayrollList = null;
            AddIsBusy();
            try
            {
                missingPayrollList= await VMService.DataService.GrossPayrollServiceCoreAPI.GetCrewPayrollInputMissingPayscaleItem(request, token);
            }
            catch (OperationCanceledException)
            {
                //Do Nothing this happens on purpose
            }
            finally
            {
                RemoveIsBusy();
            }
            return missingPayrollList;
        }

        /// <summary>
        /// The command takes an Action, so this handler is async void. Both validations run before
        /// the check, so the view model and the entry each show their own errors.
        /// </summary>
        private async void Save()
        {
            bool validate = Validate();
            bool validateObject = this.CrewPersonalLeavesDetails.Validate();

            if (validate && validateObject)
            {
                // Only one opening balance per crew is allowed, based on the flag given to
                // SetProperties.
                if (_isOpeningBalanceAvaliable && CrewPersonalLeavesDetails.LeaveTypeId == PRLLeaveTypeMaster.OpeningBalance.GetCachedKey())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "An opening balance already exists for the crew.");
                    return;
                }

                var token = GetCurrentCancellationToken();
                // The payroll path applies only when there is an effective date and the chosen
                // leave type creates payroll transactions. Every other case saves directly, with
                // no transaction.
                if (CrewPersonalLeavesDetails != null && CrewPersonalLeavesDetails.EffectiveDate.HasValue && SelectedLeaveType != null && SelectedLeaveType.IsCreatePayrollTransaction)
                {
                    await GetCrewPayrollStatusAsync(token);
                }
                else
                {
                    await SaveCrewPersonalLeavesDetailAsync(null, token);
                }
            }
        }

        /// <summary>
        /// Success needs both a non-blank returned id and a refresh callback. If either is missing,
        /// the error alert is shown and the form stays open.
        /// </summary>
        private async Task SaveCrewPersonalLeavesDetailAsync(CrewPayrollMissingPayscaleItemRequest request, CancellationToken token)
        {
            string prlId = null;
            AddIsBusy();
            try
            {
                prlId = await VMService.DataService.CrewingDataserviceAPI.SaveCrewPersonalLeavesDetail(CrewPersonalLeavesDetails.Entity, token);
            }
            catch (OperationCanceledException)
            {
                //Do Nothing this happens on purpose
            }
            finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(prlId) && _refreshAfterSave != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Personal leaves detail saved successfully.");
                if (request != null)
                {
                    // The request is completed here. Days is made absolute, so an entry of -5 days
                    // sends 5.
                    request.LeaveTypeName = SelectedLeaveType.Name;
                    request.LeaveEffectiveDate = (DateTime)CrewPersonalLeavesDetails.EffectiveDate;
                    request.Days = Math.Abs(CrewPersonalLeavesDetails.Days.Value);

                    bool response = await CreatePayPeriodTransationForLeaveLedgerAsync(request, token);

                    // A failed transaction only raises an alert: the ledger entry stays saved and
                    // the refresh and collapse still happen.
                    if(!response)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to create payroll period transcation.");
                    }
                    
                }
                // Sends true under the token "RefreshLeaveBalance" to any recipient registered for
                // it.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, "RefreshLeaveBalance");
                _refreshAfterSave(prlId);
                // Cancel clears the navigation dirty flag and collapses the form, which ends the
                // save.
                Cancel();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save personal leave details.");
            }
        }
        /// <summary>
        /// Returns false both on failure and on cancellation.
        /// </summary>
        private async Task<bool> CreatePayPeriodTransationForLeaveLedgerAsync(CrewPayrollMissingPayscaleItemRequest request, CancellationToken token)
        {
            bool response = false;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.GrossPayrollServiceCoreAPI.CreatePayPeriodTransationForLeaveLedger(request, token);
            }
            catch (OperationCanceledException)
            {
                //Do Nothing this happens on purpose
            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }

        private bool CanSave()
        {
            return CrewPersonalLeavesDetails != null && CrewPersonalLeavesDetails.IsDirty;
        }

        /// <summary>
        /// Clears the navigation context's dirty flag and sets IsExpanded to false.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }
            IsExpanded = false;
        }

        /// <summary>
        /// Child view models get their own Cleanup, the list is emptied, and the commands and
        /// callback are dropped before the base cleanup runs. If SaveCommand is read afterwards, a
        /// new command is created.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _cancelCommand = null;

            if (_crewPersonalLeavesDetails != null)
            {
                _crewPersonalLeavesDetails.Cleanup();
                _crewPersonalLeavesDetails = null;
            }

            if(_leaveTypeList != null)
            {
                _leaveTypeList.Clear();
                _leaveTypeList = null;
            }

            if(_allVesselLookup != null)
            {
                _allVesselLookup.Cleanup();
                _allVesselLookup = null;
            }

            if (_selectedLeaveType!= null)
            {
                _selectedLeaveType = null;
            }

            if (_refreshAfterSave != null)
            {
                _refreshAfterSave = null;
            }


            base.Cleanup();
        }
        #endregion
    }
}

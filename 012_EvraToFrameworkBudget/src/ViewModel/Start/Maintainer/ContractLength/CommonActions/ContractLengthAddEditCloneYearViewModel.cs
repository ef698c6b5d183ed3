/*
 * Drives a dialog that adds, edits or clones one year of contract-length header detail.
 * RefreshAsync reads the action and header id from a parameter dictionary and loads or creates the
 * HeaderDetail wrapper. It then hooks that wrapper's events and sets the audit event type for the
 * action. Only for Clone does it register year validation and load the list of existing years,
 * which feeds validation, SelectedYear propagation, Name/Description copying and the clone source
 * lookup. Save validates and queries the service for headers already in the target year, then
 * saves, warns about a duplicate, or asks before cloning. On success both view models clear their
 * dirty state, a change message goes out and the dialog closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength.CommonActions
{
    public class ContractLengthAddEditCloneYearViewModel : BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Set from the "HeaderId" navigation parameter; when not blank, RefreshAsync loads that
        /// header and GetHeaderDetailsList uses it as the request Identifier.
        /// </summary>
        private string _headerId;
        /// <summary>
        /// Filled only by GetHeaderDetailsList, which RefreshAsync calls only for Clone; while it
        /// is null, SelectedYear, EffectiveFromDateChanged and the clone validation skip their
        /// list-based work.
        /// </summary>
        private List<BudgetMaintainerHeaderDetail> _headerDetailsList;
        /// <summary>
        /// Passed as WagesScaleTypesId in both the duplicate check in Save and the request in
        /// GetHeaderDetailsList.
        /// </summary>
        private string _wageScaleTypeId;
        private BudgetMaintainerHeaderDetailViewModel _headerDetail;
        private MaintainerHeaderActions? _actions;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private DateTime? _selectedYear;

        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public BudgetMaintainerHeaderDetailViewModel HeaderDetail
        {
            get { return _headerDetail; }
            set
            {
                Set(() => HeaderDetail, ref _headerDetail, value);
            }
        }

        public MaintainerHeaderActions? Actions
        {
            get { return _actions; }
            set
            {
                Set(() => Actions, ref _actions, value);
            }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                Set(() => StartDate, ref _startDate, value);
            }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }

        /// <summary>
        /// Only when Set reports a real change and the year list is loaded is the value copied to
        /// HeaderDetail.CloneFromYear, creating an empty HeaderDetail first if none exists;
        /// choosing a year before the list loads does not reach HeaderDetail.
        /// </summary>
        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    if (SelectedYear.HasValue && _headerDetailsList != null)
                    {
                        if(HeaderDetail == null)
                        {
                            HeaderDetail = new BudgetMaintainerHeaderDetailViewModel();
                        }

                        HeaderDetail.CloneFromYear = _selectedYear;
                    }
                }
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// The base title is "Add Year"; RefreshAsync replaces Title with the enum's description
        /// whenever a valid Action is passed in.
        /// </summary>
        public ContractLengthAddEditCloneYearViewModel() : base("Add Year", "Add Year")
        {
        }
        #endregion

        #region Save Command

        public RelayCommand SaveCommand
        {
            get
            {
                // Built on first access; Cleanup sets the field to null, so a later access builds
                // a fresh command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private bool CanSave()
        {
            // Save is enabled only while the navigation context reports unsaved changes;
            // RaiseCommandChanges makes the command re-read this.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void Save()
        {
            // The single & evaluates every operand, so this view model's and HeaderDetail's
            // validations both run and show their errors even when the first one fails.
            if (Validate() & HeaderDetail != null & HeaderDetail.Validate())
            {
                //Checking for duplicate
                List<BudgetMaintainerHeaderDetail> existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest { Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year, Identifier = HeaderDetail.HeaderId, WagesScaleTypesId = _wageScaleTypeId }, Actions);
                switch (Actions)
                {
                    case MaintainerHeaderActions.Edit:
                        // Edit goes ahead only when exactly one header matches and it is the one
                        // being edited; zero or several matches, or a null result, give the "year
                        // already exists" warning.
                        if (existingDetail != null && existingDetail.Count == 1 && existingDetail.FirstOrDefault().HeaderId == HeaderDetail.HeaderId)
                            await ExecuteSaveForAddEdit();
                        else
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "The year already exists.");
                        break;
                    case MaintainerHeaderActions.Add:
                        // Add clears HeaderId so the save creates a new header; the duplicate
                        // query above has already run with the original id. It saves only on a
                        // non-null, empty result.
                        HeaderDetail.HeaderId = null;
                        if (existingDetail != null && !existingDetail.Any())
                            await ExecuteSaveForAddEdit();
                        else
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "The year already exists.");
                        break;
                    case MaintainerHeaderActions.Clone:
                        // Clone with exactly one match asks for confirmation first, with zero
                        // matches clones at once, and with several matches or a null result does
                        // nothing and shows no message.
                        HeaderDetail.HeaderId = null;
                        if (existingDetail != null && existingDetail.Count == 1)
                        {
                            // The callback runs after the user answers, independently of Save;
                            // cloning happens only for an explicit true, not for false or null.
                            VMService.DialogService.Confirm("Data already exists for the selected year.Are you sure you still want to clone?", async obj =>
                            {
                                if (obj.HasValue && obj.Value)
                                {
                                    await ExecuteSaveForClone();
                                }
                            });
                        }
                        else if (existingDetail != null && existingDetail.Count == 0)
                            await ExecuteSaveForClone();
                        break;
                    default:
                        break;
                }
            }
        }

        private async Task ExecuteSaveForAddEdit()
        {
            // Starts as Fail, so a cancelled request falls through to the generic error message.
            BudgetResultSetDescription? result = BudgetResultSetDescription.Fail;
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveContractLengthHeaderDetail(HeaderDetail.Entity, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (result == BudgetResultSetDescription.Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                ClearIsDirty();
                if (HeaderDetail != null)
                    HeaderDetail.ClearIsDirty();
                // Sent with the parent navigation context's ID, so this line needs
                // NavigationContext and its parent to be set.
                Messenger.Default.Send(new EntityChangedMessage<ContractLengthAddEditCloneYearViewModel>(this, ChangeTypes.Updated, NavigationContext.ParentNavigationContext.ID));
                CloseAfterSave();
            }
            else
            {
                // DataExists and DataNotExists get their own messages and return early; any other
                // non-success result ends in the generic error.
                if (result == BudgetResultSetDescription.DataExists)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Data already exists for the selected year.");
                    return;
                }
                if (result == BudgetResultSetDescription.DataNotExists)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save records. Data not found");
                    return;
                }

                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
            }
        }

        private async Task ExecuteSaveForClone()
        {
            BudgetResultSetDescription? result = BudgetResultSetDescription.Fail;
            AddIsBusy();
            try
            {
                // The source header is looked up in the list loaded by GetHeaderDetailsList; when
                // no entry matches the year of CloneFromYear, CloneId and CloneYear are left unset.
                if (_headerDetailsList != null && _headerDetailsList.Any())
                {
                    // Compares years only, as the SelectedYear validation does.
                    var detail = _headerDetailsList.Where(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.CloneFromYear.GetValueOrDefault().Year).FirstOrDefault();
                    // With no year match, CloneId and CloneYear keep whatever the entity already
                    // holds; CloneYear falls back to 0 when CloneFromYear has no value.
                    if (detail != null)
                    {
                        HeaderDetail.Entity.CloneId = detail.HeaderId;
                        HeaderDetail.Entity.CloneYear = HeaderDetail.CloneFromYear.HasValue ? HeaderDetail.CloneFromYear.Value.Year : 0;
                    }
                }

                // The service's integer code is mapped as 0 to Fail, 1 to Success and 2 to
                // DataExists; any other code, or a cancellation, leaves result at its initial
                // Fail.
                int res = await VMService.DataService.AccountsServiceCoreAPI.CloneContractLengthAssumption(HeaderDetail.Entity, GetCurrentCancellationToken());
                if (res == 0)
                    result = BudgetResultSetDescription.Fail;
                else if (res == 1)
                    result = BudgetResultSetDescription.Success;
                else if (res == 2)
                    result = BudgetResultSetDescription.DataExists;
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (result == BudgetResultSetDescription.Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                ClearIsDirty();
                if (HeaderDetail != null)
                    HeaderDetail.ClearIsDirty();
                Messenger.Default.Send(new EntityChangedMessage<ContractLengthAddEditCloneYearViewModel>(this, ChangeTypes.Updated, NavigationContext.ParentNavigationContext.ID));
                CloseAfterSave();
            }
            else if (result == BudgetResultSetDescription.Fail)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
            }
            else if (result == BudgetResultSetDescription.DataExists)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data already exists for the selected year.Are you sure you still want to clone?");
            }
            else if (result == BudgetResultSetDescription.DataNotExists)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save records. Data not found");
            }
        }

        /// <summary>
        /// Gets Header details
        /// </summary>
        private async Task<List<BudgetMaintainerHeaderDetail>> GetHeaderDetails(BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest, MaintainerHeaderActions? action)
        {
            // A cancelled request returns this empty list, which Save's Add branch reads as no
            // existing header for the year.
            List<BudgetMaintainerHeaderDetail> data = new List<BudgetMaintainerHeaderDetail>();

            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.AccountsServiceCoreAPI.GetContractLengthHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            return data;
        }


        /// <summary>
        /// Any property change on HeaderDetail makes SaveCommand re-check whether it can run.
        /// </summary>
        void HeaderDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raised through HeaderDetail.GetDetails. When the year list is loaded, the first entry
        /// whose EffectiveFrom year equals HeaderDetail's supplies its Name and Description; a
        /// missing EffectiveFrom counts as year 1 on both sides.
        /// </summary>
        private void EffectiveFromDateChanged()
        {
            if (_headerDetailsList != null && HeaderDetail != null)
            {
                var headerDetail = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.EffectiveFrom.GetValueOrDefault().Year);
                if (headerDetail != null)
                {
                    HeaderDetail.Name = headerDetail.Name;
                    HeaderDetail.Description = headerDetail.Description;
                }
            }
        }

        /// <summary>
        /// Gets the existing header details list
        /// </summary>
        private async Task GetHeaderDetailsList()
        {
            // The old list is dropped before reloading, so entries from an earlier refresh are
            // never kept.
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }

            // Unlike the duplicate check in Save, this request sets no Year.
            var budgetMaintainerHeaderRequest = new BudgetMaintainerHeaderRequest
            {
                Identifier = _headerId,
                WagesScaleTypesId = _wageScaleTypeId
            };

            AddIsBusy();
            try
            {
                // If the request is cancelled the field stays null, so StartDate and EndDate are
                // not set and the clone year validation only checks that a year is present.
                _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetContractLengthHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }


            if (_headerDetailsList != null && _headerDetailsList.Any())
            {
                // StartDate and EndDate become the earliest and latest EffectiveFrom among the
                // loaded entries; LINQ Min and Max skip null values in a nullable sequence.
                StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();
                EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
            }
        }
        #endregion

        #region Validations
        /// <summary>
        /// Add validations to properties.
        /// </summary>
        private void AddValidations()
        {
            // Registered only in the Clone path of RefreshAsync. Returning null means valid. For
            // Clone with a loaded list, the chosen year must equal the EffectiveFrom year of an
            // existing entry, otherwise there is nothing to copy from.
            AddPropertyValidation(() => SelectedYear, () =>
               {
                   if (!SelectedYear.HasValue)
                   {
                       return "Year is mandatory.";
                   }
                   else if (Actions == MaintainerHeaderActions.Clone && _headerDetailsList != null)
                   {
                       var detail = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
                       if (detail == null)
                       {
                           return "No data found to clone for selected year";
                       }
                   }
                   return null;
               });
        }
        #endregion

        public override async Task RefreshAsync(object parameter)
        {
            // The parameter is read as a dictionary with optional "Action" and "HeaderId" keys;
            // any other object leaves Actions and _headerId as they were.
            var inputParameters = parameter as Dictionary<string, object>;

            if (inputParameters != null)
            {
                if (inputParameters.ContainsKey("Action"))
                {
                    // The as-cast yields null when the stored value is not this enum, leaving
                    // Actions null, so no action-specific setup runs and Save takes its default
                    // branch.
                    Actions = inputParameters["Action"] as MaintainerHeaderActions?;
                    if (Actions.HasValue)
                        Title = EnumsHelper.GetDescription(Actions.GetValueOrDefault());
                }
                else
                {
                    // A dictionary without an "Action" key defaults to Add.
                    Actions = MaintainerHeaderActions.Add;
                }

                if (inputParameters.ContainsKey("HeaderId"))
                {
                    _headerId = Convert.ToString(inputParameters["HeaderId"]);
                }
            }

            if (!string.IsNullOrWhiteSpace(_headerId))
            {
                // Looks up by Identifier alone and edits the first entry returned; with no result,
                // an empty entity is wrapped instead.
                var budgetMaintainerHeaderDetailEntity = (await GetHeaderDetails(new BudgetMaintainerHeaderRequest { Identifier = _headerId },
                    Actions)).FirstOrDefault();

                if (budgetMaintainerHeaderDetailEntity != null)
                {
                    HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(budgetMaintainerHeaderDetailEntity, NavigationContext, false);
                    if (HeaderDetail != null)
                        HeaderDetail.Name = HeaderDetail.Name == null ? HeaderDetail.Description : HeaderDetail.Name;
                }
                else
                {
                    HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new BudgetMaintainerHeaderDetail(), NavigationContext, false);
                }
            }
            else
            {
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new BudgetMaintainerHeaderDetail(), NavigationContext, false);
            }

            // Hooks the new HeaderDetail instance, which replaces any earlier one, to command
            // refreshes and to the year-based Name/Description copy.
            HeaderDetail.PropertyChanged += HeaderDetail_PropertyChanged;
            HeaderDetail.GetDetails += EffectiveFromDateChanged;
            switch (Actions)
            {
                case MaintainerHeaderActions.Clone:
                    // Only Clone registers the year validation and loads the year list; Add and
                    // Edit leave _headerDetailsList as it is.
                    AddValidations();
                    HeaderDetail.IsActive = true;
                    HeaderDetail.IsCloning = true;
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.ContractLengthMasterHeaderDetailClone;
                    await GetHeaderDetailsList();
                    break;
                case MaintainerHeaderActions.Add:
                    HeaderDetail.IsActive = true ;
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.ContractLengthMasterHeaderDetailAdd;
                    break;
                case MaintainerHeaderActions.Edit:
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.ContractLengthMasterHeaderDetailEdit;
                    break;
                default:
                    break;
            }
            // Called after all action-specific setup above has been applied to HeaderDetail.
            HeaderDetail.SetStartMarkDirty();
        }

        public override bool CanClose()
        {
            // Closing is blocked while there is no navigation context or while either the context
            // or this view model is busy.
            return NavigationContext != null && !NavigationContext.IsBusy && !IsBusy;
        }

        #region Common infra


        public override void RaiseCommandChanges()
        {
            // Re-evaluates Save's CanExecute, then lets the base refresh its own commands.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected override void OnIsDirtyChanged()
        {
            // Each change in dirty state re-evaluates whether Save is enabled.
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {

            // Releases the year list, unhooks the PropertyChanged handler, cleans up HeaderDetail
            // and drops the cached command before the base cleanup runs.
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }

            if (_headerDetail != null)
            {
                _headerDetail.PropertyChanged -= HeaderDetail_PropertyChanged;
                _headerDetail.Cleanup();
                _headerDetail = null;
            }

            Actions = null;

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}

/*
 * Drives a dialog that adds, edits or clones a wage scale type header for a year. RefreshAsync
 * reads the action, header id and wage scale type id from a parameter dictionary, loads or creates
 * the HeaderDetail child view model and subscribes to its events. In clone mode it also loads the
 * existing headers into _headerDetailsList, which sets the StartDate/EndDate range and backs the
 * year validation. Save looks for an existing record in the target year through GetHeaderDetails,
 * then branches on Actions to ExecuteSaveForAddEdit or ExecuteSaveForClone. A successful save
 * clears the dirty flag, sends an EntityChangedMessage to the parent navigation context and closes
 * the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption.CommonActions
{
    public class BudgetAssumptionAddEditCloneYearViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Header identifier taken from the "HeaderId" navigation parameter; when it and
        /// _wageScaleTypeId are both non-blank, RefreshAsync loads the existing header instead of
        /// starting from an empty one.
        /// </summary>
        private string _headerId;
        /// <summary>
        /// Headers for the wage scale type, filled only by GetHeaderDetailsList, which RefreshAsync
        /// calls only in clone mode; while it is null, SelectedYear does not touch HeaderDetail,
        /// EffectiveFromDateChanged copies nothing and the clone year check does not apply.
        /// </summary>
        private List<Contracts.Custom.Budget.BudgetMaintainerHeaderDetail> _headerDetailsList;
        /// <summary>
        /// Taken from the "WagescaleTypeId" parameter; it scopes every header lookup and, when
        /// non-blank, is written onto HeaderDetail before saving.
        /// </summary>
        private string _wageScaleTypeId;
        #endregion
        #region properties

        private BudgetMaintainerHeaderDetailViewModel _headerDetail;
        public BudgetMaintainerHeaderDetailViewModel HeaderDetail
        {
            get
            {
                return _headerDetail;
            }
            set
            {
                Set(() => HeaderDetail, ref _headerDetail, value);
            }
        }


        private MaintainerHeaderActions? _actions;
        public MaintainerHeaderActions? Actions
        {
            get
            {
                return _actions;
            }
            set
            {
                Set(() => Actions, ref _actions, value);
            }
        }
        private DateTime? _startDate;
        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                Set(() => StartDate, ref _startDate, value);
            }
        }
        private DateTime? _endDate;
        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }
        private DateTime? _selectedYear;
        public DateTime? SelectedYear
        {
            get
            {
                return _selectedYear;
            }
            set
            {
                // Set returns true only when the value actually changed, so selecting the same
                // year again does not touch HeaderDetail.
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    // The chosen year reaches CloneFromYear only once the header list is loaded; a
                    // HeaderDetail is created first if none exists so the value has somewhere to
                    // go.
                    if (SelectedYear.HasValue && _headerDetailsList != null)
                    {
                        if (HeaderDetail == null)
                        {
                            HeaderDetail = new BudgetMaintainerHeaderDetailViewModel();
                        }

                        HeaderDetail.CloneFromYear = _selectedYear;
                    }
                }
            }
        }
        private bool _isHeaderNameReadonly;
        public bool IsHeaderNameReadonly
        {
            get
            {
                return _isHeaderNameReadonly;
            }
            set
            {
                Set(() => IsHeaderNameReadonly, ref _isHeaderNameReadonly, value);
            }
        }
        private bool _isHeaderDescriptionReadonly;
        public bool IsHeaderDescriptionReadonly
        {
            get
            {
                return _isHeaderDescriptionReadonly;
            }
            set
            {
                Set(() => IsHeaderDescriptionReadonly, ref _isHeaderDescriptionReadonly, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The title is replaced in RefreshAsync by the description of the incoming action when one
        /// is supplied.
        /// </summary>
        public BudgetAssumptionAddEditCloneYearViewModel() : base("Add Year", "Add Year", null)
        {
        }

        #endregion

        #region Command

        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is built lazily on first access; Cleanup nulls the field, so a later
                // access builds a fresh command.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                                          Save,
                                          CanSave));
            }
        }
        /// <summary>
        /// Checks whether the Save operation can be performed
        /// </summary>
        private bool CanSave()
        {
            // Save is enabled only while the navigation context reports unsaved changes;
            // RaiseCommandChanges re-queries this whenever HeaderDetail or the dirty state
            // changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Invokes the Save operation
        /// </summary>
        private async void Save()
        {
            // The single & evaluates both Validate calls even when the first one fails, so
            // property errors on this view model and on HeaderDetail are raised in one pass.
            if (Validate() & HeaderDetail != null & HeaderDetail.Validate())
            {
                if (!string.IsNullOrWhiteSpace(_wageScaleTypeId) && HeaderDetail != null)
                {
                    HeaderDetail.WageScaleTypeID = _wageScaleTypeId;
                } 
                // Looks up headers for the same wage scale type, header id and calendar year of
                // EffectiveFrom; an unset EffectiveFrom gives DateTime's default, year 1.
                // GetHeaderDetails returns an empty list on cancellation or when Actions is not
                // one of the three wage type actions.
                List<Contracts.Custom.Budget.BudgetMaintainerHeaderDetail> existingDetail =
                    await GetHeaderDetails(new Contracts.Custom.Budget.BudgetMaintainerHeaderRequest { Year= HeaderDetail.EffectiveFrom.GetValueOrDefault().Year, Identifier = HeaderDetail.HeaderId , WagesScaleTypesId = _wageScaleTypeId}, Actions);
                // Any other value of Actions, including the Add default set by RefreshAsync,
                // matches no case and saves nothing.
                switch (Actions)
                {
                    case MaintainerHeaderActions.EditWagesTypeHeader:
                        // An edit proceeds only when exactly one header exists for the year and it
                        // is the one being edited; two matches, or one match with a different
                        // HeaderId, shows the warning instead.
                        if (existingDetail != null && existingDetail.Count == 1 && existingDetail.FirstOrDefault().HeaderId == HeaderDetail.HeaderId)
                        {
                            await ExecuteSaveForAddEdit();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "The year already exists.");
                        }
                        break;
                    case MaintainerHeaderActions.AddWagesTypeHeader:
                        // HeaderId is cleared after the lookup has used it, so the entity is saved
                        // without the id it was loaded with.
                        HeaderDetail.HeaderId = null;

                        // An add requires the lookup to return an empty list; one or more headers
                        // already in that year shows the warning.
                        if (existingDetail != null && !existingDetail.Any())
                        {
                            await ExecuteSaveForAddEdit();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "The year already exists.");
                        }
                        break;
                    case MaintainerHeaderActions.CloneWagesTypeHeader:
                        HeaderDetail.HeaderId = null;
                        // With exactly one header already in the year the user must confirm before
                        // cloning; with none the clone runs directly, and any other count ends the
                        // switch without saving or alerting.
                        if (existingDetail != null && existingDetail.Count == 1)
                        {
                            // The callback runs after the dialog answers and clones only on an
                            // explicit true; a null or false answer leaves everything unchanged.
                            VMService.DialogService.Confirm("Data already exists for the selected year." +
                                "Are you sure you still want to clone?", async (obj) =>
                                {
                                    if (obj.HasValue && obj.Value)
                                    {
                                        await ExecuteSaveForClone();
                                    }
                                });
                        }
                        else if (existingDetail != null && existingDetail.Count == 0)
                        {
                            await ExecuteSaveForClone();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sends HeaderDetail.Entity to the save service for add and edit, then maps the result to
        /// an alert; on success it also notifies the parent and closes.
        /// </summary>
        private async Task ExecuteSaveForAddEdit()
        {
            // Starting from the error value means a cancelled call, a null Entity or an action
            // outside add/edit all end in the generic failure alert.
            BudgetResultSetDescription? result = BudgetResultSetDescription.ErrorOccuredProcessingRequest;

            AddIsBusy();
            try
            {
                if (HeaderDetail.Entity != null && (Actions == MaintainerHeaderActions.AddWagesTypeHeader || Actions == MaintainerHeaderActions.EditWagesTypeHeader))
                {
                    result = (await VMService.DataService.AccountsServiceCoreAPI.SaveWageScaleTypeHeaderDetail(HeaderDetail.Entity, GetCurrentCancellationToken()));
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Success closes the dialog, RecordAlredyExistsInDatabase and DataNotFound get their
            // own alerts, and every other value falls through to the generic retry message.
            if (result == BudgetResultSetDescription.Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Changes saved successfully.");

                ClearIsDirty();

                // Refresh Data
                BudgetAssumptionAddEditCloneYearViewModel refreshObj = new BudgetAssumptionAddEditCloneYearViewModel();
                // The new instance has no header list, so this setter only stores the year in the
                // instance sent as the message payload.
                refreshObj.SelectedYear= HeaderDetail.EffectiveFrom;
                // EffectiveFrom has to be read above before HeaderDetail is cleaned up and set to
                // null here.
                HeaderDetail?.Cleanup();
                HeaderDetail = null;
                // The message carries the refresh instance with ChangeTypes.Added and the ID of
                // the parent navigation context.
                Messenger.Default.Send(new EntityChangedMessage<BudgetAssumptionAddEditCloneYearViewModel>(refreshObj, ChangeTypes.Added, base.NavigationContext.ParentNavigationContext.ID));

                // Runs after ClearIsDirty, so the view closes with no unsaved changes recorded.
                this.CloseAfterSave();
            }
            else if (result == BudgetResultSetDescription.RecordAlredyExistsInDatabase)
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Data already exists for the selected year.");
            }
            else if (result == BudgetResultSetDescription.DataNotFound)
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Could not save records. Data not found");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "There is some problem saving your changes. Please try again later.");
            }
        }
        /// <summary>
        /// Resolves the source header for the clone, calls the clone service and turns its integer
        /// result into a BudgetResultSetDescription before showing the matching alert.
        /// </summary>
        private async Task ExecuteSaveForClone()
        {
            BudgetResultSetDescription? result = BudgetResultSetDescription.ErrorOccuredProcessingRequest;

            AddIsBusy();
            try
            {

                // Runs only in clone mode with an entity present; otherwise result keeps its
                // initial error value and the generic alert is shown.
                if (HeaderDetail.Entity != null && Actions == MaintainerHeaderActions.CloneWagesTypeHeader)
                {
                    // The source header is found by matching the calendar year of EffectiveFrom
                    // with the chosen clone year. If there is no match, CloneId is left null.
                    HeaderDetail.CloneId = _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.CloneFromYear.GetValueOrDefault().Year) ? _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.CloneFromYear.GetValueOrDefault().Year).HeaderId : null;
                    int res= await VMService.DataService.AccountsServiceCoreAPI.CloneWageScaleTypeAssumption(HeaderDetail.Entity, GetCurrentCancellationToken());
                    // 0, 1 and 2 map to error, success and already-exists; any other integer keeps
                    // the initial error value.
                    if (res==0)
                    {
                        result = BudgetResultSetDescription.ErrorOccuredProcessingRequest;
                    }
                    else if (res == 1)
                    {
                        result = BudgetResultSetDescription.Success;
                    }
                    else if(res==2)
                    {
                        result = BudgetResultSetDescription.RecordAlredyExistsInDatabase;
                    }
                    
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Same success path as ExecuteSaveForAddEdit: clear the dirty state, notify the parent
            // with the saved year, release HeaderDetail and close.
            if (result == BudgetResultSetDescription.Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Changes saved successfully.");

                ClearIsDirty();

                // Refresh Data
                BudgetAssumptionAddEditCloneYearViewModel refreshObj = new BudgetAssumptionAddEditCloneYearViewModel();
                refreshObj.SelectedYear = HeaderDetail.EffectiveFrom;
                HeaderDetail?.Cleanup();
                HeaderDetail = null;
                Messenger.Default.Send(new EntityChangedMessage<BudgetAssumptionAddEditCloneYearViewModel>(refreshObj, ChangeTypes.Added, base.NavigationContext.ParentNavigationContext.ID));

                this.CloseAfterSave();
            }
            else if (result == BudgetResultSetDescription.ErrorOccuredProcessingRequest)
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "There is some problem saving your changes. Please try again later.");
            }

            else if (result == BudgetResultSetDescription.RecordAlredyExistsInDatabase)
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Data already exists for the selected year.Are you sure you still want to clone?");
            }
            else if (result == BudgetResultSetDescription.DataNotFound)
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Could not save records. Data not found");
            }
        }
        /// <summary>
        /// Get header details
        /// </summary>
        private async Task<List<Contracts.Custom.Budget.BudgetMaintainerHeaderDetail>> GetHeaderDetails(Contracts.Custom.Budget.BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest, MaintainerHeaderActions? action)
        {
            // Starts as an empty list rather than null, so callers get an empty list when the
            // action is not a wage type action or the call is cancelled.
            List<Contracts.Custom.Budget.BudgetMaintainerHeaderDetail> data = new List<Contracts.Custom.Budget.BudgetMaintainerHeaderDetail>();

            AddIsBusy();
            try
            {
                List<MaintainerHeaderActions?> actionlist = new List<MaintainerHeaderActions?>() {  MaintainerHeaderActions.AddWagesTypeHeader,
                                                                MaintainerHeaderActions.CloneWagesTypeHeader,
                                                                MaintainerHeaderActions.EditWagesTypeHeader};
                // Add, clone and edit of a wage type header are the only actions that query the
                // service.
                if (actionlist.Contains(action))
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetWageScaleTypeHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            return data;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the HeaderDetail PropertyChanged event
        /// </summary>
        private void HeaderDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any change on HeaderDetail re-evaluates CanSave so the Save button follows its dirty
            // state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Subscribed to HeaderDetail.GetDetails; when a loaded header falls in the same calendar
        /// year as the current EffectiveFrom, its Name and Description are copied onto
        /// HeaderDetail. Without a loaded header list nothing happens.
        /// </summary>
        private void EffectiveFromDateChanged()
        {
            if (_headerDetailsList != null && HeaderDetail != null)
            {
                Contracts.Custom.Budget.BudgetMaintainerHeaderDetail budgetMaintainerHeaderDetail = _headerDetailsList?.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.EffectiveFrom.GetValueOrDefault().Year);
                if (budgetMaintainerHeaderDetail != null)
                {
                    HeaderDetail.Name = budgetMaintainerHeaderDetail.Name;
                    HeaderDetail.Description = budgetMaintainerHeaderDetail.Description;
                }
            }
        }


        /// <summary>
        /// Get header details List
        /// </summary>
        private async Task GetHeaderDetailsList()
        {
            // The previous list is dropped before reloading, so a cancelled load leaves the field
            // null instead of holding stale data.
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }

            // No Year is set on this request, unlike the lookup in Save.
            Contracts.Custom.Budget.BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest = new Contracts.Custom.Budget.BudgetMaintainerHeaderRequest
            {
                Identifier = _headerId,
                WagesScaleTypesId = _wageScaleTypeId
            };
            AddIsBusy();
            try
            {
                List<MaintainerHeaderActions?> actionlist = new List<MaintainerHeaderActions?>() {  MaintainerHeaderActions.AddWagesTypeHeader,
                                                                MaintainerHeaderActions.CloneWagesTypeHeader,
                                                                MaintainerHeaderActions.EditWagesTypeHeader};
                if (actionlist.Contains(Actions))
                {
                    _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetWageScaleTypeHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // StartDate and EndDate become the earliest and latest EffectiveFrom in the list; for
            // headers in three consecutive years they span the first to the third. Min and Max
            // skip null dates.
            if(_headerDetailsList != null && _headerDetailsList.Any())
            {
                StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();
                EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
            }
        }
        #endregion
        #region Validations
        /// <summary>
        /// Validation for Clone
        /// </summary>
        private void AddValidations()
        {
            // Registered only in clone mode by RefreshAsync. The year must be set, and when
            // cloning with a loaded list it must match the calendar year of some existing
            // EffectiveFrom; with headers in two years, picking a third year reports that there is
            // nothing to clone.
            AddPropertyValidation(() => SelectedYear, () =>
            {
                if (!SelectedYear.HasValue) { return "Year is mandatory."; }
                else if (Actions== MaintainerHeaderActions.CloneWagesTypeHeader && _headerDetailsList != null && _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) == null)
                    return "No data found to clone for selected year";
                // Returning null marks the property as valid.
                return null;
            });
        }
        #endregion
        /// <summary>
        /// Reads navigation parameters, rebuilds HeaderDetail and configures it for the chosen
        /// action; a missing HeaderId or WagescaleTypeId key keeps the value from an earlier call,
        /// while a missing Action key falls back to Add.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;
            if (inputParameters != null)
            {
                if (inputParameters.ContainsKey("Action"))
                {
                    // A value that is not a MaintainerHeaderActions gives null here, and the title
                    // is then left unchanged.
                    Actions = inputParameters["Action"] as MaintainerHeaderActions?;
                    if (Actions.HasValue)
                    {
                        Title = Actions.GetValueOrDefault().GetDescription();
                    }
                }
                else
                {
                    Actions = MaintainerHeaderActions.Add;
                }
                if (inputParameters.ContainsKey("HeaderId"))
                {
                    _headerId = Convert.ToString(inputParameters["HeaderId"]);
                }
                if (inputParameters.ContainsKey("WagescaleTypeId"))
                {
                    _wageScaleTypeId = Convert.ToString(inputParameters["WagescaleTypeId"]);
                }

            }
            // The previous HeaderDetail is unsubscribed and cleaned before being replaced, so it
            // no longer triggers command changes on this view model.
            if (HeaderDetail != null)
            {
                HeaderDetail.PropertyChanged -= HeaderDetail_PropertyChanged;
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }
            // Both ids are needed to load an existing header; otherwise, or when the lookup
            // returns nothing, an empty entity is wrapped so HeaderDetail is not null below.
            if (!string.IsNullOrWhiteSpace(_headerId) && !string.IsNullOrWhiteSpace(_wageScaleTypeId))
            {
                // Only the first header returned by the lookup is used.
                Contracts.Custom.Budget.BudgetMaintainerHeaderDetail budgetMaintainerHeaderDetailEntity = (await GetHeaderDetails(new Contracts.Custom.Budget.BudgetMaintainerHeaderRequest { Identifier = _headerId, WagesScaleTypesId = _wageScaleTypeId }, Actions)).FirstOrDefault();
                if (budgetMaintainerHeaderDetailEntity != null)
                {
                    HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(budgetMaintainerHeaderDetailEntity, base.NavigationContext, false);
                    if (HeaderDetail != null)
                    {
                        // A header without a Name shows its Description as the name.
                        HeaderDetail.Name = HeaderDetail.Name == null ? HeaderDetail.Description : HeaderDetail.Name;
                    }
                }
                else
                {
                    HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new Contracts.Custom.Budget.BudgetMaintainerHeaderDetail(), base.NavigationContext, false);
                }
            }
            else
            {
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new Contracts.Custom.Budget.BudgetMaintainerHeaderDetail(), base.NavigationContext, false);
            }
            // Both handlers are attached once HeaderDetail is final, so property changes refresh
            // the Save command and GetDetails triggers EffectiveFromDateChanged.
            HeaderDetail.PropertyChanged += HeaderDetail_PropertyChanged;
            HeaderDetail.GetDetails += EffectiveFromDateChanged;

            // Clone mode adds the year validation, marks the header active and cloning, sets the
            // cloning audit event and loads the header list; add marks it active with its audit
            // event; edit only sets the edit audit event.
            if (new List<MaintainerHeaderActions?>() { MaintainerHeaderActions.CloneWagesTypeHeader }.Contains(Actions))
            {
                AddValidations();
                HeaderDetail.IsActive = true;
                HeaderDetail.IsCloning = true;
                if (Actions.Equals(MaintainerHeaderActions.CloneWagesTypeHeader))
                {
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.WageScaleTypeCloning;
                }
                // Awaited as the last clone step, so the list and date range are ready before
                // SetStartMarkDirty runs.
                await GetHeaderDetailsList();
            }
            else if (new List<MaintainerHeaderActions?>() { MaintainerHeaderActions.AddWagesTypeHeader }.Contains(Actions))
            {
                HeaderDetail.IsActive = true;
                if (Actions.Equals(MaintainerHeaderActions.AddWagesTypeHeader))
                {
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.WageScaleTypeAssumptionAdded;
                }
            }
            else if (new List<MaintainerHeaderActions?>() { MaintainerHeaderActions.EditWagesTypeHeader }.Contains(Actions))
            {
                if (Actions.Equals(MaintainerHeaderActions.EditWagesTypeHeader))
                {
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.WageScaleTypeAssumptionEdited;
                }
            }
            // Runs once HeaderDetail is fully configured for the action, whichever branch was
            // taken.
            HeaderDetail.SetStartMarkDirty();
        }

        public override bool CanClose()
        {
            // Closing is blocked while this view model or its navigation context is busy, as
            // during a load or save.
            return NavigationContext != null && !NavigationContext.IsBusy && !this.IsBusy;
        }

        public override void RaiseCommandChanges()
        {
            // Makes bound controls re-query CanSave before the base class raises its own command
            // changes.
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Invoked Only after IsDirty status is changed
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            // Keeps the Save command's enabled state in step with IsDirty, which CanSave reads.
            this.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Releases the header list, detaches and cleans HeaderDetail, and resets Actions and
            // the command before the base cleanup.
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }

            if (HeaderDetail != null)
            {
                HeaderDetail.PropertyChanged -= HeaderDetail_PropertyChanged;
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }
            Actions = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}

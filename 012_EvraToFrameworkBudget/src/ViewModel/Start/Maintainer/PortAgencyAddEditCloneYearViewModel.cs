/*
 * Drives a dialog for adding, editing or cloning a yearly budget maintainer header, with separate
 * action values for airfare type headers. RefreshAsync reads the action and header id from a
 * parameter dictionary, builds a fresh HeaderDetail view model and wires its events. For the clone
 * actions it also loads a header list for the clone source lookup and the date range. Save
 * validates the header, looks up headers in the chosen effective year, and then calls ExecuteSave
 * or, for airfare cloning, ExecuteClone. A successful call clears dirty flags, broadcasts an
 * EntityChangedMessage for the parent navigation context and closes the view; SaveCommand is
 * enabled only while HeaderDetail is dirty.
 */
using GalaSoft.MvvmLight;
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
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer
{
    public class PortAgencyAddEditCloneYearViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Header id from the last parameter dictionary; a refresh whose parameter is not a
        /// dictionary keeps it, so the same header is loaded again.
        /// </summary>
        private string _headerId = null;
        /// <summary>
        /// Loaded only for the clone actions and not reset by RefreshAsync; read to find the clone
        /// source id and to copy name and description when the effective year changes.
        /// </summary>
        private List<BudgetMaintainerHeaderDetail> _headerDetailsList = null;
        private BudgetMaintainerHeaderDetailViewModel _headerDetail;
        /// <summary>
        /// When null, Nullable Equals returns false for every enum value, so neither RefreshAsync
        /// nor Save enters any action branch.
        /// </summary>
        private MaintainerHeaderActions? _actions = null;
        private DateTime? _startDate = null;
        private DateTime? _endDate = null;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Header Detail.
        /// </summary>
        public BudgetMaintainerHeaderDetailViewModel HeaderDetail
        {
            get { return _headerDetail; }
            // Set raises PropertyChanged only when the new value differs from the stored one.
            set { Set(() => HeaderDetail, ref _headerDetail, value); }
        }

        /// <summary>
        /// Defines Actions.
        /// </summary>
        public MaintainerHeaderActions? Actions
        {
            get { return _actions; }
            set { Set(() => Actions, ref _actions, value); }
        }

        /// <summary>
        /// Gets the start date.
        /// </summary>
        public DateTime? StartDate
        {
            // StartDate and EndDate are assigned only for the clone actions, from the earliest and
            // latest EffectiveFrom in the loaded list; otherwise they keep their previous values.
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }

        /// <summary>
        /// Gets the end date.
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Default ctor
        /// </summary>
        public PortAgencyAddEditCloneYearViewModel()
            : base(string.Empty, string.Empty, null)
        {
            // Outside the designer the constructor leaves HeaderDetail null; RefreshAsync builds
            // the real one.
            if (!IsInDesignMode) return;

            //initialize only when the code is executed in design mode
            HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(navigationContext: Framework.Common.Services.Default.NavigationContext.DesignContext())
            {
                EffectiveFrom = new DateTime(2012, 1, 1),
                Name = "Travel Assumption",
                Description = "Travel Assumption for year 2012",
                IsActive = true,
            };
        }

        #endregion 

        #region Command Members

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access; Cleanup drops it, so a later access builds a new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        private bool CanSave()
        {
            // Save stays disabled while HeaderDetail is null and until the header has unsaved
            // changes.
            return HeaderDetail != null && (HeaderDetail.IsDirty);
        }
        private async void Save()
        {
            // If validation fails nothing is looked up or saved. Every branch checks the year of
            // EffectiveFrom; a null date becomes year 1 through GetValueOrDefault.
            if (HeaderDetail != null && HeaderDetail.Validate())
            {
                if (Actions.Equals(MaintainerHeaderActions.Add) || Actions.Equals(MaintainerHeaderActions.AddAirfareTypeHeader))
                {
                    List<BudgetMaintainerHeaderDetail> existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest()
                    {
                        Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year
                    });

                    // Add always sends a header without an id, whatever the loaded entity held.
                    HeaderDetail.HeaderId = null;

                    // Add proceeds only when the lookup returns an empty list; a null result or
                    // any existing header shows the warning. Example: an effective date of 1 March
                    // 2024 while a 2024 header exists gives "The year already exists."
                    if (existingDetail != null && existingDetail.Count == 0)
                    {
                        await ExecuteSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The year already exists.");
                    }

                }
                else if (Actions.Equals(MaintainerHeaderActions.Edit) || Actions.Equals(MaintainerHeaderActions.EditAirfareTypeHeader))
                {
                    List<BudgetMaintainerHeaderDetail> existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest()
                    {
                        Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year
                    });

                    // An edit is allowed only when the year holds exactly one header and it is
                    // this one, or when the year holds no header yet. Moving the header onto a year
                    // owned by another header shows the warning.
                    if (existingDetail != null && (existingDetail.Count == 0 || (existingDetail.Count == 1 && existingDetail.FirstOrDefault().HeaderId.Equals(HeaderDetail.HeaderId))))
                    {
                        await ExecuteSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The year already exists.");
                    }
                }
                else if (Actions.Equals(MaintainerHeaderActions.Clone))
                {
                    List<BudgetMaintainerHeaderDetail> existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest()
                    {
                        Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year
                    });

                    // The clone is sent without its own id; CloneId carries the source header
                    // instead.
                    HeaderDetail.HeaderId = null;

                    if (_headerDetailsList != null && HeaderDetail != null && HeaderDetail.CloneFromYear.HasValue)
                    {
                        // Takes the id of the first loaded header whose effective year equals the
                        // year of CloneFromYear; with CloneFromYear on 1 Jan 2022 it picks the
                        // header effective in 2022, or the default value if none matches.
                        HeaderDetail.CloneId = _headerDetailsList.Where(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.CloneFromYear.GetValueOrDefault().Year).Select(x => x.HeaderId).FirstOrDefault();
                    }

                    // One header already in the target year asks for confirmation and zero saves
                    // directly; a null result or a count above one ends here without a save or a
                    // message.
                    if (existingDetail != null && existingDetail.Count == 1)
                    {
                        VMService.DialogService.Confirm("Data already exists for the selected year.Are you sure you still want to clone?", async (obj) =>
                        {
                            // The dialog returns a nullable bool; only an explicit true continues,
                            // so a null or false answer cancels.
                            if (obj.HasValue && obj.Value)
                            {
                                await ExecuteSave();
                            }
                        });
                    }
                    else if (existingDetail != null && existingDetail.Count == 0)
                    {
                        await ExecuteSave();
                    }

                }
                else if (Actions.Equals(MaintainerHeaderActions.CloneAirfareTypeHeader))
                {
                    // Runs the same year check, id clearing and CloneId lookup as Clone, but sends
                    // through ExecuteClone.
                    List<BudgetMaintainerHeaderDetail> existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest()
                    {
                        Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year
                    });

                    HeaderDetail.HeaderId = null;

                    if (_headerDetailsList != null && HeaderDetail != null && HeaderDetail.CloneFromYear.HasValue)
                    {
                        HeaderDetail.CloneId = _headerDetailsList.Where(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.CloneFromYear.GetValueOrDefault().Year).Select(x => x.HeaderId).FirstOrDefault();
                    }

                    if (existingDetail != null && existingDetail.Count == 1)
                    {
                        VMService.DialogService.Confirm("Data already exists for the selected year.Are you sure you still want to clone?", async (obj) =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                await ExecuteClone();
                            }
                        });
                    }
                    else if (existingDetail != null && existingDetail.Count == 0)
                    {
                        await ExecuteClone();
                    }

                }
            }           
        }

        private async Task ExecuteSave()
        {
            // Stays null when Entity is null or the call is cancelled; both cases end in the
            // generic failure alert.
            BudgetResultSetDescription? result = null;

            // Each AddIsBusy is paired with a RemoveIsBusy in finally, so the busy mark is
            // released even when the call throws.
            AddIsBusy();

            try
            {
                if (HeaderDetail.Entity != null)
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveCrewTravelHeaderDetail(HeaderDetail.Entity,GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Released before CloseAfterSave runs, so CanClose, which checks IsBusy, no longer
                // counts this call.
                RemoveIsBusy();
            }

            if (result.HasValue)
            {
                if (result == BudgetResultSetDescription.Success)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, result.GetValueOrDefault().GetDescription());

                    // Both flags are cleared before the message and the close, and clearing them
                    // re-evaluates SaveCommand through OnIsDirtyChanged and PropertyChanged.
                    ClearIsDirty();
                    if (HeaderDetail != null) HeaderDetail.ClearIsDirty();

                    // The message carries this view model, the Updated change type and the parent
                    // navigation context ID, so listeners can tell which parent view the change
                    // belongs to.
                    Messenger.Default.Send(new EntityChangedMessage<PortAgencyAddEditCloneYearViewModel>(this, ChangeTypes.Updated, NavigationContext.ParentNavigationContext.ID));
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, result.GetValueOrDefault().GetDescription());
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Details saved failed.");
            }
        }

        /// <summary>
        /// Follows the same busy, result and alert flow as ExecuteSave, differing only in the
        /// service call.
        /// </summary>
        private async Task ExecuteClone()
        {
            BudgetResultSetDescription? result = null;

            AddIsBusy();

            try
            {
                if (HeaderDetail.Entity != null)
                    result = await VMService.DataService.AccountsServiceCoreAPI.CloneTravelAirFareAssumpCost(this.HeaderDetail.Entity, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result.HasValue)
            {
                if (result == BudgetResultSetDescription.Success)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, result.GetValueOrDefault().GetDescription());

                    ClearIsDirty();
                    if (HeaderDetail != null) HeaderDetail.ClearIsDirty();

                    Messenger.Default.Send(new EntityChangedMessage<PortAgencyAddEditCloneYearViewModel>(this, ChangeTypes.Updated, NavigationContext.ParentNavigationContext.ID));
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, result.GetValueOrDefault().GetDescription());
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Details saved failed.");
            }
        }


        private async Task<List<BudgetMaintainerHeaderDetail>> GetHeaderDetails(BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest)
        {
            // Starts as an empty list, so a cancelled request returns an empty list rather than
            // null and callers see a count of zero.
            List<BudgetMaintainerHeaderDetail> data = new List<BudgetMaintainerHeaderDetail>();

            AddIsBusy();

            try
            {
                data = await VMService.DataService.AccountsServiceCoreAPI.GetCrewTravelHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return data;
        }

        //when property value change, raise/refresh button command
        private void HeaderDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change on HeaderDetail re-evaluates whether SaveCommand can run.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handler for HeaderDetail.GetDetails. Copies name and description from the first loaded
        /// header in the same effective year; with a 2023 header in the list, picking any 2023 date
        /// fills both fields. It does nothing while the list is null.
        /// </summary>
        private void EffectiveFromDateChanged()
        {
            if(_headerDetailsList != null && HeaderDetail != null)
            {
                var data = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.EffectiveFrom.GetValueOrDefault().Year);

                if(data != null)
                {
                    HeaderDetail.Name = data.Name;
                    HeaderDetail.Description = data.Description;
                }
            }
        }

        #endregion

        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;

            // The previous HeaderDetail is cleaned up and dropped before a new one is built; the
            // new instance gets its handlers below.
            if (HeaderDetail != null)
            {
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }          

            if (inputParameters != null)
            {
                // The indexer requires both the "Action" and "MaintainerHeaderId" keys; the as
                // cast yields null for any value that is not a MaintainerHeaderActions.
                Actions = inputParameters["Action"] as MaintainerHeaderActions?;

                if (Actions.HasValue)
                {
                    this.Title = Actions.GetValueOrDefault().GetDescription();
                }

                // Convert.ToString turns a null id into an empty string, which selects the blank
                // entity below.
                _headerId = Convert.ToString(inputParameters["MaintainerHeaderId"]);
            }

            if (!String.IsNullOrWhiteSpace(_headerId))
            {
                // Fetches by identifier and wraps the first returned entity.
                var budgetMaintainerHeaderDetailEntity = (await GetHeaderDetails(new BudgetMaintainerHeaderRequest()
                {
                    Identifier = _headerId
                })).FirstOrDefault();

                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(budgetMaintainerHeaderDetailEntity, NavigationContext, false);
            }
            else
            {
                // Without an id a new, empty entity is edited.
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new BudgetMaintainerHeaderDetail(), NavigationContext, false);
            }

            // Handlers are attached before the action-specific assignments below, so those
            // assignments also run RaiseCommandChanges.
            HeaderDetail.GetDetails += EffectiveFromDateChanged;

            HeaderDetail.PropertyChanged += HeaderDetail_PropertyChanged;

            if (Actions.Equals(MaintainerHeaderActions.Clone) || Actions.Equals(MaintainerHeaderActions.CloneAirfareTypeHeader))
            {
                HeaderDetail.IsActive = true;
                HeaderDetail.IsCloning = true;

                // A request with neither Year nor Identifier set fills the list used for the clone
                // source lookup and the date range.
                _headerDetailsList = await GetHeaderDetails(new BudgetMaintainerHeaderRequest());

                if (_headerDetailsList != null && _headerDetailsList.Any())
                {
                    // Min and Max over nullable DateTime skip null dates; an empty list never
                    // reaches here because of the Any check.
                    StartDate = _headerDetailsList.Min(x => x.EffectiveFrom);
                    EndDate = _headerDetailsList.Max(x => x.EffectiveFrom);
                }

                if (Actions.Equals(MaintainerHeaderActions.Clone))
                {
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.CloneTravelCostAssum;
                }
                else if (Actions.Equals(MaintainerHeaderActions.CloneAirfareTypeHeader))
                {
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.CloneAirfareTypeAssum;
                }
            }
            else if (Actions.Equals(MaintainerHeaderActions.Add) || Actions.Equals(MaintainerHeaderActions.AddAirfareTypeHeader))
            {
                HeaderDetail.IsActive = true;

                if (Actions.Equals(MaintainerHeaderActions.Add))
                {
                    // Both add actions set the same audit event type, and both edit actions below
                    // share one as well.
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.AddClassificationofCrimpayrollAssumptions;
                }
                else if (Actions.Equals(MaintainerHeaderActions.AddAirfareTypeHeader))
                {
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.AddClassificationofCrimpayrollAssumptions;
                }
            }
            else if (Actions.Equals(MaintainerHeaderActions.Edit) || Actions.Equals(MaintainerHeaderActions.EditAirfareTypeHeader))
            {
                if (Actions.Equals(MaintainerHeaderActions.Edit))
                {
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.EditCrimpayrollAssumptions;
                }
                else if (Actions.Equals(MaintainerHeaderActions.EditAirfareTypeHeader))
                {
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.EditCrimpayrollAssumptions;
                }
            }

            // Called last, after every setup assignment above has been made.
            HeaderDetail.SetStartMarkDirty();
        }

        #region Functions

        /// <summary>
        /// Check viewmodel can close or not
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Only close if not busy, i.e. background save operation(s) complete
            return !IsBusy;
        }

        /// <summary>
        /// Raise command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            //raise commands in which you would like to refresh
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            // The base implementation runs after this view model's own command is refreshed.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// when viewmodel's property IsDirty has been changed, raise field commands
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            // Keeps SaveCommand in step with this view model's dirty flag, for example after
            // ExecuteSave clears it.
            RaiseCommandChanges();
        }

        #endregion

        #region Clear Up

        /// <summary>
        /// Clear up
        /// </summary>
        public override void Cleanup()
        {
            // Releases the loaded list, detaches the PropertyChanged handler and cleans up
            // HeaderDetail, then drops the action and the command before the base cleanup runs.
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

            if (_actions.HasValue)
            {
                _actions = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}

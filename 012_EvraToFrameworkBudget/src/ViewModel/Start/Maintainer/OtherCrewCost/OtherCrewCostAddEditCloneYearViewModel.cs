/*
 * Drives the add, edit and clone dialog for one other-crew-cost header year. RefreshAsync reads
 * the requested action and header id from the navigation parameters and prepares HeaderDetail. For
 * Edit it loads existing headers through GetHeaderDetails, and for Clone it does so when
 * HeaderDetail calls its GetDetails callback; the load fills the cached list and the record count.
 * The Save command is enabled by HeaderDetail's dirty state and uses that count to block or
 * confirm overwriting. ExecuteSave then posts a flat copy of HeaderDetail to the accounts service,
 * broadcasts a change message and closes. Mode checks compare Title, which RefreshAsync sets from
 * the action's description, with fixed strings, so those strings must match the descriptions.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Common;

#region OtherCrewCostAddEditCloneYearViewModel

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost
{
    public class OtherCrewCostAddEditCloneYearViewModel : BaseNavigationViewModel
    {
        #region Properties

        #region Local Properties

        /// <summary>
        /// Header identifier from the MaintainerHeaderId navigation parameter; when not empty it
        /// becomes the request Identifier in GetHeaderDetails.
        /// </summary>
        string _headerId;
        /// <summary>
        /// Existing headers from the last fetch that returned a list, wrapped as view models;
        /// ExecuteSave searches it to find the clone source's HeaderId. It stays null until such a
        /// fetch happens.
        /// </summary>
        List<BudgetMaintainerHeaderDetailViewModel> _headerDetailsList;

        #endregion

        #region Public Properties

        /// <summary>
        /// The header being edited. RefreshAsync creates it if missing and subscribes
        /// HeaderDetail_PropertyChanged, so every property change re-evaluates SaveCommand.
        /// </summary>
        private BudgetMaintainerHeaderDetailViewModel _headerDetail;
        public BudgetMaintainerHeaderDetailViewModel HeaderDetail
        {
            get { return _headerDetail; }
            set
            {
                Set(() => HeaderDetail, ref _headerDetail, value);
            }
        }
        /// <summary>
        /// Requested action from the navigation parameter; its description becomes Title, and it
        /// selects the audit event type and whether existing data is loaded.
        /// </summary>
        private MaintainerHeaderActions? _actionsButtons;
        public MaintainerHeaderActions? ActionsButtons
        {
            get { return _actionsButtons; }
            set
            {
                Set(() => ActionsButtons, ref _actionsButtons, value);
            }
        }
        private DateTime? _startDate;
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                Set(() => StartDate, ref _startDate, value);
            }
        }
        private DateTime? _endDate;
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }
        /// <summary>
        /// Reset to true on every refresh and set false only when RefreshAsync handles Edit.
        /// </summary>
        private bool _isNotInEditMode;
        public bool IsNotInEditMode
        {
            get { return _isNotInEditMode; }
            set
            {
                Set(() => IsNotInEditMode, ref _isNotInEditMode, value);
            }
        }
        #endregion

        #region Other Properties
        /// <summary>
        /// Number of headers returned by the last fetch that produced a list, or 0 if none did;
        /// Save reads it to detect that data already exists.
        /// </summary>
        int CountDetails;
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// The base gets empty strings and no icon, and Title is set later in RefreshAsync. Sample
        /// values are assigned only when running inside the designer.
        /// </summary>
        public OtherCrewCostAddEditCloneYearViewModel() : base("", "", (BaseIconViewModel)null)
        {
            if (this.IsInDesignMode)
            {
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    EffectiveFrom = new DateTime(2012, 1, 1),
                    Name = "Travel Assumption",
                    Description = "Travel Assumption for year 2012",
                    IsActive = true,
                };
            }
        }
        #endregion

        #region Command Properties

        #region Public Command Properties

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created lazily on first access; Cleanup nulls it, so a later access builds a new
            // command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #endregion

        #region Local Methods

        /// <summary>
        /// Save stays disabled until HeaderDetail exists and has unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return HeaderDetail != null && HeaderDetail.IsDirty;
        }
        /// <summary>
        /// Runs only when both this view model and HeaderDetail validate. In Add Year and Clone
        /// modes, existing data (CountDetails &gt; 0) stops Add Year with an error. Clone asks for
        /// confirmation and saves only on an explicit yes, so a null or false answer does nothing.
        /// Every other title saves directly.
        /// </summary>
        private void Save()
        {
            if (Validate() && HeaderDetail.Validate())
            {
                if (!string.IsNullOrWhiteSpace(Title) && ((Title.Equals("Add Year")) || (Title.Equals("Clone"))))
                {
                    if (CountDetails > 0)
                    {
                        if (Title.Equals("Add Year"))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, BudgetResultSetDescription.AddYearCheckReocrd.GetDescription());
                            return;
                        }
                        else
                        {
                            VMService.DialogService.Confirm("Data already exist. Do you want to override data?", obj =>
                            {
                                if (obj.HasValue && obj.Value)
                                {
                                    ExecuteSave();
                                }
                            });

                        }
                    }
                    else
                    {
                        ExecuteSave();
                    }
                }
                else
                {
                    ExecuteSave();
                }
            }
        }
        /// <summary>
        /// The method is async void, so callers cannot await it and outcomes are reported only
        /// through dialogs. Any earlier request is cancelled before the save call takes a fresh
        /// token.
        /// </summary>
        private async void ExecuteSave()
        {
            string cloneId = string.Empty;
            // Outside Clone mode, finds the cached header whose EffectiveFrom equals
            // HeaderDetail.CloneFromYear and sends its HeaderId as CloneId. With no cache or no
            // match, CloneId stays empty.
            if (_headerDetailsList != null && _headerDetailsList.Any() && !string.IsNullOrWhiteSpace(Title) && !Title.Equals("Clone"))
            {
                List<BudgetMaintainerHeaderDetailViewModel> _headerDetailsListBase = _headerDetailsList.Where(x => x.EffectiveFrom.Equals(HeaderDetail.CloneFromYear)).ToList();

                if (_headerDetailsListBase != null && _headerDetailsListBase.Any())
                {
                    cloneId = _headerDetailsListBase.FirstOrDefault().HeaderId;
                }

            }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            BudgetMaintainerHeaderDetail objSave = new BudgetMaintainerHeaderDetail();
            if (HeaderDetail != null)
            {
                // Only the year is sent, or 0 when no clone source is set; for example, a
                // CloneFromYear whose Year is 2019 sends 2019.
                objSave.CloneYear = (HeaderDetail.CloneFromYear != null) ? HeaderDetail.CloneFromYear.Value.Year : 0;
                objSave.Description = HeaderDetail.Description;
                objSave.EffectiveFrom = HeaderDetail.EffectiveFrom;
                objSave.HeaderId = HeaderDetail.HeaderId;
                objSave.IsActive = HeaderDetail.IsActive;
                objSave.IsCloning = HeaderDetail.IsCloning;
                objSave.Name = HeaderDetail.Name;
                objSave.CloneId = cloneId;
                objSave.AuditLogEventType = HeaderDetail.AuditLogEventType;
            }

            // Starts as SaveFailed, so a cancelled call or a missing HeaderDetail is reported with
            // that result's description rather than as success.
            BudgetResultSetDescription? result = BudgetResultSetDescription.SaveFailed;
            try
            {
                if (HeaderDetail != null)
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveOtherCrewCostHeaderDetail(objSave, CreateCurrentCancelationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy state is released even when the call throws, so CanClose stops
                // refusing.
                RemoveIsBusy();
            }
            // A null result from the service is reported with a fixed failure text.
            if (result != null && result.HasValue)
            {
                if (result.Value.Equals(BudgetResultSetDescription.SaveSucceeded))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, BudgetResultSetDescription.SaveSucceeded.GetDescription());
                    // Both dirty flags are cleared, so CanSave turns false and the Save command
                    // disables again.
                    ClearIsDirty();
                    if (HeaderDetail != null)
                    {
                        HeaderDetail.ClearIsDirty();
                    }
                    // Tells listeners, keyed by the parent navigation context ID, that this entity
                    // was updated, before the view closes.
                    Messenger.Default.Send(new EntityChangedMessage<OtherCrewCostAddEditCloneYearViewModel>(this, ChangeTypes.Updated, NavigationContext.ParentNavigationContext.ID));
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, result.Value.GetDescription());
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Details saved failed.");
            }
        }

        /// <summary>
        /// Fetches headers for _headerId after cancelling any earlier request; a cancelled call
        /// leaves the result null and changes nothing. Otherwise the list and count are cached.
        /// Edit Year copies the first record into HeaderDetail, and any other non-Add title copies
        /// the record whose EffectiveFrom matches HeaderDetail.EffectiveFrom.
        /// </summary>
        private async Task GetHeaderDetails(BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest)
        {
            if (HeaderDetail != null)
            {
                var obj = new BudgetMaintainerHeaderRequest();
                if (!string.IsNullOrEmpty(_headerId))
                {
                    obj.Identifier = _headerId;
                }
                List<BudgetMaintainerHeaderDetail> complementHeaderDetails = null;
                ReleaseCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    complementHeaderDetails = await base.VMService.DataService.AccountsServiceCoreAPI.GetOtherCrewCostHeaderDetails(obj, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (complementHeaderDetails != null)
                {
                    _headerDetailsList = new List<BudgetMaintainerHeaderDetailViewModel>(complementHeaderDetails.Select(x => new BudgetMaintainerHeaderDetailViewModel(x, NavigationContext, false)));
                    CountDetails = complementHeaderDetails.Count();
                    if ((complementHeaderDetails.Any()) && ((!string.IsNullOrWhiteSpace(Title)) && (!Title.Equals("Add Year"))))
                    {
                        if (Title.Equals("Edit Year"))
                        {
                            SetData(complementHeaderDetails.FirstOrDefault());
                        }
                        else
                        {
                            List<BudgetMaintainerHeaderDetail> complementHeaderDetailsBase = complementHeaderDetails.Where(x => x.EffectiveFrom.Equals(HeaderDetail.EffectiveFrom)).ToList();
                            if (complementHeaderDetailsBase != null && complementHeaderDetailsBase.Any())
                            {
                                SetData(complementHeaderDetailsBase.FirstOrDefault());
                            }
                        }
                        // In Clone mode the values copied by SetData stay marked dirty, and every
                        // other mode starts clean.
                        if (!Title.Equals(MaintainerHeaderActions.Clone.GetDescription()))
                        {
                            ClearDirty();
                        }
                    }
                    else
                    {
                        ClearDirty();
                    }
                    RaiseCommandChanges();
                    HeaderDetail.SetStartMarkDirty();
                }
            }
        }
        private void ClearDirty()
        {
            if (HeaderDetail != null)
            {
                this.HeaderDetail.ClearIsDirty();
            }
        }
        /// <summary>
        /// Copies the identity and descriptive fields of a fetched record into HeaderDetail; a null
        /// record changes nothing.
        /// </summary>
        private void SetData(BudgetMaintainerHeaderDetail complementHeaderDetail)
        {
            var complementHeaderDetailBase = complementHeaderDetail;
            if (complementHeaderDetailBase != null)
            {
                HeaderDetail.EffectiveFrom = complementHeaderDetailBase.EffectiveFrom;
                HeaderDetail.Name = complementHeaderDetailBase.Name;
                HeaderDetail.Description = complementHeaderDetailBase.Description;
                HeaderDetail.IsActive = complementHeaderDetailBase.IsActive;
                HeaderDetail.HeaderId = complementHeaderDetailBase.HeaderId;
            }
        }
        private void HeaderDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// An async void wrapper, so it can be assigned to HeaderDetail.GetDetails and called
        /// without awaiting. GetHeaderDetails builds its own request from _headerId.
        /// </summary>
        private async void GetData()
        {
            await GetHeaderDetails(new BudgetMaintainerHeaderRequest());
        }
        #endregion

        #region Public Methods

        #region Refresh

        /// <summary>
        /// When a dictionary is passed, both the Action and MaintainerHeaderId keys must be
        /// present, because the indexer throws KeyNotFoundException for a missing key. Any other
        /// parameter type keeps the previous action and id.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;
            if (inputParameters != null)
            {
                ActionsButtons = inputParameters["Action"] as MaintainerHeaderActions?;
                if (ActionsButtons != null)
                {
                    Title = ActionsButtons.GetValueOrDefault().GetDescription();
                }
                _headerId = Convert.ToString(inputParameters["MaintainerHeaderId"]);
            }
            if (HeaderDetail == null)
            {
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new BudgetMaintainerHeaderDetail(), NavigationContext, false);
            }
            // Removing the handler before adding it keeps a single subscription when RefreshAsync
            // runs more than once on the same HeaderDetail.
            HeaderDetail.PropertyChanged -= new PropertyChangedEventHandler(HeaderDetail_PropertyChanged);
            HeaderDetail.PropertyChanged += new PropertyChangedEventHandler(HeaderDetail_PropertyChanged);
            IsNotInEditMode = true;
            // Clone delays loading until HeaderDetail calls GetDetails. Edit starts loading
            // without awaiting, so the fetch may finish after this method returns. Add loads
            // nothing, so CountDetails stays 0 unless an earlier fetch ran.
            if (ActionsButtons.Equals(MaintainerHeaderActions.Clone))
            {
                HeaderDetail.IsActive = true;
                HeaderDetail.IsCloning = true;
                HeaderDetail.GetDetails = GetData;
                HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.MRK_OTH_CRW_COST_CLONE;
            }
            else if (ActionsButtons.Equals(MaintainerHeaderActions.Add))
            {
                HeaderDetail.IsActive = true;
                HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.MRK_OTH_CRW_COST_ADD;
            }
            else if (ActionsButtons.Equals(MaintainerHeaderActions.Edit))
            {
                HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.MRK_OTH_CRW_COST_EDIT;
                GetData();
                IsNotInEditMode = false;
            }
            this.HeaderDetail.SetStartMarkDirty();
        }
        #endregion

        /// <summary>
        /// Closing is refused while a fetch or save is in progress.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Changes to the dirty state re-query CanSave, so the Save button follows unsaved changes.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Unregisters from messages, drops the cached headers, detaches and cleans up
        /// HeaderDetail, and discards the command before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister(this);
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }
            if (_headerDetail != null)
            {
                _headerDetail.PropertyChanged -= new PropertyChangedEventHandler(HeaderDetail_PropertyChanged);
                _headerDetail.Cleanup();
                _headerDetail = null;
            }
            if (_actionsButtons != null)
            {
                _actionsButtons = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
#endregion

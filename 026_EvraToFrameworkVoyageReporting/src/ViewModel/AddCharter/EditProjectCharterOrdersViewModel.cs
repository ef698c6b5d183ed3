/*
 * Runs a navigation screen for editing or viewing a vessel charter's project orders. RefreshAsync
 * reads a parameter dictionary and loads the current user and the vessel header; when a charter id
 * is given, it also loads the charter's stored order history. It then builds the order collection
 * from whichever order list it ends up with. Changes in that collection re-check the save command,
 * which is enabled only while the navigation context is dirty. Saving requires at least one
 * non-deleted order, sends the non-deleted entities through the MVVM Light messenger keyed by the
 * parent id, and closes the screen.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.AddCharter
{
    public class EditProjectCharterOrdersViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Holds the order list passed in as SharedObject; GetCharterDetails replaces it with the
        /// server's list when one comes back, before the collection is built from it.
        /// </summary>
        private List<PosCharterHistory> _posCharterHistoryParam;

        private string _parentId;
        private string _charterId;
        private string _vesselId;
        /// <summary>
        /// Start date from the caller; it is handed back whenever the order collection asks for the
        /// charter delivery date.
        /// </summary>
        private System.DateTime? _startDate;
        private User _currentUserDetails;
        private bool _isInViewMode;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PosCharterHistoryCollectionViewModel _posCharterHistories;
        private List<Lookup> _typeList;
        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public PosCharterHistoryCollectionViewModel PosCharterHistories
        {
            get { return _posCharterHistories; }
            set { Set(() => PosCharterHistories, ref _posCharterHistories, value); }
        }

        public List<Lookup> TypeList
        {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; Cleanup nulls the field, so a later access builds a
                // fresh command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructors

        public EditProjectCharterOrdersViewModel() : base("Edit Project Orders", "Edit Project Orders")
        {
        }
        
        #endregion

        #region Overriden methods

        public override bool CanClose()
        {
            // Each load below raises the busy state for its duration, so closing is refused while
            // any of them is still running.
            return !IsBusy;
        }

        protected override void Initialise()
        {
            // Only two order types are offered, per year and per month, each keyed and described
            // through EnumsHelper.
            TypeList = new List<Lookup>
            {
                new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(CharterOrderType.Per_Year),
                    Description = EnumsHelper.GetDescription(CharterOrderType.Per_Year)
                },
                new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(CharterOrderType.Per_Month),
                    Description = EnumsHelper.GetDescription(CharterOrderType.Per_Month)
                }
            };
        }

        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as Dictionary<string, object>;

            if (param != null)
            {
                // VesselId goes through ToString, so a non-string value is still accepted; the
                // other ids use "as string" and become null for any other type.
                _vesselId = param.ContainsKey("VesselId") ? param["VesselId"].ToString() : null;
                _parentId = param.ContainsKey("ParentId") ? param["ParentId"] as string : null;
                _charterId = param.ContainsKey("CharterId") ? param["CharterId"] as string : null;
                _posCharterHistoryParam = param.ContainsKey("SharedObject")
                   ? param["SharedObject"] as List<PosCharterHistory> : null;
                // A missing key or a value that is not a DateTime leaves the start date null.
                _startDate = param.ContainsKey("StartDate") ? param["StartDate"] as System.DateTime? : null;

                var currentToken = GetCurrentCancellationToken();

                // A non-blank charter id means an existing charter, which puts the screen in view
                // mode and retitles it.
                IsInViewMode = !string.IsNullOrWhiteSpace(_charterId);

                if (IsInViewMode)
                {
                    Title = Description = "View Project Orders";
                }


                // Awaited first so the user is known when the order collection is created at the
                // end.
                await SetCurrentUserAsync(currentToken);

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    if (!string.IsNullOrWhiteSpace(_charterId))
                    {
                        // With a charter id, the vessel header and the charter details load in
                        // parallel, and both count against the same busy state.
                        await Task.WhenAll(
                            GetVesselHeaderDetail(),
                            GetCharterDetails(currentToken));
                    }
                    else
                    {
                        await GetVesselHeaderDetail();
                    }
                }

                // Runs even without a vessel id, so the collection is then built from the passed
                // list alone; because the collection is only created when null, a repeated refresh
                // keeps the first one.
                InitialisePosCharterHistories(_posCharterHistoryParam, _charterId, _currentUserDetails);
            }
        }


        private bool OnValidatePosCharterHistories()
        {
            // Deleted rows stay in the collection with HchDeleted set, so only rows not flagged as
            // deleted count here.
            if (PosCharterHistories == null || !PosCharterHistories.Any(x => x.HchDeleted == false))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "At least one charter's order is required.");
                return false;
            }

            return true;
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void ClosingActions()
        {
            ClearIsBusy();
            CloseAfterSave();
        }

        private bool CanSave()
        {
            // Save stays disabled until an edit marks the navigation context dirty;
            // RaiseCommandChanges makes the UI re-query this.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (OnValidatePosCharterHistories())
            {
                // Validation has already passed, so this takes the non-deleted entities; for
                // example, three rows with one deleted send two entities.
                var posCharterHistoryToSend = PosCharterHistories == null || !PosCharterHistories.Any(x => x.HchDeleted == false)
                    ? new List<PosCharterHistory>() : PosCharterHistories.Where(y => !y.HchDeleted).ToList().Select(x => x.Entity).ToList();

                // The parent id is the messenger token, so only a recipient registered with that
                // token receives the list.
                Messenger.Default.Send(posCharterHistoryToSend, _parentId);
                CloseAfterSave();
            }
        }

        #endregion

        #region Private methods

        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                // Built once and reused on later refreshes; only its vessel id is updated each
                // time.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;
            // Busy is released in the finally block, even if RefreshDetail throws.
            AddIsBusy();
            try
            {
                await VesselHeaderDetail.RefreshDetail();
            }
            finally { RemoveIsBusy(); }
        }

        private async Task GetCharterDetails(CancellationToken cancelToken)
        {
            var charterDetails = new CharterCruiseDetail();

            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves the empty detail object in place,
                // which keeps the caller's list.
                charterDetails = await VMService.DataService.VesselServiceCoreAPI.GetCharterCruiseDetailById(_charterId, cancelToken);
            }
            catch (System.OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // When the service returns null or no histories, the list passed in by the caller is
            // kept.
            if (charterDetails != null && charterDetails.PosCharterHistories != null)
            {
                _posCharterHistoryParam = charterDetails.PosCharterHistories;
            }
        }

        private void InitialisePosCharterHistories(List<PosCharterHistory> posCharterHistories, string chtId, User currentUserDetails)
        {
            if (PosCharterHistories == null)
            {
                PosCharterHistories = new PosCharterHistoryCollectionViewModel(posCharterHistories, chtId, currentUserDetails, NavigationContext)
                {
                    IsPassengerVessel = true
                };

                // Handlers are attached only when the collection is created, so a repeated refresh
                // does not attach them twice.
                PosCharterHistories.GetCharterDeliveryDate += OnGetCharterDeliveryDate;
                PosCharterHistories.PropertyChanged += OnPosCharterHistoriesPropertyChanged;
            }
        }

        private System.DateTime? OnGetCharterDeliveryDate()
        {
            return _startDate;
        }

        private void OnPosCharterHistoriesPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change in the collection re-checks whether SaveCommand can execute.
            RaiseCommandChanges();
        }

        private async Task SetCurrentUserAsync(CancellationToken token)
        {
            // Reset first, so a cancelled lookup leaves null rather than a user from an earlier
            // refresh.
            _currentUserDetails = null;

            AddIsBusy();
            try
            {
                _currentUserDetails = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (System.OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (PosCharterHistories != null)
            {
                // The collection is cleaned up and released before the base cleanup runs.
                PosCharterHistories.Cleanup();
                PosCharterHistories = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }
        #endregion

    }
}

/*
 * Shows a vessel's certificates in a dialog, filtered by a type choice and a date range, and lets
 * the user select rows to save into port planning or to pass to an add-port-call-activity dialog.
 * Refresh reads the vessel, parent and pos ids from a CertificatesStartParameter, builds the type
 * list once, creates the scroll collection once with a default filter, then loads it. Changing the
 * selected type switches date entry on or off and resets the dates. Search copies the dates and
 * the range or certificate type derived from the selection onto the collection's filter and
 * reloads it. Commands are created lazily, and RaiseCommandChanges refreshes their enabled state,
 * including whenever the collection reports a row selection change.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Certificates.ViewModel.Start.Details;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Planning
{
    public class CertificatesPortPlanningDialogViewModel : BaseNavigationViewModel
    {
        #region private fields

        private string _parentId;
        private string _vesselId;
        /// <summary>
        /// Copied from the start parameter and sent as PosId in the save request; HasPosId tracks
        /// whether it is non-blank.
        /// </summary>
        private string _posId;
        private bool _hasPosId;
        private bool _isAllSelected;

        private CertificatesScrollCollectionViewModel _certificates;

        /// <summary>
        /// The constructor seeds these with today at midnight and today plus 30 days. The selected
        /// type's handler can reset them, including to null.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;

        private List<Lookup> _typeList;
        private Lookup _selectedType;

        private bool _isDatesEnabled;

        private RelayCommand _clearCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _addPortActivityCommand;
        private RelayCommand _saveActivityCommand;
        #endregion

        #region properties       

        public bool HasPosId
        {
            get
            {
                return _hasPosId;
            }
            set
            {
                Set(() => HasPosId, ref _hasPosId, value);
            }
        }

        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            set
            {
                // Set returns true only on an actual change, so rows are bulk-selected or
                // deselected only when the flag really toggles.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }
        public CertificatesScrollCollectionViewModel Certificates
        {
            get
            {
                return _certificates;
            }
            set
            {
                Set(() => Certificates, ref _certificates, value);
            }
        }


        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
                // Re-evaluates command state after each date change. RaiseCommandChanges skips
                // commands that have not been created yet, so this works before the view first
                // reads them.
                RaiseCommandChanges();
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
                RaiseCommandChanges();

            }
        }

        public List<Lookup> TypeList
        {
            get
            {
                return _typeList;
            }
            set
            {
                Set(() => TypeList, ref _typeList, value);
            }
        }

        public Lookup SelectedType
        {
            get
            {
                return _selectedType;
            }
            set
            {
                // The change handler runs only when a different item is chosen, so reassigning the
                // same Lookup leaves the dates untouched.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    OnSelectedTypeChanged();
                }
            }
        }

        public bool IsDatesEnabled
        {
            get
            {
                return _isDatesEnabled;
            }
            set
            {
                Set(() => IsDatesEnabled, ref _isDatesEnabled, value);
            }
        }


        public RelayCommand ClearCommand
        {
            get
            {
                // Each command is built on first access and cached. Cleanup nulls the fields, so a
                // later access builds fresh ones.
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchEvent, CanSearch));
            }
        }

        public RelayCommand AddPortActivityCommand
        {
            get
            {
                return _addPortActivityCommand ?? (_addPortActivityCommand = new RelayCommand(AddPortActivity, CanAddPortActivity));
            }
        }

        public RelayCommand SaveActivityCommand
        {
            get
            {
                return _saveActivityCommand ?? (_saveActivityCommand = new RelayCommand(SaveActivity, CanSaveActivity));
            }
        }


        #endregion

        #region constructors and destructors
        public CertificatesPortPlanningDialogViewModel()
            : base("Show Planning Details", "Show Planning Details Dialog", null)
        {
            // Writes the backing fields directly, so no change notification or command refresh
            // fires during construction. A Now at 14:25 on day D gives From = D 00:00 and To =
            // D+30 00:00.
            var dateNow = DateTime.Now;
            _fromDate = dateNow.Date;
            dateNow = DateTime.Now;
            _toDate = dateNow.Date.AddDays(30);

            // The designer gets sample data instead: a fixed summary item and a collection built
            // on the design navigation context.
            if (IsInDesignMode)
            {
                CertificateSummaryItemViewModel parameter = new CertificateSummaryItemViewModel(new CertificateSummaryItem() { TotalCertificates = 152, InRangeCertificates = 20, OverdueCertificates = 30, VesselType = "Bulk Carrier", MenuItem = new UserMenuItem() { DisplayText = "ADELANTE", UserMenuItemType = UserMenuItemType.vslAssignment } }, NavigationContext.DesignContext(), false, true);
                Certificates = new CertificatesScrollCollectionViewModel(NavigationContext.DesignContext(), new CertificatePreviewFilter(), parameter, null, true);
                Certificates.Refresh();
                FromDate = DateTime.Now;
                ToDate = DateTime.Now.AddMonths(3);

            }
        }
        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // The order matters. The vessel id must be read before the default filter and
            // parameter use it. The type list must exist before the collection, because selecting
            // its default type sets the dates that GetDefaultFilter copies. On later refreshes,
            // only the ids are re-read and the existing collection reloads, and its filter keeps
            // the vessel id from when it was created.
            ExtractParameters(parameter);
            InitialiseTypeList();
            InitialiseCertificates();
            RefreshCertificates();
        }

        /// <summary>
        /// Every command's CanExecute is re-queried so bound buttons update after selection or date
        /// changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
            if (_addPortActivityCommand != null)
            {
                _addPortActivityCommand.RaiseCanExecuteChanged();
            }
            if (_saveActivityCommand != null)
            {
                _saveActivityCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public virtual bool CanSaveActivity()
        {
            // True once at least one listed certificate is selected. AddPortActivity uses the same
            // rule.
            return _certificates != null && _certificates.Any(c => c.IsSelected);
        }

        private void SaveActivity()
        {
            // The returned task is not awaited. SaveAsync manages its own busy indicator and
            // result handling.
            var task = SaveAsync();
        }

        private async Task SaveAsync()
        {
            UpdateResponse<bool> response = null;
            // Releases any previous save's token before creating the token for this call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var request = GetSaveRequest();
            AddIsBusy();
            try
            {
                // GetSaveRequest returns null when the vessel id is blank or no collection exists.
                // No call is made then, response stays null, and nothing is shown.
                if (request != null)
                {
                    response = await VMService.DataService.PortPlanningService.SaveItemInPortPlanning(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs even after cancellation, keeping each AddIsBusy paired with a RemoveIsBusy.
                RemoveIsBusy();
            }

            // Success requires both a response and a true Result. It is followed by an alert, a
            // "OnPortCallsAdded" messenger broadcast carrying true, and closing the dialog.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, GetSavedMessage());
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, "OnPortCallsAdded");
                CloseAfterSave();
            }
        }

        private PortCallRequest GetSaveRequest()
        {
            if (!String.IsNullOrWhiteSpace(_vesselId) && _certificates != null)
            {                
                // Builds the request from the ids of the currently selected rows, tagged with the
                // certificate module, the pos id and the vessel id.
                return new PortCallRequest()
                {
                    SelectedIds = _certificates.Where(c => c.IsSelected).Select(c => c.VesselCertificateId).ToList(),
                    Module = PortPlanningPosponeModules.Certificate,
                    PosId = _posId,
                    VesselId = _vesselId
                };
            }
            return null;
        }

        private string GetSavedMessage()
        {
            return "Port call activities added succesfully to certificate(s).";
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the ids from a previous refresh in place.
            if (parameter is CertificatesStartParameter)
            {
                CertificatesStartParameter filter = parameter as CertificatesStartParameter;
                if (filter != null)
                {
                    _vesselId = filter.VesselId;
                    _parentId = filter.ParentId;
                    _posId = filter.PosId;
                    HasPosId = !string.IsNullOrWhiteSpace(_posId);
                }
            }
        }


        private void InitialiseCertificates()
        {
            if (_certificates == null)
            {
                // The collection is created only once. Wiring OnIsSelectedChanged to
                // RaiseCommandChanges enables Save and Add as soon as a row is ticked.
                Certificates = new CertificatesScrollCollectionViewModel(NavigationContext, GetDefaultFilter(), GetDefaultParameter(), null, true, true)
                {
                    OnRefreshComplete = OnRefreshComplete,                    
                    OnIsSelectedChanged = RaiseCommandChanges
                };
            }
        }

        private CertificatePreviewFilter GetDefaultFilter()
        {
            // The initial query covers certificates due in 30 days or overdue, using whatever
            // dates the type selection has just set. It is restricted to active, non-deleted
            // certificates that require a ship visit.
            CertificatePreviewFilter filter = new CertificatePreviewFilter()
            {
                CertificateImpactId = CertificateImpact.None,
                MenuItem = new UserMenuItem() { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                RangeType = CertificateRangeType.DueIn30DaysAndOverdue,
                FromDate = _fromDate,
                ToDate = _toDate,
                IncludeWindow = false,
                IsDeleted = false,
                RequireShipVisit = true,
                IsCertificateActive = true
            };

            return filter;
        }

        private CertificateSummaryItemViewModel GetDefaultParameter()
        {
            CertificateSummaryItemViewModel parameter = new CertificateSummaryItemViewModel(new CertificateSummaryItem()
            {
                VesselId = _vesselId
            }, NavigationContext);
            return parameter;
        }

        private void RefreshCertificates()
        {
            if (_certificates != null)
            {
                _certificates.Refresh();
            }

        }

        private void SetParameters()
        {
            // Edits the existing filter in place. The search takes effect only through the
            // RefreshCertificates call that follows in SearchEvent.
            if (_certificates != null && _certificates.Filter != null)
            {
                _certificates.Filter.FromDate = _fromDate;
                _certificates.Filter.ToDate = _toDate;
                _certificates.Filter.RangeType = GetRangeType();
                _certificates.Filter.CertificateType = GetCertificateType();
            }
        }

        private void OnRefreshComplete()
        {

        }

        private void SearchEvent()
        {
            SetParameters();
            RefreshCertificates();
        }

        private CertificateRangeType? GetRangeType()
        {
            // Maps the selected Lookup to a range type. "All", Mandatory or an unrecognised
            // identifier yields null. The two range identifiers yield their own enum values.
            if (_selectedType != null && 
                _selectedType.Identifier != CertificateType.Mandatory.GetKeyValue() &&
                _selectedType.Identifier != "All" )
            {

                if (_selectedType.Identifier == CertificateRangeType.DueIn30DaysAndOverdue.GetKeyValue())
                {
                    return CertificateRangeType.DueIn30DaysAndOverdue;
                }
                else if (_selectedType.Identifier == CertificateRangeType.AllForAWindowRange.GetKeyValue())
                {
                    return CertificateRangeType.AllForAWindowRange;
                }
            }
            return null;
        }

        private CertificateType? GetCertificateType()
        {
            // Complements GetRangeType. Only the Mandatory identifier sets a certificate type, so
            // the filter never gets both a range type and a certificate type from one selection.
            if (_selectedType != null &&
                _selectedType.Identifier == CertificateType.Mandatory.GetKeyValue())
            {
                return CertificateType.Mandatory;
            }
            return null;
        }

        private bool CanSearch()
        {
            return true;
        }

        private void Clear()
        {
            // Resets the dates to today and today plus 30 days without reloading; the user must
            // run Search afterwards. If the type was already the due-in-30 entry, the SelectedType
            // assignment below changes nothing.
            var dateNow = DateTime.Now;
            FromDate = dateNow.Date;
            dateNow = DateTime.Now;
            ToDate = dateNow.Date.AddDays(30);
            if ( _typeList != null)
            {
                SelectedType = _typeList.FirstOrDefault(t => t.Identifier == CertificateRangeType.DueIn30DaysAndOverdue.GetKeyValue());
            }

        }

        private bool CanClear()
        {
            return true;
        }

        private void OnSelectedTypeChanged()
        {
            // SetDatesEnablity must run before UpdateDates, because UpdateDates reads
            // _isDatesEnabled to decide whether to fill the dates.
            RaiseCommandChanges();
            SetDatesEnablity();
            UpdateDates();
        }

        private void InitialiseTypeList()
        {
            if (_typeList == null)
            {
                // The list has three choices: "All" with manual dates, the window-range type and
                // the due-in-30-days-and-overdue type.
                TypeList = new List<Lookup>(){
                    new Lookup(){Identifier = "All", Description = "All"},
                    new Lookup(){Identifier = CertificateRangeType.AllForAWindowRange.GetKeyValue(), Description = CertificateRangeType.AllForAWindowRange.GetDescription()},
                    new Lookup(){Identifier = CertificateRangeType.DueIn30DaysAndOverdue.GetKeyValue(), Description = "Due in 30 days & Overdue"}
                };

                // Choosing the default here fires OnSelectedTypeChanged. That sets the dates to
                // today and today plus 30 before InitialiseCertificates builds its filter.
                SelectedType = _typeList.FirstOrDefault(t => t.Identifier == CertificateRangeType.DueIn30DaysAndOverdue.GetKeyValue());
            }

        }

        private bool CanAddPortActivity()
        {
            return _certificates != null && _certificates.Any(c => c.IsSelected);
        }

        private void AddPortActivity()
        {
            // Passes this dialog's ID as the parent, plus a fixed window of today to three months
            // ahead that ignores the filter dates, along with the selected certificate ids.
            VMService.ModuleNavigationService.Common.NavigateToCommonAddPortCallActivityDialog(NavigationContext, new CommonViewNavigationParameter() 
            { 
                VesselId = _vesselId,
                ParentId = ID, 
                FromDate = DateTime.Now.Date, 
                ToDate = DateTime.Now.Date.AddMonths(3), 
                ModuleName = PortPlanningPosponeModules.Certificate,
                SelectedIds = _certificates.Where(c => c.IsSelected).Select(c => c.VesselCertificateId).ToList()
            });
        }

        private void OnIsAllSelectedChanged()
        {
            if (_certificates != null && _certificates.Any())
            {
                // Iterates over a ToList snapshot and applies the same flag to every loaded row.
                _certificates.ToList().ForEach(y => y.IsSelected = _isAllSelected);
            }
        }

        private void SetDatesEnablity()
        {
            // Only the "All" choice lets the user edit the dates.
            IsDatesEnabled = _selectedType != null && _selectedType.Identifier == "All";
        }

        private void UpdateDates()
        {
            // Both dates are cleared first. "All" and the window range leave them null; only the
            // due-in-30 choice refills them, for example day D at 14:25 gives D 00:00 to D+30
            // 00:00.
            FromDate = null;
            ToDate = null;

            if (!_isDatesEnabled && _selectedType != null)
            {
                if (_selectedType.Identifier == CertificateRangeType.DueIn30DaysAndOverdue.GetKeyValue())
                {
                    var dateNow = DateTime.Now;
                    FromDate = dateNow.Date;
                    dateNow = DateTime.Now;
                    ToDate = dateNow.Date.AddDays(30);
                } 
            }
        }


        public override void Cleanup()
        {
            // Empties and drops the lookup list, and clears the selection field directly so no
            // change handler fires during teardown.
            if (_typeList != null)
            {
                _typeList.Clear();
                _typeList = null;
            }

            if (_selectedType != null)
            {
                _selectedType = null;
            }

            if (_certificates != null)
            {
                // The collection gets its own Cleanup before the reference is dropped. A later
                // Refresh would then create a new collection, because InitialiseCertificates
                // checks for null.
                _certificates.Cleanup();
                _certificates = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            _addPortActivityCommand = null;
            _saveActivityCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}

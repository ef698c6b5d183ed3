/*
 * Drives a crew change screen for one vessel, from loading the rows to saving them. A navigation
 * parameter dictionary names the vessel and the selected berths. Refresh then loads vessel
 * settings, sign-off reasons and crew change rows from the crewing service, merges overlapping
 * off-signer and on-signer rows, and wraps each row in a CrewChangeDetailViewModel. Screen-level
 * choices such as port, sign-off reason, sign-on reason and date are held here and pushed into
 * every row through property setters. Save runs a chain of checks and confirmation dialogs, each
 * step calling the next only when the user agrees, and ends in SaveCrewChangeDetail, which posts
 * the rows, reports the outcome and closes the view. All service calls share the busy state,
 * cancellation tokens and command refresh that come from the base class.
 */
#region << Using >>
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Microsoft.Practices.ObjectBuilder2;

using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using CrewSourceTable = EvraTo.Framework.Crew.ViewModel.Data.CrewSourceTable;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

#endregion << Using >>

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    #region << Class >> CrewChangeViewModel

    #region << Class Signature >> CrewChangeViewModel : BaseNavigationViewModel

    /// <summary>
    ///     The <see cref="CrewChangeViewModel" /> class.
    /// </summary>
    public class CrewChangeViewModel : BaseNavigationViewModel
    {
        #region << Fields >>

        #region << Constants >>

        #endregion << Constants >>

        #region << Variables >>

        /// <summary>
        /// Callback taken from the optional "Action" navigation parameter. It is invoked once,
        /// after a successful save and before the view closes, and is dropped in Cleanup.
        /// </summary>
        private Action _refreshAfterSave;

        /// <summary>
        /// Vessel identifier from the "VesselId" parameter, used by the vessel config and vessel
        /// summary calls. It is assigned only when the parameter is non-blank, so a blank value
        /// leaves the previous identifier in place.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Parsed from the optional "crewChangeTransferSource" parameter. When it is B2B_Ships, a
        /// crew list save stamps rows with the drydock location types instead of the vessel sign-on
        /// and sign-off types. Text that is not a valid enum id yields the enum default.
        /// </summary>
        private CrewChangeTransferSource _crewChangeTransferSource;

        /// <summary>
        /// Vessel status key from the "VesselStatus" parameter. It chooses the default sign-off
        /// reason in Refresh and is sent with the save request.
        /// </summary>
        private string _vesselStatus;
        #endregion << Variables >>

        #endregion << Fields >>

        #region << Properties >>

        #region << Public >>

        /// <summary>
        /// Gets or sets crew change list.
        /// </summary>
        private SpecialisedObservableCollection<CrewChangeDetailViewModel> _crewChangeList;
        /// <summary>
        /// Rows shown in the grid. Refresh replaces the whole collection, so per-row event
        /// subscriptions must be made after that assignment, as Refresh does near its end.
        /// </summary>
        public SpecialisedObservableCollection<CrewChangeDetailViewModel> CrewChangeList
        {
            get
            {
                return _crewChangeList;
            }
            set
            {
                Set(() => CrewChangeList, ref _crewChangeList, value);
            }
        }

        /// <summary>
        /// Vessel configuration loaded by GetVesselConfigDetailsAsync. Its temporary-rank flag
        /// feeds IsShowTempRankColumn, its skip flag sets SkipPreJoiningChecksForCrewChange, and it
        /// is handed to each row to set crew locks.
        /// </summary>
        private CrewListVesselConfigDetail _vesselConfigDetail;

        /// <summary>
        /// Gets or sets vessel config detail.
        /// </summary>
        public CrewListVesselConfigDetail VesselConfigDetail
        {
            get { return _vesselConfigDetail; }
            set { Set(() => VesselConfigDetail, ref _vesselConfigDetail, value); }
        }

        private CrewChangeDetailViewModel _selectedCrewChange;
        /// <summary>
        /// Gets or sets SelectedCrewChange
        /// </summary>
        public CrewChangeDetailViewModel SelectedCrewChange
        {
            get
            {
                return _selectedCrewChange;
            }
            set
            {
                Set(() => SelectedCrewChange, ref _selectedCrewChange, value);
            }

        }

        /// <summary>
        /// Port lookup control built in Initialise. Its change callback writes SelectedPort, which
        /// is how a port picked by the user reaches the rows.
        /// </summary>
        private PortLookupControlViewModel _vesselPort;
        public PortLookupControlViewModel VesselPort
        {
            get { return _vesselPort; }
            set { Set(() => VesselPort, ref _vesselPort, value); }
        }

        private PortLookupWrapper _selectedPort;
        /// <summary>
        /// Gets or sets SelectedPort.
        /// </summary>
        public PortLookupWrapper SelectedPort
        {
            get
            {
                return _selectedPort;
            }
            set
            {
                Set(() => SelectedPort, ref _selectedPort, value);
                // Runs on every assignment, even one with the same value, so each row's PortId
                // always follows the screen port. A null port, or one without an entity, clears
                // PortId on all rows.
                UpdateCrewChangeListPortId(value);
            }
        }

        /// <summary>
        /// Full sign-off reason list from the crewing service; SignOnReasonList is filtered from
        /// it.
        /// </summary>
        private List<CrewSignOffTypeDetails> _signOffReasonList;
        /// <summary>
        /// Gets or sets signoff reason list.
        /// </summary>
        public List<CrewSignOffTypeDetails> SignOffReasonList
        {
            get { return _signOffReasonList; }
            set { Set(() => SignOffReasonList, ref _signOffReasonList, value); }
        }

        private List<CrewSignOffTypeDetails> _signOnReasonList;
        /// <summary>
        /// Gets or sets signon reason list.
        /// </summary>
        public List<CrewSignOffTypeDetails> SignOnReasonList
        {
            get { return _signOnReasonList; }
            set { Set(() => SignOnReasonList, ref _signOnReasonList, value); }
        }

        string _selectedSignOffReason;

        /// <summary>
        /// Gets or sets SelectedSignOffReason
        /// </summary>
        public string SelectedSignOffReason
        {
            get { return _selectedSignOffReason; }
            set
            {
                // Set returns false when the value is unchanged, so the rows are rewritten only
                // when the reason actually changes.
                if (Set(() => SelectedSignOffReason, ref _selectedSignOffReason, value))
                {
                    SelectedSignOffReasonChanged(value);
                }
            }
        }

        string _selectedSignOnReason;

        /// <summary>
        /// Gets or sets SelectedSignOnReason
        /// </summary>
        public string SelectedSignOnReason
        {
            get { return _selectedSignOnReason; }
            set
            {
                // Same rule as the sign-off reason: the rows get the new sign-on reason only on a
                // real change.
                if (Set(() => SelectedSignOnReason, ref _selectedSignOnReason, value))
                {
                    SelectedSignOnReasonChanged(value);
                }
            }
        }

        /// <summary>
        /// Identifier and description pairs built from the ContractLengthUnit enum in
        /// GetContractLengthUnits.
        /// </summary>
        private List<Lookup> _contractLengthUnits;
        /// <summary>
        /// Gets ContractLengthUnits
        /// </summary>
        public List<Lookup> ContractLengthUnits
        {
            get { return _contractLengthUnits; }
            set { Set(() => ContractLengthUnits, ref _contractLengthUnits, value); }
        }

        /// <summary>
        /// Starts true. ValidateForRankCrewChange sets it false when both members of a senior rank
        /// pair are signing off, and the warning text built there reads it.
        /// </summary>
        private bool _isValidRanks = true;

        /// <summary>
        /// True while the Save button may be used. SaveCrewChangeDetail sets it false just before
        /// the service call and sets it back to true only when the save does not succeed.
        /// </summary>
        private bool _isDisableButtonAfterSave = true;

        private DateTime? _selectedSignOffDate;
        /// <summary>
        /// Gets or sets selected sign off date.
        /// </summary>
        public DateTime? SelectedSignOffDate
        {
            get { return _selectedSignOffDate; }
            set
            {
                Set(() => SelectedSignOffDate, ref _selectedSignOffDate, value);
                // Unlike the reason setters, this calls the change handler even for an unchanged
                // value. Re-selecting the same date therefore re-applies it to every row and
                // reruns the pay-period check.
                SelectedSignOffDateChanged(value);
            }
        }

        private string _vesselName;
        /// <summary>
        /// Gets or sets vessel name.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// gets or sets is valid ranks.
        /// </summary>
        public bool IsValidRanks
        {
            get { return _isValidRanks; }
            set { Set(() => IsValidRanks, ref _isValidRanks, value); }
        }

        /// <summary>
        /// Berths passed in as "SelectedBerths". The crew list overlap processing reads them and
        /// rewrites their CrewServiceId to decide which returned rows survive.
        /// </summary>
        private List<CrewListDetail> _selectedBerths;

        /// <summary>
        /// Lineup identifier from "LineupId". A blank value means the screen was opened from the
        /// crew list. In that case overlaps follow the crew list path and saving stamps a location
        /// on each row.
        /// </summary>
        private string _lineupId;

        /// <summary>
        /// Set true in Refresh when at least one row has a non-null off-signer service id.
        /// </summary>
        private bool _isOffSignerExists;
        public bool IsOffSignerExists
        {
            get { return _isOffSignerExists; }
            set { Set(() => IsOffSignerExists, ref _isOffSignerExists, value); }
        }

        private string _crewChangeWarningMessage;
        /// <summary>
        /// Gets or sets crew change warning message.
        /// </summary>
        public string CrewChangeWarningMessage
        {
            get { return _crewChangeWarningMessage; }
            set { Set(() => CrewChangeWarningMessage, ref _crewChangeWarningMessage, value); }
        }

        /// <summary>
        /// Gets or sets button after save.
        /// </summary>
        public bool IsDisableButtonAfterSave
        {
            get { return _isDisableButtonAfterSave; }
            set { Set(() => IsDisableButtonAfterSave, ref _isDisableButtonAfterSave, value); }
        }

        /// <summary>
        /// Crew on board as reported by the vessel summary; 0 when the summary has no value.
        /// </summary>
        private int _vesselCrewOnBoardCount;

        /// <summary>
        /// Gets or sets a value indicating whether vessel crew onboard count.
        /// </summary>
        public int VesselCrewOnBoardCount
        {
            get { return _vesselCrewOnBoardCount; }
            set { Set(() => VesselCrewOnBoardCount, ref _vesselCrewOnBoardCount, value); }
        }

        /// <summary>
        /// LSA count from the vessel summary. A value of 0 turns the LSA warning off, both on load
        /// and on recount.
        /// </summary>
        private int _vesselCrewLSACount;
        /// <summary>
        /// Gets or sets a value indicating whether vessel crew lSA count.
        /// </summary>
        public int VesselCrewLSACount
        {
            get { return _vesselCrewLSACount; }
            set { Set(() => VesselCrewLSACount, ref _vesselCrewLSACount, value); }
        }

        /// <summary>
        /// Projected on-board count, computed as on board plus sign-ons minus sign-offs. It is
        /// stored only while it reaches the LSA count, and a recount below that resets it to 0. The
        /// save confirmation shows this value.
        /// </summary>
        private int _vesselCrewOnBoardCountUpdated;
        public int VesselCrewOnBoardCountUpdated
        {
            get { return _vesselCrewOnBoardCountUpdated; }
            set { Set(() => VesselCrewOnBoardCountUpdated, ref _vesselCrewOnBoardCountUpdated, value); }
        }

        private string _lSACountExceedWarningMessage;

        /// <summary>
        /// Gets or sets a value indicating whether lSAC ount exceed warning message.
        /// </summary>
        public string LSACountExceedWarningMessage
        {
            get { return _lSACountExceedWarningMessage; }
            set { Set(() => LSACountExceedWarningMessage, ref _lSACountExceedWarningMessage, value); }
        }

        /// <summary>
        /// Set when the projected count reaches the LSA count. Save then asks the user before going
        /// on.
        /// </summary>
        private bool _isLSACountExceedWarningMessageVisible;

        /// <summary>
        /// Gets or sets a value indicating whether is lSA count exceeds warning message be visible.
        /// </summary>
        public bool IsLSACountExceedWarningMessageVisible
        {
            get { return _isLSACountExceedWarningMessageVisible; }
            set { Set(() => IsLSACountExceedWarningMessageVisible, ref _isLSACountExceedWarningMessageVisible, value); }
        }

        /// <summary>
        /// Computed with no backing field, so no setter raises its change; Refresh raises it once
        /// after the rows are loaded. The column shows only when the vessel allows temporary ranks
        /// and at least one row has a rank conflict.
        /// </summary>
        public bool IsShowTempRankColumn
        {
            get
            {
                bool isTempRankEnabled = VesselConfigDetail != null && VesselConfigDetail.IsTemporaryRankEnabled;
                bool isRankConflictPresentAsTemporary = CrewChangeList!= null && CrewChangeList.Any(x=>x.IsRankConflict);
                return isTempRankEnabled && isRankConflictPresentAsTemporary;
            }
        }
        /// <summary>
        /// Copied from the vessel config and also passed to the crew change details query. When
        /// true, loading skips image and onboard detail fetching and crew locks, and saving skips
        /// the unsigned-policy and TORVALIX checks.
        /// </summary>
        private bool _skipPreJoiningChecksForCrewChange;
        public bool SkipPreJoiningChecksForCrewChange
        {
            get { return _skipPreJoiningChecksForCrewChange; }
            set { Set(() => SkipPreJoiningChecksForCrewChange, ref _skipPreJoiningChecksForCrewChange, value); }
        }

        #region << Commands >>

        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave is re-queried whenever RaiseCommandChanges
                // runs, which happens on busy changes and on any row property change.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        /// <summary>
        /// Gets cancel command.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }
        private RelayCommand<CrewChangeDetailViewModel> _crewChangeSelectedItemChangedCommand;
        public RelayCommand<CrewChangeDetailViewModel> CrewChangeSelectedItemChangedCommand
        {
            // Bound to the grid selection. It updates SelectedCrewChange and then recalculates the
            // LSA warning.
            get { return _crewChangeSelectedItemChangedCommand ?? (_crewChangeSelectedItemChangedCommand = new RelayCommand<CrewChangeDetailViewModel>(CrewChangeListSelectedItemChanged)); }
        }
        #endregion << Commands >>

        #endregion << Public >>

        #endregion << Properties >>

        #region << Constructor >>

        /// <summary>
        ///     Initialises a new instance of the <see cref="CrewChangeViewModel" /> class.
        /// </summary>
        public CrewChangeViewModel() : base("Crew Change", "Crew Change", null)
        {
            ShowTransparentBackground = true;

            #region << Load Design Time Data >>                       

            // In the designer the service-backed Refresh never runs, so a sample row, one sign-off
            // reason and a vessel name are set directly. The reason and date go through their
            // setters and so are also written into the sample row.
            if (IsInDesignMode)
            {
                Initialise();
                GetCrewChangeList();
                SignOffReasonList = new List<CrewSignOffTypeDetails>() { new CrewSignOffTypeDetails() { Description = "End Of Contract - EOC", Identifier = "1" } };
                SelectedSignOffReason = "1";
                SelectedSignOffDate = DateTime.Today;
                VesselName = "Alice";                
            }
            #endregion << Load Design Time Data >>
        }
        #endregion << Constructor >>

        #region << Methods >>

        #region << Public >>

        #region << Initialisation >>

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // Starts with an empty collection, so bindings and the port and reason setters have a
            // list to walk before Refresh replaces it.
            CrewChangeList = new SpecialisedObservableCollection<CrewChangeDetailViewModel>();
            // The last argument is the callback the lookup uses to report a pick; it routes into
            // SelectedPort.
            VesselPort = new PortLookupControlViewModel(NavigationContext, null, null, SelectedPortChanged);
            GetContractLengthUnits();

            if (NavigationContext != null)
            {
                // Keeps Save and Cancel enablement in step with the shared busy state. Cleanup
                // removes this handler.
                NavigationContext.IsBusyChanged += OnNavigationContextIsBusyChanged;
            }
        }

        protected override async void Refresh(object parameter)
        {
            // Loads the screen from a navigation parameter dictionary; any other parameter type is
            // ignored. VesselId, VesselName, LineupId, SelectedBerths, VesselStatus and PortDetail
            // are read with the indexer, so each key must be present or a KeyNotFoundException is
            // thrown; crewChangeTransferSource and Action are optional. The steps depend on each
            // other in order: the vessel config sets the skip flag used by the details query, the
            // rows must exist before defaults are pushed into them, and dirty tracking starts only
            // after those defaults are written.
            Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
            if (parameterDictionary != null)
            {
                // Cancels any earlier load still running and starts a token shared by every call
                // in this refresh. A second refresh therefore makes the remaining calls of the
                // first end quietly.
                ReleaseCurrentCancelationToken();

                CancellationToken token = CreateCurrentCancelationToken();

                var vesselId = parameterDictionary["VesselId"] as string;
                string vesselName = parameterDictionary["VesselName"] as string;
                if (!string.IsNullOrWhiteSpace(vesselName))
                {
                    VesselName = vesselName;
                }
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    _vesselId = vesselId;
                    // Awaited before the crew change details query because it sets
                    // SkipPreJoiningChecksForCrewChange, which that query receives.
                    await GetVesselConfigDetailsAsync(token);
                }
                if (parameterDictionary.ContainsKey("crewChangeTransferSource")
                    && parameterDictionary["crewChangeTransferSource"] is string
                    && !string.IsNullOrWhiteSpace(parameterDictionary["crewChangeTransferSource"] as string))
                {
                    // An unknown id gives default(CrewChangeTransferSource) rather than an
                    // exception. When the key is absent, the previous value stays.
                    _crewChangeTransferSource = EnumsHelper.HasValidEnumById<CrewChangeTransferSource>(parameterDictionary["crewChangeTransferSource"] as string) ? EnumsHelper.GetEnumById<CrewChangeTransferSource>(parameterDictionary["crewChangeTransferSource"] as string) : default(CrewChangeTransferSource);
                }
                _lineupId = parameterDictionary["LineupId"] as string;
                _selectedBerths = parameterDictionary["SelectedBerths"] as List<CrewListDetail>;
                // Without selected berths no rows are loaded, and the vessel status, default
                // reasons and date are not set. Only the port, callback, vessel summary and
                // command steps below then run.
                if (_selectedBerths != null && _selectedBerths.Any())
                {
                    // One query entry per berth: a berth id selected more than once is collapsed
                    // by Distinct.
                    List<string> berthIdList = _selectedBerths.Select(x => x.SvlId).Distinct().ToList();
                    var crewChangeDetailList = new List<CrewChangeDetail>();
                    // Reasons are loaded before the rows, so the default sign-off reason chosen
                    // below can be checked against the list.
                    await FillSignOffReasonList(token);
                    AddIsBusy();
                    try
                    {
                        // On cancellation the list stays empty and the row setup below is skipped.
                        // The default reasons, date and port further down are still applied.
                        crewChangeDetailList = await VMService.DataService.CrewingDataserviceAPI.GetCrewChangeDetails(berthIdList, true, SkipPreJoiningChecksForCrewChange, token);

                    }
                    catch (OperationCanceledException)
                    {
                        //Fails silently
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    if (crewChangeDetailList != null && crewChangeDetailList.Any())
                    {
                        // A blank lineup id means the berths came from the crew list, so overlaps
                        // are matched against the berths' service ids. Otherwise overlaps are
                        // found through repeated berth ids among the returned rows.
                        if (string.IsNullOrWhiteSpace(_lineupId))
                        {
                            ProcessCrewChangeListForOverLapFromCrewList(crewChangeDetailList);
                        }
                        else
                        {
                            ProcessCrewChangeListForOverlapFromLineup(crewChangeDetailList);
                        }
                        List<CrewScreenFieldColumnDetail> crewScreenFieldColumns = null;
                        // Column details for external records are fetched only when some row
                        // carries an external record id and the user lacks the permission behind
                        // this security key. With the permission, every row stays editable.
                        if (crewChangeDetailList.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerSetExternalRecordId) || !string.IsNullOrWhiteSpace(x.OnSignerSetExternalRecordId)) && !VMService.ModuleService.GetSecurityKey("Crew", "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC").Permission)
                        {
                            List<string> sourceIds = crewChangeDetailList.Where(x => !string.IsNullOrWhiteSpace(x.OffSignerSetExternalRecordId)).Select(x => x.OffSignerSetExternalRecordId).ToList();
                            // Off-signer and on-signer external ids go into one request.
                            sourceIds.AddRange(crewChangeDetailList.Where(x => !string.IsNullOrWhiteSpace(x.OnSignerSetExternalRecordId)).Select(x => x.OnSignerSetExternalRecordId).ToList());
                            if (sourceIds != null && sourceIds.Any())
                            {
                                crewScreenFieldColumns = await GetCrewScreenFieldColumnAsync(sourceIds, token);
                            }
                        }
                        // The merged and filtered details become row view models here. The steps
                        // above work on raw details and the steps below on these rows.
                        CrewChangeList = new SpecialisedObservableCollection<CrewChangeDetailViewModel>(crewChangeDetailList.Select(x => new CrewChangeDetailViewModel(x, this.NavigationContext, false)).ToList());
                        if (crewScreenFieldColumns != null && crewScreenFieldColumns.Any())
                        {
                            var cannotDeleteExternalServiceSourceRecords = "This service record originates from an external source and cannot be modified.";
                           

                            foreach (var item in CrewChangeList)
                            {
                                // A side is editable when it has no external id, or when its id is
                                // not among the returned column details. For example, an on-signer
                                // external id that appears as a SourceId locks the on-signer side
                                // and gives it the lock tooltip.
                                item.IsEditOnSignerRecordAllowed = string.IsNullOrWhiteSpace(item.OnSignerSetExternalRecordId) || !crewScreenFieldColumns.Any(x => x.SourceId == item.OnSignerSetExternalRecordId);
                                item.IsEditOffSignerRecordAllowed = string.IsNullOrWhiteSpace(item.OffSignerSetExternalRecordId) || !crewScreenFieldColumns.Any(x => x.SourceId == item.OffSignerSetExternalRecordId);
                                RaisePropertyChanged(() => item.IsOnsignerCrewEditable);
                                RaisePropertyChanged(() => item.IsOffsignerCrewEditable);
                                item.OnSignerLockIconToolTip = !item.IsEditOnSignerRecordAllowed ? cannotDeleteExternalServiceSourceRecords : null;
                                item.OffSignerLockIconToolTip = !item.IsEditOffSignerRecordAllowed ? cannotDeleteExternalServiceSourceRecords : null;
                            }
                        }
                        // Off-signer service ids, which may include nulls for rows without an
                        // off-signer. The pay periods returned are matched back by
                        // OffSignerServiceId and are later read by the sign-off date check.
                        var serviceIds = crewChangeDetailList.Select(x => x.OffSignerServiceId).ToList();
                        await GetPayPeriodDetails(serviceIds, token);
                        if (!SkipPreJoiningChecksForCrewChange)
                        {
                            // Skipped when the vessel waives pre-joining checks.
                            await FetchImagesAndOnboardDetailsAsync(token);
                        }
                        // These checks read the finished rows. The senior rank pairs and NTBR
                        // build the warning text, an alert is shown for restricted rows, and
                        // on-signers who are also off-signers in this batch are marked restricted.
                        ValidateForRankCrewChange(CrewChangeList);
                        CheckForSameCrewSignOffAndOnAndRaiseAlertIfNecessary(CrewChangeList);
                        RestrictSignOnIfRelieverIsSelectedForSignOff(CrewChangeList);
                        // ToList copies the rows before ForEach. Every row is flagged as loaded
                        // once all load-time changes are in.
                        CrewChangeList.ToList().ForEach(crew => crew.IsInitialLoadDone = true);
                    }
                    _vesselStatus = parameterDictionary["VesselStatus"] as string;

                    // Default sign-off reason. A vessel that has left management gets the LM
                    // reason when the list contains it. Every other case, including a blank status
                    // or an empty reason list, uses the global B2B default, which is null when the
                    // global settings are absent.
                    if (SignOffReasonList != null && SignOffReasonList.Any() && !string.IsNullOrWhiteSpace(_vesselStatus))
                    {
                        if (EnumsHelper.GetKeyValue(VesselManagementStatusAvailableForCMO.LeftManagement) == _vesselStatus)
                        {
                            if (SignOffReasonList.Any(x => x.Identifier == EnumsHelper.GetKeyValue(CrewSignOffType.LM)))
                            {
                                SelectedSignOffReason = EnumsHelper.GetKeyValue(CrewSignOffType.LM);
                            }
                            else
                            {
                                SelectedSignOffReason = VMService.ModuleService.GlobalSettings?.CrewChangeB2BDefaultSignOffReason;
                            }
                        }
                        else
                        {
                            SelectedSignOffReason = VMService.ModuleService.GlobalSettings?.CrewChangeB2BDefaultSignOffReason;
                        }
                    }
                    else
                    {
                        SelectedSignOffReason = VMService.ModuleService.GlobalSettings?.CrewChangeB2BDefaultSignOffReason;
                    }
                    // Through the setters, these defaults are written into every row: STN as the
                    // sign-on reason, and today with unspecified kind as the sign-off date. The
                    // date also sets sign-on and contract start dates and may trigger the
                    // pay-period check.
                    SelectedSignOnReason = EnumsHelper.GetKeyValue(CrewSignOffType.STN);
                    SelectedSignOffDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                }

                // PortDetail must exist as a key but may be null. A non-null port goes through the
                // SelectedPort setter and stamps its identifier on every row.
                var portDetail = parameterDictionary["PortDetail"] as PortDetail;
                if (portDetail != null)
                {
                    this.SelectedPort = new PortLookupWrapper(portDetail);
                }
                if (CrewChangeList != null && CrewChangeList.Where(x => x.OffSignerServiceId != null).Any())
                {
                    IsOffSignerExists = true;
                }
                if (parameterDictionary.ContainsKey("Action"))
                {
                    // A value that is not an Action becomes null here, so no refresh runs after
                    // the save.
                    _refreshAfterSave = parameterDictionary["Action"] as Action;
                }

                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    // Task.WhenAll over a single task behaves the same as awaiting that task. It
                    // runs after the rows are built because the LSA projection counts their
                    // sign-ons and sign-offs.
                    await Task.WhenAll(GetVesselSummaryDetailsAsync(token));
                }
                if (!SkipPreJoiningChecksForCrewChange)
                {
                    // ForEach here is the ObjectBuilder2 extension over the collection, and the
                    // null-conditional call skips null rows.
                    CrewChangeList.ForEach(item => item?.SetCrewLockFromVesselConfigDetails(VesselConfigDetail));
                }

                if (CrewChangeList != null && CrewChangeList.Any())
                {
                    // Dirty tracking and change listening begin only here, after all the defaults
                    // above have been written into the rows. From then on, each row change
                    // re-queries CanSave.
                    CrewChangeList.ToList().ForEach(crew =>
                    {
                        crew.SetStartMarkDirty();
                        crew.PropertyChanged += OnCrewDetailPropertyChanged;
                    });
                }

                // Needed because IsShowTempRankColumn has no setter that would raise this
                // notification.
                RaisePropertyChanged(() => IsShowTempRankColumn);

                //To Invalidate the Save and Cancel buttons of the ribbon view
                RaiseCommandChanges();

            }
        }

        /// <summary>
        /// Get PayPeriodDetails
        /// </summary>
        /// <param name="serviceIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetPayPeriodDetails(List<string> serviceIds, CancellationToken token)
        {
            // Attaches each returned pay period to the first row whose OffSignerServiceId matches
            // its CrewServiceId. Pay periods with no matching row are dropped, and a cancelled
            // call leaves the rows untouched.
            List<PayPeriodDetails> payPeriodDetails = null;
            AddIsBusy();
            try
            {
                payPeriodDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayPeriodDetails(new PayPeriodDetailRequest { ServiceIds = serviceIds }, token);
            }
            catch (OperationCanceledException)
            {
                //Fails silently
            }
            finally
            {
                RemoveIsBusy();
            }
            if (payPeriodDetails != null && payPeriodDetails.Any())
            {
                foreach (var item in payPeriodDetails)
                {
                    var crewDetails = CrewChangeList.FirstOrDefault(x => x.OffSignerServiceId == item.CrewServiceId);
                    if (crewDetails != null)
                    {

                        crewDetails.OffsignerCrewPayPeriodDetails = item;
                    }
                }
            }
        }


        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Base changes are raised first, then Save and Cancel re-query their can-execute
            // methods. The getters create the commands, so both checks always pass.
            base.RaiseCommandChanges();

            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
        }

        public override bool CanClose()
        {
            // The view can close only while a navigation context exists and no work is in progress
            // on it.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        public async Task<List<CrewScreenFieldColumnDetail>> GetCrewScreenFieldColumnAsync(List<string> sourceIds, CancellationToken token)
        {
            // Asks which of the given source ids have screen field columns in the crew change
            // source table. Returns null when cancelled, so callers have to handle null.
            List<CrewScreenFieldColumnDetail> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(new CrewScreenFieldColumnRequest { SourceIds = sourceIds, TableNames = new List<string> { CrewSourceTable.CrewChange.GetCachedKey() } }, token);
            }
            catch (OperationCanceledException)
            {
                //Fails silently
            }
            finally
            {
                RemoveIsBusy();
            }
            return result;
        }
        #endregion << Initialisation >>

        #endregion << Public >>

        #region << Private >>

        private void OnNavigationContextIsBusyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task GetVesselSummaryDetailsAsync(CancellationToken token)
        {
            // Loads the vessel's LSA and on-board counts and shows the LSA warning if the loaded
            // rows would bring the crew up to the LSA count. For example, 20 on board, 3 sign-ons,
            // 1 sign-off and LSA 22 give 22, which is not below 22, so the warning shows with 22.
            // This method only turns the warning on; the selection recount can also turn it off.
            CrewListVesselSummary vesselSummary = null;
            AddIsBusy();
            try
            {
                vesselSummary = await VMService.DataService.CrewingDataserviceAPI.GetVesselSummary(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
                //Fails silently
            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselSummary != null)
            {
                VesselCrewLSACount = vesselSummary.VesselLSACrewCount ?? 0;
                VesselCrewOnBoardCount = vesselSummary.NumberOfCrewOnBoard ?? 0;
                int signOnCount = 0, signOffCount = 0;
                if (CrewChangeList != null && CrewChangeList.Any())
                {
                    signOnCount = CrewChangeList.Where(x => x.IsSignOn).Count();
                    signOffCount = CrewChangeList.Where(x => x.IsSignOff).Count();
                }
                // An LSA count of 0 means no limit is checked.
                if (VesselCrewLSACount != 0 && (signOnCount + VesselCrewOnBoardCount - signOffCount) >= VesselCrewLSACount)
                {
                    IsLSACountExceedWarningMessageVisible = true;
                    VesselCrewOnBoardCountUpdated = signOnCount + VesselCrewOnBoardCount - signOffCount;
                }
            }
        }

        private async Task FetchImagesAndOnboardDetailsAsync(CancellationToken token)
        {
            // All rows load images and onboard details concurrently under one busy marker. A
            // cancellation from any of them ends the wait quietly.
            if (CrewChangeList != null && CrewChangeList.Any())
            {
                AddIsBusy();
                try
                {
                    await Task.WhenAll(CrewChangeList.Select(crew => crew.InitImagesAndOnboardDetailsAsync(token)).ToArray());
                }
                catch (OperationCanceledException)
                {
                    //Fails silently
                }
                finally
                {
                    RemoveIsBusy();
                }

            }
        }

        private void ProcessCrewChangeListForOverLapFromCrewList(List<CrewChangeDetail> crewChangeDetailList)
        {
            // Reshapes the returned rows in place for the crew list path. The first loop merges,
            // for each berth planned as occupied, the row whose off-signer is the berth's current
            // crew service with another row for that berth, which supplies the on-signer. The
            // second loop clears the on-signer side for berths whose type is occupied. The final
            // removal drops rows whose off-signer service belongs to no selected berth.
            foreach (var overlapBerth in _selectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.PlanningStatusId) && x.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewStatus.Occupied))))
            {
                // OffSignerServiceId is compared with string.Equals, so a returned row with a null
                // off-signer service id does not match the berth's service id.
                var offSignerBerth = crewChangeDetailList.FirstOrDefault(x => x.BerthId.Equals(overlapBerth.SvlId) && string.Equals(x.OffSignerServiceId, overlapBerth.CrewServiceId));
                // Any other row for the same berth is treated as the incoming crew.
                var onSignerBerth = crewChangeDetailList.FirstOrDefault(x => x.BerthId.Equals(overlapBerth.SvlId) && !string.Equals(x.OffSignerServiceId, overlapBerth.CrewServiceId));
                if (offSignerBerth != null && onSignerBerth != null)
                {
                    MergeOverlappingRecordsForCrewChange(offSignerBerth, onSignerBerth);
                    // The on-signer row is removed once its data lives in the off-signer row,
                    // leaving one row for that berth.
                    crewChangeDetailList.Remove(onSignerBerth);
                }
            }

            // This loop compares BerthType, not PlanningStatusId, with the occupied key. Matching
            // off-signer rows lose their on-signer fields and stop signing on.
            foreach (var onsignerOverlapBerth in _selectedBerths.Where(x => x.BerthType.Equals(EnumsHelper.GetKeyValue(CrewStatus.Occupied))))
            {
                var offSignerBerth = crewChangeDetailList.FirstOrDefault(x => x.BerthId.Equals(onsignerOverlapBerth.SvlId) && string.Equals(x.OffSignerServiceId, onsignerOverlapBerth.CrewServiceId));
                if (offSignerBerth != null)
                {
                    offSignerBerth.OnSignerCountry = null;
                    offSignerBerth.OnSignerCrewId = null;
                    offSignerBerth.OnSignerFirstName = null;
                    offSignerBerth.OnSignerLastName = null;
                    offSignerBerth.OnSignerNationality = null;
                    offSignerBerth.OnSignerRankId = null;
                    offSignerBerth.OnSignerServiceId = null;
                    offSignerBerth.IsSignOn = false;
                }
            }

            // For rows with an off-signer service id but no crew id, the service id is written
            // back to the matching berth so the removal below keeps them.
            var offsignerRecords = crewChangeDetailList.Where(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId) && string.IsNullOrWhiteSpace(x.OffSignerCrewId)).ToList();
            foreach (var crewChangeDetail in offsignerRecords)
            {
                var berth = _selectedBerths.FirstOrDefault(x => x.SvlId == crewChangeDetail.BerthId);
                if (berth != null)
                {
                    berth.CrewServiceId = crewChangeDetail.OffSignerServiceId;
                }
            }
            // For example, berths with CrewServiceId S1 and S2 keep rows whose off-signer service
            // is S1, S2 or blank, while a row with off-signer service S3 is removed.
            crewChangeDetailList.RemoveAll(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId)
                                && !_selectedBerths.Any(berth => !string.IsNullOrWhiteSpace(berth.CrewServiceId)
                                && berth.CrewServiceId.Equals(x.OffSignerServiceId)));
        }

        private void ProcessCrewChangeListForOverlapFromLineup(List<CrewChangeDetail> crewChangeDetailList)
        {
            // When any berth id occurs more than once, the first row for that berth is taken as
            // the off-signer and the last as the on-signer. The last row is merged into the first
            // and removed.
            var isOverlappingBerthExists = crewChangeDetailList.GroupBy(x => x.BerthId).Any(g => g.Count() > 1);
            if (isOverlappingBerthExists)
            {
                // Yields a berth id once for every row after the first in its group, so three rows
                // for berth B give B twice. GroupBy buffers the rows when enumeration starts, so
                // removing rows inside the loop does not disturb it. With three rows, the second
                // pass merges the second row, whose data then wins.
                var overlappingBerthIds = crewChangeDetailList.GroupBy(berth => berth.BerthId).SelectMany(grp => grp.Skip(1)).Select(x => x.BerthId);
                foreach (var overlappingBerthId in overlappingBerthIds)
                {
                    var offSignerOverlapBerth = crewChangeDetailList.FirstOrDefault(x => x.BerthId.Equals(overlappingBerthId));
                    var onSignerOverlapBerth = crewChangeDetailList.LastOrDefault(x => x.BerthId.Equals(overlappingBerthId));
                    MergeOverlappingRecordsForCrewChange(offSignerOverlapBerth, onSignerOverlapBerth);
                    crewChangeDetailList.Remove(onSignerOverlapBerth);
                }
            }
        }

        private void MergeOverlappingRecordsForCrewChange(CrewChangeDetail offsignerRecord, CrewChangeDetail onSignerRecord)
        {
            // Copies the on-signer row's off-signer side into the on-signer side of the off-signer
            // row. The contract starts on that row's sign-on date, and the on-signer takes the
            // berth rank. OffSignerIsOverlapping then keeps these rows clear of the screen date
            // overwriting sign-on and contract start, of the TORVALIX check, and of the onboard
            // block in Save.
            offsignerRecord.OnSignerCrewId = onSignerRecord.OffSignerCrewId;
            offsignerRecord.OnSignerCountry = onSignerRecord.OffSignerCountry;
            offsignerRecord.OnSignerFirstName = onSignerRecord.OffSignerFirstName;
            offsignerRecord.OnSignerLastName = onSignerRecord.OffSignerLastName;
            offsignerRecord.OnSignerNationality = onSignerRecord.OffSignerNationality;
            offsignerRecord.OnSignerServiceId = onSignerRecord.OffSignerServiceId;
            offsignerRecord.ContractStartDate = onSignerRecord.SignOnDate;
            offsignerRecord.SignOnDate = onSignerRecord.SignOnDate;
            offsignerRecord.ContractLength = onSignerRecord.ContractLength;
            offsignerRecord.ContractLengthUnit = onSignerRecord.ContractLengthUnit;
            offsignerRecord.OnSignerRankId = onSignerRecord.BerthRankId;
            offsignerRecord.IsSignOn = true;
            offsignerRecord.OffSignerIsOverlapping = true;
        }

        private void ValidateForRankCrewChange(SpecialisedObservableCollection<CrewChangeDetailViewModel> crewChangeList)
        {
            // Because && binds tighter than ||, the test reads as Master and C/O both signing off,
            // or C/E and 2/E both signing off. Only rows with an off-signer crew id count.
            if (crewChangeList.Any(x => x.BerthRankId.Equals(EnumsHelper.GetKeyValue(OnBoardCrewRank.Master)) && !string.IsNullOrWhiteSpace(x.OffSignerCrewId))
                && crewChangeList.Any(x => x.BerthRankId.Equals(EnumsHelper.GetKeyValue(OnBoardCrewRank.CHIEF_OFFICER)) && !string.IsNullOrWhiteSpace(x.OffSignerCrewId))
                || crewChangeList.Any(x => x.BerthRankId.Equals(EnumsHelper.GetKeyValue(OnBoardCrewRank.ChiefEngineer)) && !string.IsNullOrWhiteSpace(x.OffSignerCrewId))
                && crewChangeList.Any(x => x.BerthRankId.Equals(EnumsHelper.GetKeyValue(OnBoardCrewRank.SECOND_ENGINEER)) && !string.IsNullOrWhiteSpace(x.OffSignerCrewId)))
            {
                IsValidRanks = false;
            }
            string crewValidationMessage = IsValidRanks == false ? "Sorry! Master & C/O or C/E & 2/E cannot be signed off at the same time. Please ensure a handover of at least two weeks before sign-off." : string.Empty;

            // The NTBR sentence is appended to whatever rank text exists, so the warning can hold
            // both messages, one of them or neither.
            if (crewChangeList.Any(x => x.IsCrewNTBR))
            {
                crewValidationMessage += " Onsigner is in active NTBR. Please update the NTBR record to perform sign on process.";
            }
            CrewChangeWarningMessage = crewValidationMessage;
        }

        private void CheckForSameCrewSignOffAndOnAndRaiseAlertIfNecessary(SpecialisedObservableCollection<CrewChangeDetailViewModel> crewChangeList)
        {
            // One alert is shown however many rows are restricted.
            if (crewChangeList.Any(x => x.IsSignOnRestricted))
            {
                VMService.DialogService.Alert("Please note during a crew change the offSigner and onsigner cannot be the same.");
            }
        }

        private void RestrictSignOnIfRelieverIsSelectedForSignOff(SpecialisedObservableCollection<CrewChangeDetailViewModel> crewChangeList)
        {
            // A row's sign-on is restricted when its on-signer crew id equals the off-signer crew
            // id of any row that has an off-signer service id. For example, crew C signing off one
            // berth and listed to sign on another gets that sign-on restricted.
            foreach (var crewChangeDetail in crewChangeList.Where(x => !string.IsNullOrWhiteSpace(x.OnSignerCrewId)).ToList())
            {
                if (crewChangeList.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId) && string.Equals(x.OffSignerCrewId, crewChangeDetail.OnSignerCrewId)))
                {
                    crewChangeDetail.IsSignOnRestricted = true;
                }
            }
        }

        private void CrewChangeListSelectedItemChanged(CrewChangeDetailViewModel selectedItem)
        {
            SelectedCrewChange = selectedItem;
            // The recount task is started but not awaited, so this method returns at once and the
            // warning updates about 600 ms later.
            SetLSACountExceedWarningMessageOnSelectedItemChanged();
        }

        private async Task SetLSACountExceedWarningMessageOnSelectedItemChanged()
        {
            const double DELAY_FOR_UPDATING_VALUES_MILLISECONDS = 600;
            // After the delay, the projected on-board count is recomputed from the rows' current
            // sign-on and sign-off flags. For example, 20 on board, LSA 22, 1 sign-on and 1
            // sign-off give 20, which is below 22, so the warning hides and the stored count
            // resets to 0.
            await Task.Delay(TimeSpan.FromMilliseconds(DELAY_FOR_UPDATING_VALUES_MILLISECONDS));
            if (VesselCrewLSACount != 0 && CrewChangeList != null && CrewChangeList.Any())
            {
                VesselCrewOnBoardCountUpdated = 0;
                int signOnCount = CrewChangeList.Where(x => x.IsSignOn).Count();
                int signOffCount = CrewChangeList.Where(x => x.IsSignOff).Count();
                if ((signOnCount + VesselCrewOnBoardCount - signOffCount) >= VesselCrewLSACount)
                {
                    IsLSACountExceedWarningMessageVisible = true;
                    VesselCrewOnBoardCountUpdated = signOnCount + VesselCrewOnBoardCount - signOffCount;
                }
                else
                {
                    IsLSACountExceedWarningMessageVisible = false;
                    VesselCrewOnBoardCountUpdated = 0;
                }
            }
            else
            {
                IsLSACountExceedWarningMessageVisible = false;
                VesselCrewOnBoardCountUpdated = 0;
            }
        }

        private void OnCrewDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any row property change re-queries Save and Cancel, so Save becomes enabled as soon
            // as a row turns dirty.
            RaiseCommandChanges();
        }

        private void GetCrewChangeList()
        {
            // Sample row used only in design mode.
            this.CrewChangeList = new SpecialisedObservableCollection<CrewChangeDetailViewModel>
            {
                new CrewChangeDetailViewModel()
                {
                    Entity = new CrewChangeDetail()
                    {
                        BerthRankShortCode = "Master",
                        OnSignerFirstName = "Jonas1",
                        OnSignerLastName = "HALVERSEN",
                        OnSignerNationality = "FRA",
                        OffSignerFirstName = "RAVI",
                        OffSignerLastName = "KUMAR",
                        OffSignerNationality = "IND",
                        OffSignerIsOverlapping = true,
                        ContractEndDate = DateTime.Today,
                        ContractLength = 30,
                        ContractLengthUnit = "D",
                        ContractStartDate = DateTime.Today,
                        IsSignOff = true,
                        IsSignOn = true,
                        OffSignerCrewId = "CREW00004106",
                        OffSignerTravelDays = 1,
                        OnSignerTravelDays= 2,
                        OverlapDays = 15,
                        SignOffDate = DateTime.Today,
                        SignOnDate = DateTime.Today,
                        SignOffReasonId = "000001",
                        OffSignerServiceId="SRVC0008487",
                        OnSignerServiceId="SRVC0008487"
                    },
                    IsRankConflict = true
                }
            };
        }

        private void GetContractLengthUnits()
        {
            // Rebuilds the list from every ContractLengthUnit value, keyed by the enum's key value
            // and labelled with its description.
            ContractLengthUnits = new List<Lookup>();
            var contractLengthUnits = EnumsHelper.GetValues<ContractLengthUnit>();
            foreach (var contractLengthUnit in contractLengthUnits)
            {
                ContractLengthUnits.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(contractLengthUnit), Description = EnumsHelper.GetDescription(contractLengthUnit) });
            }
        }

        private bool CanSave()
        {
            // Save is allowed only while at least one row is dirty.
            return CrewChangeList != null && CrewChangeList.Any(x => x.IsDirty);
        }

        private void Save()
        {
            // Entry of the save chain; rules are registered on the first save, so screen
            // validation of reason, port and date applies only from here on. Dialogs then pass
            // control through their callbacks, so none of the later steps returns a result to this
            // method.
            AddValidations();
            // Only rows that sign off with an off-signer service, or sign on with an on-signer
            // service, are carried forward.
            var crewChangeListWithSignOnOff = CrewChangeList.Where(x => (x.IsSignOff && !string.IsNullOrWhiteSpace(x.OffSignerServiceId)) || (x.IsSignOn && !string.IsNullOrWhiteSpace(x.OnSignerServiceId))).ToList();
            if (!crewChangeListWithSignOnOff.Any())
            {
                VMService.DialogService.Alert("Please select one or more records for signing in or out.");
            }
            else if (crewChangeListWithSignOnOff.Any() && crewChangeListWithSignOnOff.Any(x => x.IsRelieverOnBoard && !x.IsSignOnRestricted && x.IsSignOn && !x.OffSignerIsOverlapping))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Current seafarer(s) is/are currently onboard, please sign off first."); 
            }
            else
            {
                bool isParentValid = this.Validate();
                bool isChildValid = true;

                // Validates every row instead of stopping at the first failure, so all invalid
                // rows show their errors at once.
                foreach (var crewChangeDetailViewModel in crewChangeListWithSignOnOff)
                {
                    bool isValidCrewChangeDetail = crewChangeDetailViewModel.Validate();
                    if (!isValidCrewChangeDetail)
                    {
                        isChildValid = false;
                    }
                }
                if (isParentValid && isChildValid)
                {
                    CheckVesselOnboarCountExceedsLSACount(crewChangeListWithSignOnOff);
                }
            }
        }

        private bool CheckIfPayPeriodIsClosedOrDateOverlapsWithPayPeriod(List<CrewChangeDetailViewModel> crewChangeRecords)
        {
            // Only rows of permanent employees are checked. A row blocks when its service is fully
            // paid, or when it has a pay id and a paid-up-to date on or after the selected date.
            // For example, paid up to 31 March with a selected 20 March blocks with a message
            // naming March, while 1 April passes. The method alerts for the first blocking row and
            // returns false; an empty list or rows without pay details return true.
            if (crewChangeRecords != null && crewChangeRecords.Any())
            {
                foreach (var item in crewChangeRecords)
                {
                    var payPeriodDetails = item.OffsignerCrewPayPeriodDetails;
                    if (payPeriodDetails != null && payPeriodDetails.IsPermanentEmployee)
                    {
                        var isPaidUptoAfterSelectedDate = !payPeriodDetails.IsServicePaiUpFully
                            && !string.IsNullOrWhiteSpace(payPeriodDetails.PayId)
                            && payPeriodDetails.PaidUptoDate.HasValue
                            && SelectedSignOffDate.HasValue
                            && SelectedSignOffDate.Value <= payPeriodDetails.PaidUptoDate.Value;
                        if (payPeriodDetails.IsServicePaiUpFully || isPaidUptoAfterSelectedDate)
                        {
                            VMService.DialogService.Alert(new DialogParameters()
                            {
                                Content = string.Format("Payroll for the month of {0} has already been processed and paid.\nThe {1} date cannot be applied in this case.", payPeriodDetails.PaidUptoDate?.ToString("MMMM yyyy"), "crew change"),
                                OkButtonContent = "Ok",
                                Header = "Alert"
                            });
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void CheckVesselOnboarCountExceedsLSACount(List<CrewChangeDetailViewModel> crewChangeListWithSignOnOff)
        {
            // While the LSA warning shows, the user must confirm before the chain continues; No or
            // closing the dialog ends the save. The count shown is the projected on-board count.
            if (IsLSACountExceedWarningMessageVisible)
            {
                DialogParameters parameter = new DialogParameters
                {
                    Content = string.Format("The vessel crew onboard count ({0}) is exceeding the LSA count ({1}) minus 1 berth reserved for the pilot." + "Do you still wish to continue?", VesselCrewOnBoardCountUpdated, VesselCrewLSACount),
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        if (value == true)
                        {
                            ShowCrewChangesConfirmationMessage(crewChangeListWithSignOnOff);
                        }
                    }
                };
                this.VMService.DialogService.Confirm(parameter);
            }
            else
            {
                ShowCrewChangesConfirmationMessage(crewChangeListWithSignOnOff);
            }
        }

        private async void ShowCrewChangesConfirmationMessage(List<CrewChangeDetailViewModel> crewChangeListWithSignOnOff)
        {
            // Each row may first adjust its off-signer service id. Then, unless pre-joining checks
            // are skipped, unsigned policies on any on-signer need confirmation, and a No stops
            // the chain here.
            crewChangeListWithSignOnOff.ForEach(x => x.UpdateOffsignerServiceIdIfNecessary());
            bool canProceedWithoutSignedPolicy = true;
            if (!SkipPreJoiningChecksForCrewChange)
            {
                if (crewChangeListWithSignOnOff.Any(x => !x.IsAllPolicySigned && x.IsSignOn))
                {
                    canProceedWithoutSignedPolicy = await NavigationHelper.GetConfirmationFromUserAsync(@"A few of the selected on-signers have not signed all the policies associated to the service, do you still wish to proceed with the crew change?");
                }
            }

            if (canProceedWithoutSignedPolicy)
            {
                // Only rank conflicts on non-temporary ranks of signing-on rows prompt. Accepting
                // marks every row in the list, not just the conflicting ones, to update the
                // on-signer rank.
                if (crewChangeListWithSignOnOff.Any(x => x.IsRankConflict && x.IsSignOn && !x.IsRankTemporary))
                {
                    bool updateRank = await NavigationHelper.GetConfirmationFromUserAsync(@"The crew rank of one or more onsigner doesn't match the berth rank. Would you like to update crew rank?");
                    if (updateRank)
                    {
                        crewChangeListWithSignOnOff.ForEach(x => x.IsUpdateOnSignerRank = true);
                    }
                }
                // This runs after the rank question, so refusing here stops the save even when
                // ranks were marked for update.
                bool canProceedWithIncompatibility = await ValidateIncompatibilityCheck(crewChangeListWithSignOnOff);
                if (canProceedWithIncompatibility)
                {
                    CheckOverlapAndSaveCrewChangeDetails(crewChangeListWithSignOnOff);
                }
            }
        }

        private async Task<bool> ValidateIncompatibilityCheck(List<CrewChangeDetailViewModel> crewChangeList)
        {
            bool canProceed = true;
            // Sends one request per on-signer, covering sign-on to the computed sign-off date, or
            // just the sign-on day when no end can be computed. With no on-signers, or no error
            // message from the service, the save goes on without asking; an error message becomes
            // a yes or no question.
            List<CrewChangeDetailViewModel> onsignerList = crewChangeList.Where(x => x.IsSignOn).ToList();
            if (onsignerList != null && onsignerList.Any())
            {
                CrewInCompatibilityDetailsResponse response = null;
                List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                foreach (var crew in onsignerList)
                {
                    DateTime? endDate = CalculateSignOffDate(crew);
                    CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest()
                    {
                        CrewId = crew.OnSignerCrewId,
                        VesselId = crew.VesselId,
                        StartDate = crew.SignOnDate,
                        EndDate = endDate != null ? endDate : crew.SignOnDate,
                        ServiceDetailId = crew.OnSignerServiceId

                    };
                    incompatibilityRequestList.Add(incompatibilityRequest);
                }
                AddIsBusy();
                try
                {
                    // Uses the current token, which SaveCrewChangeDetail replaces later.
                    response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    //Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                }
            }

            return canProceed;
        }

        private DateTime GetIncreamentedDate(DateTime startDate, int days, ContractLengthUnit daysUnit)
        {
            // Days, and any unit other than Months, add the length times the unit's integer value
            // less one day, so the start day counts as day one. Months adds calendar months with
            // no such adjustment; for example, 15 January plus 3 months gives 15 April.
            switch (daysUnit)
            {
                case ContractLengthUnit.Days:
                    return startDate.AddDays((days * (int)daysUnit) - 1);
                case ContractLengthUnit.Months:
                    return startDate.AddMonths(days);
                default:
                    return startDate.AddDays((days * (int)daysUnit) - 1);
            }
        }

        private DateTime? CalculateSignOffDate(CrewChangeDetailViewModel item)
        {
            // Returns null when the row is null, its unit id is not a ContractLengthUnit, or it
            // has no sign-on date.
            var signOffDate = new DateTime?();
            if (item != null)
            {
                ContractLengthUnit? contractLengthUnit = EnumsHelper.TryGetEnumById<ContractLengthUnit>(item.ContractLengthUnit);
                if (contractLengthUnit != null && item.SignOnDate != null)
                {
                    signOffDate = GetIncreamentedDate(item.SignOnDate.Value, item.ContractLength, contractLengthUnit.Value);
                }
            }
            return signOffDate;
        }

        private void CheckOverlapAndSaveCrewChangeDetails(List<CrewChangeDetailViewModel> crewChangeList)
        {
            // Chooses the overlap handling by how many rows are being saved. Comparisons on
            // nullable dates are false when either side is null, so rows without those dates fall
            // through to a plain save. With several rows, any vacation overlap is refused
            // outright, and such rows must be saved one at a time.
            if (crewChangeList.Count > 1 && crewChangeList.Any(x => x.IsSignOff && x.OffSignerVacationEndDate > x.OverlapStartDate))
            {
                VMService.DialogService.Alert("Multiple Offsigning crew have existing onshore records that will overlap with their vacation records.\nPlease select one record at a time for crew change.");
            }
            else if (crewChangeList.Count == 1 && (crewChangeList.Any(x => x.IsSignOff && (x.OffSignerTransitStartDate >= x.OverlapStartDate || x.OffSignerVacationStartDate >= x.OverlapStartDate))))
            {
                // A single sign-off whose transit or vacation starts on or after the overlap start
                // can only be saved by overwriting. Any answer other than Yes saves nothing.
                VMService.DialogService.Confirm("The Offsigning crew has an existing onshore record start date that will overlap with transit/vacation record start of the offsigning crew.\nDo you wish to overwrite the existing overlapping record?", result =>
                {
                    if (result == true)
                    {
                        crewChangeList.ForEach(x => x.OverwriteOverlappingRecords = true);
                        SaveCrewChangeDetail(crewChangeList.Select(x => x.Entity).ToList());
                    }
                });
            }
            else if (crewChangeList.Count == 1 && crewChangeList.Any(x => x.IsSignOff && x.OffSignerVacationEndDate > x.OverlapStartDate))
            {
                // A single sign-off whose vacation ends after the overlap start gets a choice:
                // Overwrite sets the flag, Trim clears it, and both then save. Closing the dialog
                // without choosing gives null and saves nothing.
                DialogParameters parameter = new DialogParameters
                {
                    Content = "The Offsigning crew has an existing onshore record that will overlap with vacation record of the offsigner.\nDo you wish to Overwrite or Trim the vacation record?",
                    CancelButtonContent = "Trim",
                    OkButtonContent = "Overwrite",
                    Closed = (value) =>
                    {
                        if (value == true)
                        {
                            crewChangeList.Where(x => x.OffSignerVacationEndDate > x.OverlapStartDate).ToList().ForEach(x => x.OverwriteOverlappingRecords = true);
                        }
                        else if (value == false)
                        {
                            crewChangeList.Where(x => x.OffSignerVacationEndDate > x.OverlapStartDate).ToList().ForEach(x => x.OverwriteOverlappingRecords = false);
                        }
                        if (value.HasValue)
                        {
                            SaveCrewChangeDetail(crewChangeList.Select(x => x.Entity).ToList());
                        }
                    }
                };
                this.VMService.DialogService.Confirm(parameter);
            }
            else
            {
                SaveCrewChangeDetail(crewChangeList.Select(x => x.Entity).ToList());
            }
        }

        private void SaveCrewChangeDetail(List<CrewChangeDetail> crewChangeDetailList)
        {
            // Passing null makes isFromLineup false, so the messages speak of a crew change rather
            // than a lineup process.
            SaveCrewChangeDetail(crewChangeDetailList, default(bool?));
        }

        /// <summary>
        /// Overlap choices were already made before this point; here the TORVALIX check is made and the
        /// location is stamped. markLineupAsInactive is only used to decide which messages to show,
        /// and the single-argument overload always passes null.
        /// </summary>
        private async void SaveCrewChangeDetail(List<CrewChangeDetail> crewChangeDetailList, bool? markLineupAsInactive)
        {
            // A false result from the TORVALIX check, which means no remarks were given, abandons
            // the save without a message.
            if (!SkipPreJoiningChecksForCrewChange && !(await IsValidForTorvalixAsync(crewChangeDetailList)))
            {
                return;
            }

            bool isFromLineup = markLineupAsInactive.HasValue;
            // Only crew list saves stamp a location. Sign-off wins over sign-on when a row has
            // both, and B2B transfers use the drydock types.
            if (string.IsNullOrWhiteSpace(_lineupId) && crewChangeDetailList != null && crewChangeDetailList.Any())
            {
                crewChangeDetailList.ForEach(x =>
                {
                    if (x.IsSignOff)
                    {
                        x.SetDPLocation = _crewChangeTransferSource == CrewChangeTransferSource.B2B_Ships ? EnumsHelper.GetKeyValue(CrewChangeSourceType.CrewChangeDrydock) : EnumsHelper.GetKeyValue(CrewChangeSourceType.CrewChangeVesselSignOff);
                    }
                    else if (x.IsSignOn)
                    {
                        x.SetDPLocation = _crewChangeTransferSource == CrewChangeTransferSource.B2B_Ships ? EnumsHelper.GetKeyValue(CrewChangeSourceType.CrewChangeDrydockSignOn) : EnumsHelper.GetKeyValue(CrewChangeSourceType.CrewChangeVesselSignOn);
                    }
                });
            }

            // Replacing the token cancels anything still running on the previous one, such as load
            // calls started by Refresh.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            SaveCrewChangeServiceDetailResponse result = null;
            AddIsBusy();
            try
            {
                // The button is disabled before the call and is re-enabled below when the save
                // does not succeed.
                IsDisableButtonAfterSave = false;
                // MarkLineupAsInactive is sent as false when the flag is null.
                result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewChangeServiceDetail(new CrewChangeServiceRequest { CrewChangeDetails = crewChangeDetailList, LineupId = _lineupId, IsCrewChangeForVesselOnborad = false, MarkLineupAsInactive = markLineupAsInactive.GetValueOrDefault(), VesselStatusId = _vesselStatus }, token);
                if (result != null && result.DeletedSetIds!=null && result.DeletedSetIds.Any())
                {
                    // Runway notifications are cancelled for any sets the service reports as
                    // deleted, under the same token.
                    await VMService.DataService.CrewNotificationService.CancelRunway(result.DeletedSetIds, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Fails silently
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or failed call leaves the result null or unsuccessful. It then takes the
            // failure branch, which re-enables Save.
            if (result != null && result.IsSuccessful)
            {
                if (!isFromLineup)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Success! These Crew Change details have been saved.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Success! Process lineup has been completed.");
                }

                // Dirty flags are cleared on both contexts, and only when a parent context exists.
                if (this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null)
                {
                    this.NavigationContext.ClearIsDirty();
                    this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                }

                // The message is tagged with the parent context id when there is one, else with
                // this context's id, else null. Only the first detail is sent; coming from Save,
                // the list holds at least one row.
                string contextId = (this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null) ? this.NavigationContext.ParentNavigationContext.ID : (this.NavigationContext != null) ? this.NavigationContext.ID : null;
                Messenger.Default.Send(new EntityChangedMessage<CrewChangeDetail>(crewChangeDetailList.First(), ChangeTypes.Changed, contextId));

                if (_refreshAfterSave != null)
                {
                    // The caller's refresh runs before the view closes.
                    _refreshAfterSave();
                }

                CloseAfterSave();
            }
            else
            {
                IsDisableButtonAfterSave = true;
                if (!isFromLineup)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! These crew change details have not been saved.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Process lineup has failed.");
                }
            }
        }

        /// <summary>
        /// Flags sign-on rows, other than overlapping ones, that need an TORVALIX but have none, or
        /// whose TORVALIX status is not Completed or Manual. The user must then enter remarks in another
        /// view.
        /// </summary>
        private async Task<bool> IsValidForTorvalixAsync(List<CrewChangeDetail> crewChangeDetailList)
        {
            bool isValidForTorvalix = true;
            // Completed and Manual are the statuses that count as done.
            var torvalixCompletedIds = new List<string>() { EnumsHelper.GetKeyValue(TorvalixJobStatus.Completed), EnumsHelper.GetKeyValue(TorvalixJobStatus.Manual) };
            // A row is flagged when it signs on, is not an overlap merge and has an on-signer
            // service. It must also either require TORVALIX with no job id, or have a job whose
            // status is set and not done. A job with a blank status is not flagged.
            var invalidCrewList = crewChangeDetailList.Where(x => x.IsSignOn && !x.OffSignerIsOverlapping && !string.IsNullOrWhiteSpace(x.OnSignerServiceId) && ((x.IsTorvalixRequired == true && string.IsNullOrWhiteSpace(x.RelieverTorvalixJobId)) || (!string.IsNullOrWhiteSpace(x.RelieverTorvalixJobId) && !string.IsNullOrWhiteSpace(x.RelieverTorvalixStatusId) && !torvalixCompletedIds.Contains(x.RelieverTorvalixStatusId)))).ToList();
            if (invalidCrewList != null && invalidCrewList.Any())
            {
                bool? isRemarksAdded = null;
                string remarks = null;
                CrewNavParam parameter = new CrewNavParam
                {
                    SaveExecuted = (isConfirmed, result) =>
                    {
                        isRemarksAdded = isConfirmed;
                        remarks = (string)result;
                    }
                };
                VMService.ModuleNavigationService.Crew.NavigateToAddTorvalixMissingRemarksView(NavigationContext, parameter);
                // Polls every 500 ms until the remarks view reports back through SaveExecuted. The
                // await yields between polls, so the UI thread is not blocked while waiting.
                while (isRemarksAdded == null)
                {
                    await Task.Delay(500);
                }
                // One remark text is copied to every flagged row. The method returns true only
                // when the user confirmed with non-blank remarks; cancelling or blank remarks
                // return false.
                if (isRemarksAdded == true && !string.IsNullOrWhiteSpace(remarks) && invalidCrewList != null && invalidCrewList.Any())
                {
                    invalidCrewList.ForEach(x =>
                    {
                        x.RelieverTorvalixMissingRemarks = remarks;
                    });
                    return isValidForTorvalix;
                }
                else
                {
                    return !isValidForTorvalix;
                }

            }
            return isValidForTorvalix;
        }

        private bool CanCancel()
        {
            return true;
        }

        private void Cancel()
        {
            // Closes without saving. Row dirty flags are reset later in Cleanup.
            this.Close();
        }

        private void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            // Lookup callback. It goes through the setter, so every row picks up the new port.
            this.SelectedPort = selectedPort;
        }

        private void UpdateCrewChangeListPortId(PortLookupWrapper selectedPort)
        {
            if (selectedPort != null && selectedPort.Entity != null && CrewChangeList != null)
            {
                foreach (var crewChange in CrewChangeList)
                {
                    crewChange.PortId = selectedPort.Entity.PortIdentifier;
                }
            }
            else
            {
                if (CrewChangeList != null)
                {
                    foreach (var crewChange in CrewChangeList)
                    {
                        crewChange.PortId = null;
                    }
                }
            }
        }

        private void SelectedSignOffReasonChanged(string signOffReasonId)
        {
            // Copies the screen reason into every row, overwriting any reason a row held before.
            if (CrewChangeList != null)
            {
                foreach (var crewChange in CrewChangeList)
                {
                    crewChange.SignOffReasonId = signOffReasonId;
                }
            }
        }

        private void SelectedSignOnReasonChanged(string signOnReasonId)
        {
            // Copies the screen sign-on reason into every row, in the same way as the sign-off
            // reason.
            if (CrewChangeList != null)
            {
                foreach (var crewChange in CrewChangeList)
                {
                    crewChange.SignOnReasonId = signOnReasonId;
                }
            }
        }

        private async void SelectedSignOffDateChanged(DateTime? seledtedSignOffDate)
        {
            // Applies the screen sign-off date to every row. If the user lacks the permission
            // behind this security key, the pay-period check first runs on the rows being signed
            // off or on. The flag stays true when the check does not run; true lets the date
            // apply, and false reverts it.
            bool isRevertSignOffDate = true;
            if(CrewChangeList!=null && !VMService.ModuleService.GetSecurityKey("Crew", "5891A319-3B07-4DB9-89D6-963AE2DF1B0B").Permission)
                isRevertSignOffDate = CheckIfPayPeriodIsClosedOrDateOverlapsWithPayPeriod(CrewChangeList.Where(x => (x.IsSignOff && !string.IsNullOrWhiteSpace(x.OffSignerServiceId)) || (x.IsSignOn && !string.IsNullOrWhiteSpace(x.OnSignerServiceId))).ToList());

            if (!isRevertSignOffDate)
            {
                await Task.Delay(100); //So that the combo Box will refreash after revert
                // The revert writes the backing field and raises the change itself, so neither the
                // setter nor this handler runs again.
                _selectedSignOffDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                RaisePropertyChanged(() => SelectedSignOffDate);
                return;
            }

            if (CrewChangeList != null)
            {
                foreach (var crewChangeDetail in CrewChangeList)
                {
                    crewChangeDetail.SignOffDate = seledtedSignOffDate;
                    if (!crewChangeDetail.OffSignerIsOverlapping)
                    {
                        // Overlap-merged rows keep the sign-on date from the merge. All other rows
                        // sign on the same day the off-signer leaves.
                        crewChangeDetail.SignOnDate = seledtedSignOffDate;
                    }
                    if (seledtedSignOffDate.HasValue)
                    {
                        DateTime selectedSignOffDateValue = Convert.ToDateTime(seledtedSignOffDate);
                        if (!crewChangeDetail.OffSignerIsOverlapping)
                        {
                            // The contract starts before sign-on by the on-signer's travel days.
                            // For example, a date of 10 March with 2 travel days gives a start of
                            // 8 March. A row without travel days starts on the selected date.
                            crewChangeDetail.ContractStartDate = selectedSignOffDateValue.AddDays(-(crewChangeDetail.OnSignerTravelDays ?? 0));
                        }
                    }
                    else
                    {
                        // A cleared date clears contract end on every row, and contract start on
                        // rows that are not overlap merges.
                        crewChangeDetail.ContractEndDate = null;
                        if (!crewChangeDetail.OffSignerIsOverlapping)
                        {
                            crewChangeDetail.ContractStartDate = null;
                        }
                    }
                }
            }
        }

        private async Task FillSignOffReasonList(CancellationToken token)
        {
            // Sign-on reasons are the subset flagged IsValidForSignOn. After a cancellation or an
            // empty result, SignOnReasonList keeps its earlier value.
            AddIsBusy();
            try
            {
                SignOffReasonList = await VMService.DataService.CrewingDataserviceAPI.GetCrewSignOffTypes(token);
            }
            catch (OperationCanceledException)
            {
                //Fails silently
            }
            finally
            {
                RemoveIsBusy();
            }
            if (SignOffReasonList != null && SignOffReasonList.Any())
            {
                SignOnReasonList = SignOffReasonList.Where(x => x.IsValidForSignOn).ToList();
            }
        }

        private void AddValidations()
        {
            // Each rule returns an error message or null. The ContainsKey guards keep a second
            // save from adding the same key again.
            if (!ValidationRules.ContainsKey(EnumsHelper.GetKeyValue(Data.Enumerations.FieldForValidation.SelectedSignOffReason)))
            {
                ValidationRules.Add(EnumsHelper.GetKeyValue(Data.Enumerations.FieldForValidation.SelectedSignOffReason), () =>
                {
                        string errorMessage = null;
                        if (string.IsNullOrWhiteSpace(SelectedSignOffReason))
                        {
                            errorMessage = "Please enter sign-off reason; this field cannot be left blank.";
                        }
                        return errorMessage;
                });
            }
            if (!ValidationRules.ContainsKey(EnumsHelper.GetKeyValue(Data.Enumerations.FieldForValidation.SelectedPort)))
            {
                ValidationRules.Add(EnumsHelper.GetKeyValue(Data.Enumerations.FieldForValidation.SelectedPort), () =>
                {
                    string errorMessage = null;
                    if (SelectedPort == null)
                    {
                        errorMessage = "Please enter location; this field cannot be left blank.";
                    }
                    return errorMessage;
                });
            }
            if (!ValidationRules.ContainsKey(EnumsHelper.GetKeyValue(Data.Enumerations.FieldForValidation.SelectedSignOffDate)))
            {
                ValidationRules.Add(EnumsHelper.GetKeyValue(Data.Enumerations.FieldForValidation.SelectedSignOffDate), () =>
                {
                    string errorMessage = null;
                    if (SelectedSignOffDate == null)
                    {
                        errorMessage = "Please enter crew change date; this field cannot be left blank.";
                    }
                    return errorMessage;
                });
            }
        }

        private async Task GetVesselConfigDetailsAsync(CancellationToken token)
        {
            // A missing or cancelled config result turns SkipPreJoiningChecksForCrewChange off, so
            // the full checks apply.
            AddIsBusy();
            try
            {
                VesselConfigDetail = await VMService.DataService.SSCrewingAPI.GetCrewListVesselConfigByVesId(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
                //Fails silently
            }
            finally
            {
                RemoveIsBusy();
            }
            SkipPreJoiningChecksForCrewChange = VesselConfigDetail != null && VesselConfigDetail.CrewChangeSkipPreJoinChecks;
        }
        #endregion << Private >>

        #region << IDispose >>

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_crewChangeList!=null)
            {
                // Row dirty flags are cleared before the rows are dropped.
                _crewChangeList.ToList().ForEach(x => x.ClearIsDirty());
                _crewChangeList.Clear();
                _crewChangeList.Cleanup();
                _crewChangeList = null;
            }

            if (SelectedCrewChange!=null)
            {
                SelectedCrewChange = null;
            }

            if (VesselPort != null)
            {
                VesselPort.Cleanup();
                VesselPort = null;
            }

            if (SelectedPort != null)
            {
                SelectedPort = null;
            }

            if (SignOffReasonList != null)
            {
                SignOffReasonList.Clear();
                SignOffReasonList = null;
            }

            if (SignOnReasonList != null)
            {
                SignOnReasonList.Clear();
                SignOnReasonList = null;
            }

            if (ContractLengthUnits != null)
            {
                ContractLengthUnits.Clear();
                ContractLengthUnits = null;
            }

            if (_refreshAfterSave != null)
            {
                _refreshAfterSave = null;
            }

            _crewChangeWarningMessage = null;

            LSACountExceedWarningMessage = null;

            // Dropping the commands means a later access would create fresh ones.
            _saveCommand = null;

            _cancelCommand = null;

            _crewChangeSelectedItemChangedCommand = null;

            if (NavigationContext != null)
            {
                // Removes the handler added in Initialise.
                NavigationContext.IsBusyChanged -= OnNavigationContextIsBusyChanged;
            }

            base.Cleanup();
        }

        #endregion << IDispose >>
        #endregion << Methods >>
    }

    #endregion << Class CrewChangeViewModel >>

    #endregion
}

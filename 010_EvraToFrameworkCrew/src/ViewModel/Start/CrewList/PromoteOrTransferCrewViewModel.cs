/*
 * Drives a screen that moves one or more crew members from berths on a source vessel to a vacancy
 * on a target vessel, with an optional reliever signed on at the source and the target berth's
 * current holder signed off. RefreshAsync reads the caller's parameters, loads the source vessel
 * config, the sign-off reasons and the source rows into CrewChangeList, and then resolves the user
 * type. Picking a target vessel loads its crew count and berth access rights. Picking a vacancy
 * loads the target berth into CrewOnSignerList. Save then walks a chain of checks and confirmation
 * dialogs, each continuing only on the expected answer, before TransferCrew builds one request
 * list and sends it to the crewing data service. Both lists, the transfer date, the port and the
 * access flags are shared state that every step reads.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using CrewSourceTable = EvraTo.Framework.Crew.ViewModel.Data.CrewSourceTable;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Navigation view model for the transfer screen. All server calls pass through the base
    /// class's busy counter (AddIsBusy/RemoveIsBusy) and its current cancellation token.
    /// </summary>
    public class PromoteOrTransferCrewViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// True only while RefreshAsync runs. SelectedTransferDateChanged reads it to back-date
        /// sign-off dates during the first load only.
        /// </summary>
        private bool _isInitialLoad;

        /// <summary>
        /// Berths picked on the source vessel, passed in by the caller. The first entry's
        /// CrewServiceId filters the loaded rows, and its SvlId is passed back through the save
        /// callback.
        /// </summary>
        private List<CrewListDetail> _selectedBerths;

        private string _sourceVesselName;

        private string _sourceVesselId;

        private User _user;
        /// <summary>
        /// Caller-supplied callback run after a successful save. It receives the source berth SvlId
        /// and, only for a transfer within the same vessel, the target berth SvlId, otherwise null.
        /// </summary>
        private Action<string, string> _crewTransferSaveAction;
        /// <summary>
        /// Chooses the DP or the B2B key for SetDPLocation on every request. It stays at its
        /// default when the parameter is missing or its id does not match a value.
        /// </summary>
        private CrewChangeTransferSource _crewChangeTransferSource;

        /// <summary>
        /// Config of the source vessel. It stays null when no vessel id was passed or the call was
        /// cancelled, and every reader checks for null.
        /// </summary>
        private CrewListVesselConfigDetail _vesselConfigDetail;
        /// <summary>
        /// Rows for the crew being transferred off the source vessel, each of which may carry a
        /// reliever (on-signer) for the emptied berth.
        /// </summary>
        private SpecialisedObservableCollection<CrewChangeDetailViewModel> _crewChangeList;
        /// <summary>
        /// Rows for the target berth. GetCrewChangeDetails always fills it with exactly one row,
        /// and the current holder of that berth is the off-signer.
        /// </summary>
        private SpecialisedObservableCollection<CrewChangeDetailViewModel> _crewOnSignerList;
        private PortLookupControlViewModel _vesselPort;
        private PortLookupWrapper _selectedPort;
        private List<CrewSignOffTypeDetails> _signOffReasonList;
        private List<CrewSignOffTypeDetails> _transferReasonList;
        private List<Lookup> _contractLengthUnits;
        private DateTime? _selectedTransferDate;
        private BerthRankLookupControlViewModel _vacancyList;
        private BerthSummaryDetailViewModel _selectedVacancy;
        private CrewUserVesselLookupControlViewModel _vesselDetailLookup;
        private string _vesselId;
        private VesselDetails _selectedVessel;
        private string _crewChangeWarningMessage;
        /// <summary>
        /// The source and target crew counts come from the vessel summary. The *Updated values hold
        /// the projected onboard count shown in the warning, and they are 0 whenever the matching
        /// warning is hidden.
        /// </summary>
        private int _sourceVesselCrewOnBoardCount;
        private int _sourceVesselCrewLSACount;
        private int _targetVesselCrewOnBoardCount;
        private int _targetVesselCrewLSACount;
        private int _sourceVesselCrewOnBoardCountUpdated;
        private bool _isSourceLSACountExceedWarningMessageVisible;
        private int _targetVesselCrewOnBoardCountUpdated;
        private bool _isTargetLSACountExceedWarningMessageVisible;
        private bool _isUserClient;
        private bool _isUserTPA;
        /// <summary>
        /// Per-berth planning and crew-change rights for the selected target vessel. These are
        /// fetched only for TPA or client users. The list is null otherwise and is reset on every
        /// vessel change.
        /// </summary>
        private List<UserBerthAccessRights> _userBerthAccessRightsList;
        private bool _isValidRanks = true;
        /// <summary>
        /// True when the first transferred row's rank differs from the selected vacancy's rank. It
        /// controls the temporary-rank column and blocks the wage-reuse prompt in TransferCrew.
        /// </summary>
        private bool _isRankMismatch;
        private RelayCommand _saveCommand;
        private RelayCommand<CrewChangeDetailViewModel> _crewChangeSelectedItemChangedCommand;
        /// <summary>
        /// Copied from the source vessel config. It is sent with the crew change request and, when
        /// false, it makes each row take its crew lock from the config.
        /// </summary>
        private bool _skipPreJoiningChecksForCrewChange;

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

        public SpecialisedObservableCollection<CrewChangeDetailViewModel> CrewOnSignerList
        {
            get
            {
                return _crewOnSignerList;
            }
            set
            {
                Set(() => CrewOnSignerList, ref _crewOnSignerList, value);
            }
        }

        public PortLookupControlViewModel VesselPort
        {
            get
            {
                return _vesselPort;
            }

            set
            {
                Set(() => VesselPort, ref _vesselPort, value);
            }
        }

        /// <summary>
        /// Setting the port pushes its identifier onto every row of both lists, or clears the
        /// identifier when the port is null.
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
                UpdateCrewChangeListPortId(value);
            }
        }

        public List<CrewSignOffTypeDetails> SignOffReasonList
        {
            get
            {
                return _signOffReasonList;
            }

            set
            {
                Set(() => SignOffReasonList, ref _signOffReasonList, value);
            }
        }

        public List<CrewSignOffTypeDetails> TransferReasonList
        {
            get
            {
                return _transferReasonList;
            }

            set
            {
                Set(() => TransferReasonList, ref _transferReasonList, value);
            }
        }

        public List<Lookup> ContractLengthUnits
        {
            get
            {
                return _contractLengthUnits;
            }

            set
            {
                Set(() => ContractLengthUnits, ref _contractLengthUnits, value);
            }
        }

        public DateTime? SelectedTransferDate
        {
            get
            {
                return _selectedTransferDate;
            }

            set
            {
                // Rejects a date earlier than the first row's OffSignerSignOnDate. The value is
                // not stored, so the old date stays, and the date handler does not run. If that
                // sign-on date is null, the lifted comparison is false and the date is accepted.
                if (value != null && value.HasValue && CrewChangeList != null && CrewChangeList.Any() && value.Value < CrewChangeList.FirstOrDefault()?.OffSignerSignOnDate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Service start date cannot be greater than service end date. Please verify the date of transfer.");
                    return;
                }

                Set(() => SelectedTransferDate, ref _selectedTransferDate, value);
                // Runs after the new value is stored, so the handler and any validation see the
                // same date.
                SelectedTransferDateChanged(value);
            }
        }

        public BerthRankLookupControlViewModel VacancyList
        {
            get
            {
                return _vacancyList;
            }

            set
            {
                Set(() => VacancyList, ref _vacancyList, value);
            }
        }

        public BerthSummaryDetailViewModel SelectedVacancy
        {
            get
            {
                return _selectedVacancy;
            }

            set
            {
                // Set returns true only on a real change, so reselecting the same vacancy does not
                // reload it. The load runs without being awaited, and the setter returns before it
                // finishes.
                if (Set(() => SelectedVacancy, ref _selectedVacancy, value))
                {
                    var task = OnSelectedVacancyChangedAsync();
                }
            }
        }

        public CrewUserVesselLookupControlViewModel VesselDetailLookup
        {
            get
            {
                return _vesselDetailLookup;
            }

            set
            {
                Set(() => VesselDetailLookup, ref _vesselDetailLookup, value);
            }
        }

        public string VesselId
        {
            get
            {
                return _vesselId;
            }

            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        public VesselDetails SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }

            set
            {
                // A vessel change keeps VesselId in step for its validation rule, clears the first
                // row's temporary-rank flag and marks the screen dirty.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    VesselId = SelectedVessel?.VesselId;
                    ResetTempRankFlag();
                    AddIsDirty();
                }
            }
        }

        public bool IsValidRanks
        {
            get
            {
                return _isValidRanks;
            }

            set
            {
                Set(() => IsValidRanks, ref _isValidRanks, value);
            }
        }

        public string CrewChangeWarningMessage
        {
            get
            {
                return _crewChangeWarningMessage;
            }

            set
            {
                Set(() => CrewChangeWarningMessage, ref _crewChangeWarningMessage, value);
            }
        }

        public int SourceVesselCrewOnBoardCount
        {
            get
            {
                return _sourceVesselCrewOnBoardCount;
            }

            set
            {
                Set(() => SourceVesselCrewOnBoardCount, ref _sourceVesselCrewOnBoardCount, value);
            }
        }

        public int SourceVesselCrewLSACount
        {
            get
            {
                return _sourceVesselCrewLSACount;
            }

            set
            {
                Set(() => SourceVesselCrewLSACount, ref _sourceVesselCrewLSACount, value);
            }
        }

        public int TargetVesselCrewOnBoardCount
        {
            get
            {
                return _targetVesselCrewOnBoardCount;
            }

            set
            {
                Set(() => TargetVesselCrewOnBoardCount, ref _targetVesselCrewOnBoardCount, value);
            }
        }

        public int TargetVesselCrewLSACount
        {
            get
            {
                return _targetVesselCrewLSACount;
            }

            set
            {
                Set(() => TargetVesselCrewLSACount, ref _targetVesselCrewLSACount, value);
            }
        }

        public int SourceVesselCrewOnBoardCountUpdated
        {
            get
            {
                return _sourceVesselCrewOnBoardCountUpdated;
            }

            set
            {
                Set(() => SourceVesselCrewOnBoardCountUpdated, ref _sourceVesselCrewOnBoardCountUpdated, value);
            }
        }

        public bool IsSourceLSACountExceedWarningMessageVisible
        {
            get
            {
                return _isSourceLSACountExceedWarningMessageVisible;
            }

            set
            {
                Set(() => IsSourceLSACountExceedWarningMessageVisible, ref _isSourceLSACountExceedWarningMessageVisible, value);
            }
        }


        public int TargetVesselCrewOnBoardCountUpdated
        {
            get
            {
                return _targetVesselCrewOnBoardCountUpdated;
            }

            set
            {
                Set(() => TargetVesselCrewOnBoardCountUpdated, ref _targetVesselCrewOnBoardCountUpdated, value);
            }
        }

        public bool IsTargetLSACountExceedWarningMessageVisible
        {
            get
            {
                return _isTargetLSACountExceedWarningMessageVisible;
            }

            set
            {
                Set(() => IsTargetLSACountExceedWarningMessageVisible, ref _isTargetLSACountExceedWarningMessageVisible, value);
            }
        }

        public bool IsUserClient
        {
            get
            {
                return _isUserClient;
            }

            set
            {
                Set(() => IsUserClient, ref _isUserClient, value);
            }
        }

        public bool IsUserTPA
        {
            get
            {
                return _isUserTPA;
            }

            set
            {
                Set(() => IsUserTPA, ref _isUserTPA, value);
            }
        }

        public bool IsRankMismatch
        {
            get
            {
                return _isRankMismatch;
            }

            set
            {
                // IsShowTempRankColumn has no backing field, so its change has to be raised by
                // hand whenever one of its inputs changes.
                if (Set(() => IsRankMismatch, ref _isRankMismatch, value))
                {
                    RaisePropertyChanged(() => IsShowTempRankColumn);
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily. RaiseCommandChanges calls RaiseCanExecuteChanged on it so the
                // bound control asks CanSave again.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }


        public RelayCommand<CrewChangeDetailViewModel> CrewChangeSelectedItemChangedCommand
        {
            get
            {
                return _crewChangeSelectedItemChangedCommand ?? (_crewChangeSelectedItemChangedCommand = new RelayCommand<CrewChangeDetailViewModel>(CrewChangeListSelectedItemChanged));
            }
        }

        /// <summary>
        /// The temporary-rank column shows only when the source vessel config enables temporary
        /// ranks and the source and target ranks differ. GetVesselConfigDetailsAsync and the
        /// IsRankMismatch setter raise this property's change.
        /// </summary>
        public bool IsShowTempRankColumn
        {
            get
            {
                return _vesselConfigDetail != null && _vesselConfigDetail.IsTemporaryRankEnabled && IsRankMismatch;
            }
        }

        public bool SkipPreJoiningChecksForCrewChange
        {
            get
            {
                return _skipPreJoiningChecksForCrewChange;
            }

            set
            {
                Set(() => SkipPreJoiningChecksForCrewChange, ref _skipPreJoiningChecksForCrewChange, value);
            }
        }

        #region Constructor
        /// <summary>
        /// Sets the title and icon through the base constructor. Outside design mode, Initialise is
        /// not called from here.
        /// </summary>
        public PromoteOrTransferCrewViewModel()
            : base("Transfer Crew", "Transfer Crew", new ResourceIcon("CrewChangeGeometry"))
        {
            ShowTransparentBackground = true;

            // In the designer, sample lookups, one sample row, one sign-off reason and today's
            // date are filled in so the view has data to render.
            if (IsInDesignMode)
            {
                Initialise();
                GetCrewChangeList();
                SignOffReasonList = new List<CrewSignOffTypeDetails> { new CrewSignOffTypeDetails { Description = "End Of Contract - EOC", Identifier = "1" } };
                SelectedTransferDate = DateTime.Today;
            }
        }
        #endregion

        #region Logic

        #region base method

        /// <summary>
        /// Builds the vessel, port and vacancy lookups with callbacks into this class, empty row
        /// lists, the contract length units and the validation rules. Cleanup undoes the
        /// IsBusyChanged subscription.
        /// </summary>
        protected override void Initialise()
        {
            VesselDetailLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true) { AllowLookup = true };
            CrewChangeList = new SpecialisedObservableCollection<CrewChangeDetailViewModel>();
            CrewOnSignerList = new SpecialisedObservableCollection<CrewChangeDetailViewModel>();

            VesselPort = new PortLookupControlViewModel(NavigationContext, null, null, SelectedPortChanged);
            VacancyList = new BerthRankLookupControlViewModel(NavigationContext, SelectedVacancyChanged);

            GetContractLengthUnits();
            AddValidations();

            if (NavigationContext != null)
            {
                // Busy changes of the context affect CanClose and the save button, so commands are
                // re-queried on each change.
                NavigationContext.IsBusyChanged += OnNavigationContextIsBusyChanged;
            }
        }

        /// <inheritdoc />
        public override async Task RefreshAsync(object parameter)
        {
           // Set before any awaits so that the transfer date assigned later in this method
           // back-dates the sign-off dates.
           _isInitialLoad = true;
           var parameterDictionary = parameter as Dictionary<string, object>;

            if (parameterDictionary != null)
            {
                // VesselName, SelectedBerths and VesselId are read with the indexer, so the caller
                // must supply all three keys. The optional keys are checked with ContainsKey
                // first.
                var vesselName = parameterDictionary["VesselName"] as string;

                if (!string.IsNullOrWhiteSpace(vesselName))
                {
                    _sourceVesselName = vesselName;
                }

                if (parameterDictionary.ContainsKey("CrewTransferSaveAction"))
                {
                    _crewTransferSaveAction = parameterDictionary["CrewTransferSaveAction"] as Action<string, string>;
                }

                // The transfer source arrives as an id string and becomes the enum value only when
                // EnumsHelper accepts it. Otherwise the default is used.
                if (parameterDictionary.ContainsKey("crewChangeTransferSource") && parameterDictionary["crewChangeTransferSource"] is string && !string.IsNullOrWhiteSpace(parameterDictionary["crewChangeTransferSource"] as string))
                {
                    _crewChangeTransferSource = EnumsHelper.HasValidEnumById<CrewChangeTransferSource>(parameterDictionary["crewChangeTransferSource"] as string)
                        ? EnumsHelper.GetEnumById<CrewChangeTransferSource>(parameterDictionary["crewChangeTransferSource"] as string)
                        : default(CrewChangeTransferSource);
                }

                _selectedBerths = parameterDictionary["SelectedBerths"] as List<CrewListDetail>;
                _sourceVesselId = parameterDictionary["VesselId"] as string;

                if (!string.IsNullOrWhiteSpace(_sourceVesselId))
                {
                    // The config is loaded before the rows, because the skip-pre-joining flag it
                    // sets is sent with the crew change request.
                    await GetVesselConfigDetailsAsync(GetCurrentCancellationToken());
                }

                if (_selectedBerths != null && _selectedBerths.Any())
                {
                    // The sign-off reasons, and the transfer reasons filtered from them, are
                    // loaded before the rows that reference them.
                    await FillSignOffReasonList(CreateCurrentCancelationToken());

                    // Several selected berths can share an SvlId, so duplicates are removed before
                    // the call.
                    var berthIdList = _selectedBerths.Select(x => x.SvlId).Distinct().ToList();

                    await GetCrewChangeDetails(berthIdList, true);
                    // Assigned after the rows exist so the date handler can stamp TransferDate,
                    // SignOffDate and the sign-on dates onto them.
                    SelectedTransferDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                }

                // Rows loaded above may already be dirty, so the save button is refreshed here.
                RaiseCommandChanges();

                if (CrewOnSignerList != null && CrewOnSignerList.Any())
                {
                    // Called after loading so that the values set while loading come before each
                    // row's start mark.
                    CrewOnSignerList.ToList().ForEach(crew => crew.SetStartMarkDirty());
                }

                if (!string.IsNullOrWhiteSpace(_sourceVesselId))
                {
                    // Loads the source vessel's LSA and onboard counts. This can show the source
                    // warning before any target is picked.
                    await Task.WhenAll(
                        GetVesselSummaryDetailsAsync(_sourceVesselId, true, GetCurrentCancellationToken()));
                }

                // When pre-joining checks are not skipped, each row applies the crew lock from the
                // source vessel config.
                if (!SkipPreJoiningChecksForCrewChange)
                {
                    CrewChangeList.ForEach(item =>
                    {
                        if (item != null)
                        {
                            item.SetCrewLockFromVesselConfigDetails(_vesselConfigDetail);
                        }
                    });
                }

                if (CrewChangeList != null && CrewChangeList.Any())
                {
                    // IsInitialLoadDone is set last, after the start mark, for every transferred
                    // row.
                    CrewChangeList.ToList().ForEach(crew => crew.SetStartMarkDirty());
                    CrewChangeList.ToList().ForEach(crew => crew.IsInitialLoadDone = true);
                }

                // The user is fetched before the user type, because FetchUserType reads _user.
                // Access rights for a target vessel depend on the flags set here.
                await GetCurrentUser();
                await FetchUserType();
            }

            // Reset even when no parameter dictionary was passed, so later transfer date changes
            // no longer back-date sign-off.
            _isInitialLoad = false;
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <inheritdoc />
        public override bool CanClose()
        {
            // Closing is refused while a server call is in progress or when there is no navigation
            // context.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        #endregion

        /// <summary>
        /// Asks the crewing service which of the given source record ids have screen field columns
        /// for the wage-scale header table. The result is null if the call is cancelled.
        /// GetCrewChangeDetails uses it to lock externally sourced service records.
        /// </summary>
        public async Task<List<CrewScreenFieldColumnDetail>> GetCrewScreenFieldColumnAsync(List<string> sourceIds, CancellationToken token)
        {
            List<CrewScreenFieldColumnDetail> crewScreenFieldColumnDetails = null;
            AddIsBusy();

            try
            {
                crewScreenFieldColumnDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(new CrewScreenFieldColumnRequest { SourceIds = sourceIds, TableNames = new List<string> { EnumMetadataExtensions.GetCachedKey(CrewSourceTable.CrewWageScaleHeader) } }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return crewScreenFieldColumnDetails;
        }

        private void OnNavigationContextIsBusyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs the warning recalculation without awaiting it, so the command returns at once.
        /// </summary>
        private void CrewChangeListSelectedItemChanged(CrewChangeDetailViewModel selectedItem)
        {
            var task = SetLSACountExceedWarningMessageOnSelectedItemChanged();
        }

        /// <summary>
        /// Recomputes the source LSA warning after a row selection changes. It counts every row
        /// marked IsSignOn as an arrival and always counts one departure, the transferred crew. For
        /// example, with LSA 20, 20 on board and one reliever, 1 + 20 − 1 = 20 ≥ 20, so the warning
        /// shows with 20.
        /// </summary>
        private async Task SetLSACountExceedWarningMessageOnSelectedItemChanged()
        {
            // Waits 600 ms before reading IsSignOn, so the recalculation sees the value the row
            // holds after that delay.
            await Task.Delay(600);

            if (SourceVesselCrewLSACount != 0 && CrewChangeList != null && CrewChangeList.Any())
            {
                var signOnCount = CrewChangeList.Where(x => x.IsSignOn).Count();
                var signOffCount = 1;

                // A count equal to the LSA count already warns. That matches the message's "LSA
                // count minus 1 berth reserved for the pilot".
                if (signOnCount + SourceVesselCrewOnBoardCount - signOffCount >= SourceVesselCrewLSACount)
                {
                    IsSourceLSACountExceedWarningMessageVisible = true;
                    SourceVesselCrewOnBoardCountUpdated = signOnCount + SourceVesselCrewOnBoardCount - signOffCount;
                }
                else
                {
                    IsSourceLSACountExceedWarningMessageVisible = false;
                    SourceVesselCrewOnBoardCountUpdated = 0;
                }
            }
            else
            {
                IsSourceLSACountExceedWarningMessageVisible = false;
                SourceVesselCrewOnBoardCountUpdated = 0;
            }
        }

        /// <summary>
        /// Loads the images and onboard details of all rows in parallel and completes when every
        /// row has finished. An empty or null list does nothing.
        /// </summary>
        private async Task FetchImagesAndOnboardDetailsAsync(List<CrewChangeDetailViewModel> crewList, CancellationToken token)
        {
            if (crewList != null && crewList.Any())
            {
                await Task.WhenAll(crewList.Select(crew => crew.InitImagesAndOnboardDetailsAsync(token)).ToArray());
            }
        }

        /// <summary>
        /// Adds one sample row. Only the design-mode branch of the constructor calls it.
        /// </summary>
        private void GetCrewChangeList()
        {
            CrewChangeList.Add(new CrewChangeDetailViewModel
            {
                Entity = new CrewChangeDetail
                {
                    BerthRankShortCode = "Master",
                    OnSignerFirstName = "Jorin1",
                    OnSignerLastName = "HALVERS",
                    OnSignerNationality = "FRA",
                    OffSignerFirstName = "MARTEN",
                    OffSignerLastName = "KLOE",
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
                    OnSignerTravelDays = 2,
                    OverlapDays = 15,
                    SignOffDate = DateTime.Today,
                    SignOnDate = DateTime.Today,
                    SignOffReasonId = "000001",
                    OffSignerServiceId = "SRVC0008487",
                    OnSignerServiceId = "SRVC0008487"
                },
                IsRankConflict = true
            });
        }

        /// <summary>
        /// Builds one lookup per ContractLengthUnit value, with the enum's key value as the
        /// identifier and its description as the text.
        /// </summary>
        private void GetContractLengthUnits()
        {
            ContractLengthUnits = new List<Lookup>();

            foreach (ContractLengthUnit value in EnumsHelper.GetValues<ContractLengthUnit>())
            {
                ContractLengthUnits.Add(new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(value),
                    Description = EnumsHelper.GetDescription(value)
                });
            }
        }

        private void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            SelectedPort = selectedPort;
        }

        /// <summary>
        /// A vacancy without an SvlId is treated as no vacancy, so OnSelectedVacancyChangedAsync
        /// clears the target rows instead of loading them.
        /// </summary>
        private void SelectedVacancyChanged(BerthSummaryDetailViewModel selectedVacancy)
        {
            if (selectedVacancy != null && !string.IsNullOrWhiteSpace(selectedVacancy.SvlId))
            {
                SelectedVacancy = selectedVacancy;
            }
            else
            {
                SelectedVacancy = null;
            }
        }

        /// <summary>
        /// Writes the chosen port identifier onto every row of both lists, or nulls it on each row
        /// when the port or its entity is missing. Nothing happens if either list is null.
        /// </summary>
        private void UpdateCrewChangeListPortId(PortLookupWrapper selectedPort)
        {
            if (selectedPort != null && selectedPort.Entity != null && CrewOnSignerList != null && CrewChangeList != null)
            {
                foreach (CrewChangeDetailViewModel item in CrewOnSignerList)
                {
                    item.PortId = selectedPort.Entity.PortIdentifier;
                }

                foreach (CrewChangeDetailViewModel item in CrewChangeList)
                {
                    item.PortId = selectedPort.Entity.PortIdentifier;
                }
            }
            else
            {
                if (CrewOnSignerList != null && CrewChangeList != null)
                {
                    foreach (CrewChangeDetailViewModel item in CrewOnSignerList)
                    {
                        item.PortId = null;
                    }

                    foreach (CrewChangeDetailViewModel item in CrewChangeList)
                    {
                        item.PortId = null;
                    }
                }
            }
        }

        /// <summary>
        /// Spreads the transfer date onto every row. On transferred rows it sets TransferDate, and
        /// during the first load it sets SignOffDate to the day before. Non-overlapping rows also
        /// get SignOnDate and the contract start. For example, 10 March gives SignOffDate 9 March
        /// on first load. Target rows get both dates as given, including null.
        /// </summary>
        private void SelectedTransferDateChanged(DateTime? seledtedSignOffDate)
        {
            if (CrewChangeList != null)
            {
                foreach (CrewChangeDetailViewModel item in CrewChangeList)
                {
                    if (seledtedSignOffDate != null && seledtedSignOffDate.HasValue)
                    {
                        item.TransferDate = seledtedSignOffDate.Value;
                    }

                    if (_isInitialLoad && seledtedSignOffDate != null && seledtedSignOffDate.HasValue)
                    {
                        item.SignOffDate = seledtedSignOffDate.Value.AddDays(-1);
                    }

                    // Overlapping rows keep their own sign-on date. Only a reliever that replaces
                    // the crew on the same day is moved to the transfer date.
                    if (!item.OffSignerIsOverlapping)
                    {
                        item.SignOnDate = seledtedSignOffDate;
                    }

                    if (seledtedSignOffDate != null && seledtedSignOffDate.HasValue)
                    {
                        DateTime signOnDate = Convert.ToDateTime(seledtedSignOffDate);

                        if (!item.OffSignerIsOverlapping)
                        {
                            // The reliever's contract starts earlier by its travel days, counted
                            // back from the transfer date. For example, 10 March with 2 travel
                            // days gives 8 March. A null OnSignerTravelDays counts as zero days.
                            item.ContractStartDate = signOnDate.AddDays(-item.OnSignerTravelDays.GetValueOrDefault());
                        }
                    }
                    else
                    {
                        // A cleared date also clears the contract end, and for non-overlapping
                        // rows the contract start, so no dates are left from the previous value.
                        item.ContractEndDate = null;

                        if (!item.OffSignerIsOverlapping)
                        {
                            item.ContractStartDate = null;
                        }
                    }
                }
            }

            // The target berth's holder is signed off, and the slot is taken, on the transfer date
            // itself.
            if (CrewOnSignerList != null && CrewOnSignerList.Any())
            {
                foreach (CrewChangeDetailViewModel item in CrewOnSignerList)
                {
                    item.SignOffDate = seledtedSignOffDate;
                    item.SignOnDate = seledtedSignOffDate;
                }
            }
        }

        /// <summary>
        /// Loads all sign-off types. The transfer reasons are the subset marked valid for transfer,
        /// and they keep their previous value when the list is empty or the call is cancelled.
        /// </summary>
        private async Task FillSignOffReasonList(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                SignOffReasonList = await VMService.DataService.CrewingDataserviceAPI.GetCrewSignOffTypes(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (SignOffReasonList != null && SignOffReasonList.Any())
            {
                TransferReasonList = SignOffReasonList.Where(x => x.IsValidForTransfer).ToList();
            }
        }

        /// <summary>
        /// Loads a vessel's LSA and onboard counts and sets the warning for either the source or
        /// the target side. On the source side the transferred crew leaves, so one is subtracted.
        /// For example, LSA 20 with 21 on board gives 20 ≥ 20, and the warning shows with 20.
        /// </summary>
        private async Task GetVesselSummaryDetailsAsync(string vesselId, bool isForSourceVessel, CancellationToken token)
        {
            // The target values are zeroed before the call so that a cancelled or empty response
            // leaves no counts from the previous vessel. The source values are not reset.
            if (!isForSourceVessel)
            {
                TargetVesselCrewLSACount = 0;
                TargetVesselCrewOnBoardCount = 0;
                IsTargetLSACountExceedWarningMessageVisible = false;
                TargetVesselCrewOnBoardCountUpdated = 0;
            }

            CrewListVesselSummary crewListVesselSummary = null;
            AddIsBusy();

            try
            {
                crewListVesselSummary = await VMService.DataService.CrewingDataserviceAPI.GetVesselSummary(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (crewListVesselSummary != null)
            {
                if (isForSourceVessel)
                {
                    SourceVesselCrewLSACount = crewListVesselSummary.VesselLSACrewCount.GetValueOrDefault();
                    SourceVesselCrewOnBoardCount = crewListVesselSummary.NumberOfCrewOnBoard.GetValueOrDefault();

                    // The source warning is only ever turned on here. It is turned off elsewhere,
                    // when a row selection changes.
                    if (SourceVesselCrewLSACount != 0 &&
                        (SourceVesselCrewOnBoardCount - 1) >= SourceVesselCrewLSACount)
                    {
                        IsSourceLSACountExceedWarningMessageVisible = true;
                        SourceVesselCrewOnBoardCountUpdated = SourceVesselCrewOnBoardCount - 1;
                    }
                }
                else
                {
                    TargetVesselCrewLSACount = crewListVesselSummary.VesselLSACrewCount.GetValueOrDefault();
                    TargetVesselCrewOnBoardCount = crewListVesselSummary.NumberOfCrewOnBoard.GetValueOrDefault();

                    if (TargetVesselCrewLSACount != 0)
                    {
                        // On the target side one arrival is always assumed, the transferred crew.
                        // One departure is counted only when target rows already exist. For
                        // example, LSA 20, 19 on board and no target rows gives 1 + 19 − 0 = 20 ≥
                        // 20, so the warning shows.
                        var signOnCount = 1;

                        int signOffCount = (CrewOnSignerList != null && CrewOnSignerList.Any() ? 1 : 0);

                        if (signOnCount != 0 && (signOnCount + TargetVesselCrewOnBoardCount - signOffCount) >= TargetVesselCrewLSACount)
                        {
                            IsTargetLSACountExceedWarningMessageVisible = true;
                            TargetVesselCrewOnBoardCountUpdated = signOnCount + TargetVesselCrewOnBoardCount - signOffCount;
                        }
                        else
                        {
                            IsTargetLSACountExceedWarningMessageVisible = false;
                            TargetVesselCrewOnBoardCountUpdated = 0;
                        }
                    }
                    else
                    {
                        IsTargetLSACountExceedWarningMessageVisible = false;
                        TargetVesselCrewOnBoardCountUpdated = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Only the first transferred row's temporary-rank flag is cleared, since a new target
        /// vessel or vacancy needs a new rank decision.
        /// </summary>
        private void ResetTempRankFlag()
        {
            if (CrewChangeList != null && CrewChangeList.Any())
            {
                var firstCrew = CrewChangeList.First();

                firstCrew.IsRankTemporary = false;
            }
        }

        /// <summary>
        /// Loads the berth behind a newly picked vacancy into CrewOnSignerList, recomputes the
        /// target LSA warning and compares ranks. A null vacancy empties the target rows and hides
        /// the warning, and then returns early.
        /// </summary>
        private async Task OnSelectedVacancyChangedAsync()
        {
            if (SelectedVacancy == null)
            {
                CrewOnSignerList.Clear();
                IsTargetLSACountExceedWarningMessageVisible = false;
                TargetVesselCrewOnBoardCountUpdated = 0;

                return;
            }

            // Users without planning rights on this berth get an alert, and the vacancy lookup is
            // cleared instead of loading the berth.
            var hasAccess = CheckUserHasPlanRelieverAccess();

            if (hasAccess)
            {
                var berthIdList = new List<string> { SelectedVacancy.SvlId };
                await GetCrewChangeDetails(berthIdList, false);

                if (TargetVesselCrewLSACount != 0)
                {
                    var signOnCount = 1;
                    // A departure is counted only when the loaded berth has a current holder. For
                    // example, an empty berth on a vessel with LSA 20 and 19 on board gives 1 + 19
                    // − 0 = 20, and the warning shows.
                    var signOffCount = CrewOnSignerList != null && CrewOnSignerList.Any(x => !string.IsNullOrEmpty(x.OffSignerCrewId)) ? 1 : 0;

                    if (signOnCount != 0 && (signOnCount + TargetVesselCrewOnBoardCount - signOffCount) >= TargetVesselCrewLSACount)
                    {
                        IsTargetLSACountExceedWarningMessageVisible = true;
                        TargetVesselCrewOnBoardCountUpdated = signOnCount + TargetVesselCrewOnBoardCount - signOffCount;
                    }
                    else
                    {
                        IsTargetLSACountExceedWarningMessageVisible = false;
                        TargetVesselCrewOnBoardCountUpdated = 0;
                    }
                }
                else
                {
                    IsTargetLSACountExceedWarningMessageVisible = false;
                    TargetVesselCrewOnBoardCountUpdated = 0;
                }
            }
            else
            {
                VacancyList?.Clear();
                VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
            }

            // Runs even when access was denied. The first transferred row's rank is compared with
            // the vacancy's rank, and the temporary-rank flag is cleared so the user chooses
            // again.
            if (CrewChangeList != null && CrewChangeList.Any())
            {
                string sourceRankId = CrewChangeList.FirstOrDefault().BerthRankId;
                string destinationRankId = SelectedVacancy.RankId;

                CrewChangeList.First().IsRankTemporary = false;
                IsRankMismatch = !object.Equals(sourceRankId, destinationRankId);
            }
        }

        /// <summary>
        /// TPA and client users need a fetched rights entry for this berth with planning access.
        /// Other users rely on the vacancy's own planning-cell flag. With no vacancy the result is
        /// false.
        /// </summary>
        public bool CheckUserHasPlanRelieverAccess()
        {
            if (SelectedVacancy == null)
            {
                return false;
            }

            if (IsUserTPA || IsUserClient)
            {
                return _userBerthAccessRightsList != null && _userBerthAccessRightsList.Any(x => x.BerthId == SelectedVacancy.SvlId && x.HasPlanningAccess);
            }
            else
            {
                return SelectedVacancy.IsUserHavePlanningCellAccess;
            }
        }

        /// <summary>
        /// Loads the source vessel config and then raises the temp-rank column visibility, which
        /// depends on it. The skip flag ends false when the config could not be loaded.
        /// </summary>
        private async Task GetVesselConfigDetailsAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _vesselConfigDetail = await VMService.DataService.SSCrewingAPI.GetCrewListVesselConfigByVesId(_sourceVesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            RaisePropertyChanged(() => IsShowTempRankColumn);

            SkipPreJoiningChecksForCrewChange = _vesselConfigDetail != null && _vesselConfigDetail.CrewChangeSkipPreJoinChecks;
        }

        /// <summary>
        /// Registers one rule each for the vessel, the vacancy (rank), the port and the transfer
        /// date. Each rule returns null when the value is valid and otherwise an error message.
        /// </summary>
        private void AddValidations()
        {
            AddPropertyValidation(() => VesselId, () =>
            {
                string result = null;

                // A vessel is also invalid when it is selected but its VesselId is blank.
                if (SelectedVessel == null || (SelectedVessel != null && string.IsNullOrWhiteSpace(VesselId)))
                {
                    result = "Vessel cannot be blank.";
                }
                return result;
            });

            AddPropertyValidation(() => SelectedVacancy, () =>
            {
                string result = null;

                if (SelectedVacancy == null)
                {
                    result = "Rank cannot be blank.";
                }

                return result;
            });

            AddPropertyValidation(() => SelectedPort, () =>
            {
                string result = null;

                if (SelectedPort == null)
                {
                    result = "Please enter location; this field cannot be left blank.";
                }

                return result;
            });

            AddPropertyValidation(() => SelectedTransferDate, () =>
            {
                string result = null;

                // A missing date is an error. So is a date before the first transferred row's
                // sign-off date. The setter's own check against the sign-on date runs earlier and
                // is separate from this rule.
                if (SelectedTransferDate == null)
                {
                    result = "Please enter crew change date; this field cannot be left blank.";
                }
                else if (CrewChangeList != null && CrewChangeList.Any() && SelectedTransferDate.Value < CrewChangeList.First().SignOffDate)
                {
                    result = "Transfer date cannot be less than sign off date";
                }

                return result;
            });
        }

        /// <summary>
        /// Callback from the vessel lookup. On a vessel, it loads the target counts and berth
        /// access rights in parallel and then clears the vacancy. On no vessel, it zeroes the
        /// target counts. In both cases the vacancy lookup is pointed at the new vessel id.
        /// </summary>
        private async void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
        {
            if (vesselDetails != null && vesselDetails.Entity != null)
            {
                SelectedVessel = vesselDetails.Entity;
                // The two loads share the current token, so a later cancellation stops both.
                var token = GetCurrentCancellationToken();

                AddIsBusy();

                try
                {
                    await Task.WhenAll(GetVesselSummaryDetailsAsync(SelectedVessel.VesselId, false, token), GetUserBerthAccessRights(SelectedVessel.VesselId, token));
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Clearing the vacancy after the loads triggers OnSelectedVacancyChangedAsync with
                // null, which empties the target rows from the previous vessel.
                SelectedVacancy = null;
            }
            else
            {
                SelectedVessel = null;
                TargetVesselCrewLSACount = 0;
                TargetVesselCrewOnBoardCount = 0;
                IsTargetLSACountExceedWarningMessageVisible = false;
            }

            // Old vacancy items are cleaned up and the selection is dropped, so no berth from the
            // previous vessel can stay selected.
            if (VacancyList != null)
            {
                VacancyList.ForEach(x => x.Cleanup());
                VacancyList.VesselId = vesselDetails != null && vesselDetails.Entity != null ? vesselDetails.Entity.VesselId : null;
                VacancyList.SelectedItem = null;
            }
        }

        /// <summary>
        /// Loads crew change rows for the given berths. Rows that match the first selected berth's
        /// service during an off-signer load fill CrewChangeList. Any other result, including an
        /// off-signer load with no matching service, fills CrewOnSignerList with a single row. A
        /// cancelled call leaves the initial empty list, and nothing changes.
        /// </summary>
        private async Task GetCrewChangeDetails(List<string> berthIdList, bool isOffSigner)
        {
            // Any earlier load still running is cancelled first, and this load and its follow-up
            // calls use the new token.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            var crewChangeDetailList = new List<CrewChangeDetail>();

            AddIsBusy();

            try
            {
                crewChangeDetailList = await VMService.DataService.CrewingDataserviceAPI.GetCrewChangeDetails(berthIdList, isOffSigner, SkipPreJoiningChecksForCrewChange, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (crewChangeDetailList != null && crewChangeDetailList.Any())
            {
                List<CrewScreenFieldColumnDetail> crewScreenFieldColumns = null;

                // The source branch is taken only when at least one returned row's off-signer
                // service matches the first selected berth's CrewServiceId.
                if (isOffSigner && _selectedBerths != null && _selectedBerths.Any() && crewChangeDetailList.Any(y => y.OffSignerServiceId == _selectedBerths.FirstOrDefault().CrewServiceId))
                {
                    // This runs before the rows are wrapped. It strips relievers from onboard
                    // berths, copies missing service ids and drops rows for unselected services.
                    ProcessCrewChangeListForOverLapFromCrewList(crewChangeDetailList);

                    // Externally sourced records are looked up only when the user lacks the crew
                    // module's security key. With that key, every record stays editable.
                    if (crewChangeDetailList.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerSetExternalRecordId) || !string.IsNullOrWhiteSpace(x.OnSignerSetExternalRecordId)) && !VMService.ModuleService.GetSecurityKey("Crew", "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC").Permission)
                    {
                        var sourceIds = crewChangeDetailList.Where(x => !string.IsNullOrWhiteSpace(x.OffSignerSetExternalRecordId)).Select(x => x.OffSignerSetExternalRecordId).ToList();
                        sourceIds.AddRange(crewChangeDetailList.Where(x => !string.IsNullOrWhiteSpace(x.OnSignerSetExternalRecordId)).Select(x => x.OnSignerSetExternalRecordId).ToList());

                        if (sourceIds != null && sourceIds.Any())
                        {
                            crewScreenFieldColumns = await GetCrewScreenFieldColumnAsync(sourceIds, token);
                        }
                    }

                    // Each remaining row for the first berth's service is wrapped with the
                    // transfer sign-off reason key and marked as signing off.
                    CrewChangeList = new SpecialisedObservableCollection<CrewChangeDetailViewModel>(crewChangeDetailList.Where(y => y.OffSignerServiceId == _selectedBerths.FirstOrDefault().CrewServiceId).Select(x => new CrewChangeDetailViewModel(x, NavigationContext, false, false, true) { SignOffReasonId = EnumsHelper.GetKeyValue(CrewSignOffType.TRNS), IsSignOff = true }).ToList());

                    if (crewScreenFieldColumns != null && crewScreenFieldColumns.Any())
                    {
                        var cannotDeleteExternalServiceSourceRecords = "This service record originates from an external source and cannot be modified.";

                        foreach (var item in CrewChangeList)
                        {
                            // A side stays editable unless its external record id came back in the
                            // screen field columns. Locked sides show the lock tooltip.
                            item.IsEditOnSignerRecordAllowed = string.IsNullOrWhiteSpace(item.OnSignerSetExternalRecordId) || !crewScreenFieldColumns.Any(x => x.SourceId == item.OnSignerSetExternalRecordId);
                            item.IsEditOffSignerRecordAllowed = string.IsNullOrWhiteSpace(item.OffSignerSetExternalRecordId) || !crewScreenFieldColumns.Any(x => x.SourceId == item.OffSignerSetExternalRecordId);

                            RaisePropertyChanged(() => item.IsOnsignerCrewEditable);
                            RaisePropertyChanged(() => item.IsOffsignerCrewEditable);

                            item.OnSignerLockIconToolTip = !item.IsEditOnSignerRecordAllowed ? cannotDeleteExternalServiceSourceRecords : null;
                            item.OffSignerLockIconToolTip = !item.IsEditOffSignerRecordAllowed ? cannotDeleteExternalServiceSourceRecords : null;
                        }
                    }

                    // Pay period details are loaded for the first transferred row only.
                    await CrewChangeList.FirstOrDefault().GetPayPeriodDetails(token);

                    // Alerts when any row is already restricted, and then marks relievers who are
                    // also signing off elsewhere in the list.
                    CheckForSameCrewSignOffAndOnAndRaiseAlertIfNecessary(CrewChangeList);
                    RestrictSignOnIfRelieverIsSelectedForSignOff(CrewChangeList);

                    if (CrewChangeList != null && CrewChangeList.Any())
                    {
                        // Any property change on a row re-queries the save button.
                        CrewChangeList.ToList().ForEach(crew => crew.PropertyChanged += OnCrewDetailPropertyChanged);
                    }
                }
                else
                {
                    // Only the first row becomes the target row. When several rows come back, its
                    // on-signer fields are cleared so that no reliever is carried over to the
                    // target berth.
                    if (crewChangeDetailList.Count > 1)
                    {
                        crewChangeDetailList.FirstOrDefault().OnSignerCountry = null;
                        crewChangeDetailList.FirstOrDefault().OnSignerCrewId = null;
                        crewChangeDetailList.FirstOrDefault().OnSignerRankId = null;
                        crewChangeDetailList.FirstOrDefault().OnSignerServiceId = null;
                        crewChangeDetailList.FirstOrDefault().OnSignerTravelDays = null;
                    }

                    var firstItem = crewChangeDetailList.FirstOrDefault();

                    // Unlike the source branch, at most one off-signer id and one on-signer id are
                    // collected, each from the first row that has one.
                    if (firstItem != null && (!string.IsNullOrWhiteSpace(firstItem.OffSignerSetExternalRecordId) || !string.IsNullOrWhiteSpace(firstItem.OnSignerSetExternalRecordId)) && !VMService.ModuleService.GetSecurityKey("Crew", "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC").Permission)
                    {
                        var sourceIds = new List<string>();

                        var offSigner = crewChangeDetailList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.OffSignerSetExternalRecordId));
                        if (offSigner != null)
                        {
                            sourceIds.Add(offSigner.OffSignerSetExternalRecordId);
                        }

                        var onSigner = crewChangeDetailList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.OnSignerSetExternalRecordId));
                        if (onSigner != null)
                        {
                            sourceIds.Add(onSigner.OnSignerSetExternalRecordId);
                        }

                        if (sourceIds != null && sourceIds.Any())
                        {
                            crewScreenFieldColumns = await GetCrewScreenFieldColumnAsync(sourceIds, token);
                        }
                    }

                    CrewOnSignerList.Clear();
                    // The target holder's sign-off uses the global default B2B sign-off reason,
                    // the transfer date (or today) and the row's own travel days.
                    CrewOnSignerList.Add(new CrewChangeDetailViewModel(crewChangeDetailList.FirstOrDefault(), NavigationContext, false, true, true)
                    {
                        SignOffReasonId = VMService.ModuleService.GlobalSettings != null
                                        ? VMService.ModuleService.GlobalSettings.CrewChangeB2BDefaultSignOffReason
                                        : null,
                        SignOffDate = SelectedTransferDate ?? DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),
                        OffSignerTravelDays = crewChangeDetailList.FirstOrDefault().OffSignerTravelDays,
                        IsSignOff = true
                    });

                    if (crewScreenFieldColumns != null && crewScreenFieldColumns.Any())
                    {
                        var cannotDeleteExternalServiceSourceRecords = "This service record originates from an external source and cannot be modified.";

                        foreach (var item in CrewOnSignerList)
                        {
                            item.IsEditOnSignerRecordAllowed = string.IsNullOrWhiteSpace(item.OnSignerSetExternalRecordId) || !crewScreenFieldColumns.Any(x => x.SourceId == item.OnSignerSetExternalRecordId);
                            item.IsEditOffSignerRecordAllowed = string.IsNullOrWhiteSpace(item.OffSignerSetExternalRecordId) || !crewScreenFieldColumns.Any(x => x.SourceId == item.OffSignerSetExternalRecordId);

                            // An externally sourced holder record is not signed off. That choice
                            // also decides the confirmation text and whether TransferCrew sends an
                            // onboard sign-off.
                            item.IsSignOff = item.IsEditOffSignerRecordAllowed;

                            RaisePropertyChanged(() => item.IsOnsignerCrewEditable);
                            RaisePropertyChanged(() => item.IsOffsignerCrewEditable);

                            item.OnSignerLockIconToolTip = !item.IsEditOnSignerRecordAllowed ? cannotDeleteExternalServiceSourceRecords : null;
                            item.OffSignerLockIconToolTip = !item.IsEditOffSignerRecordAllowed ? cannotDeleteExternalServiceSourceRecords : null;
                        }
                    }

                    CrewOnSignerList.ToList().ForEach(crew => crew.IsInitialLoadDone = true);

                    await CrewOnSignerList.FirstOrDefault().GetPayPeriodDetails(token);

                    if (CrewOnSignerList != null && CrewOnSignerList.Any())
                    {
                        CrewOnSignerList.ToList().ForEach(crew => crew.PropertyChanged += OnCrewDetailPropertyChanged);
                    }
                }

                // Images and onboard details are loaded for whichever list this call has just
                // rebuilt.
                await FetchImagesAndOnboardDetailsAsync(isOffSigner ? CrewChangeList.ToList() : CrewOnSignerList.ToList(), token);
            }
        }

        private void OnCrewDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Save is enabled when the context or any row in either list is dirty. Validation happens
        /// only on Save.
        /// </summary>
        private bool CanSave()
        {
            return (NavigationContext != null && NavigationContext.IsDirty) || (CrewOnSignerList != null && CrewOnSignerList.Any(x => x.IsDirty)) || (CrewChangeList != null && CrewChangeList.Any(x => x.IsDirty));
        }



        /// <summary>
        /// Runs the checks in order: screen validation, crew-change rights, externally sourced
        /// off-signer records, planning rights, onboard reliever, row validation. It then hands
        /// over to the LSA count confirmation. Each failure stops the chain, most of them with an
        /// alert.
        /// </summary>
        private void Save()
        {

            // Computed before the screen validation, but used only after the planning-rights
            // check.
            var isOffSignerInvalid = CrewChangeList != null && !CrewChangeList.All(x => x.Validate());

            if (this.Validate())
            {
                // Only TPA and client users can fail this, because CheckUserHasCrewChangeAccess
                // returns true for everyone else.
                if (SelectedVacancy != null && SelectedVacancy.SvlId != null && !CheckUserHasCrewChangeAccess())
                {
                    VMService.DialogService.Alert("Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.");
                    return;
                }
                else if (CrewChangeList != null && CrewChangeList.Any(x => !x.IsEditOffSignerRecordAllowed))
                {
                    VMService.DialogService.Alert("Sorry! You do not have permission to perform crew transfer on this berth. Offsigner crew service record is comes from external source.");
                    return;
                }

                // TPA and client users pass here on their type alone. Their berth rights were
                // already checked when the vacancy was chosen.
                if ((IsUserClient || IsUserTPA) || (SelectedVacancy != null && SelectedVacancy.IsUserHavePlanningCellAccess))
                {
                    // A reliever who is still on board, is not restricted, is set to sign on and
                    // does not overlap the off-signer blocks the transfer.
                    if (CrewChangeList.Any() && CrewChangeList.Any(x => x.IsRelieverOnBoard && !x.IsSignOnRestricted && x.IsSignOn && !x.OffSignerIsOverlapping))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Current seafarer(s) is/are currently onboard, please sign off first.");
                        return;
                    }
                    else if (isOffSignerInvalid)
                    {
                        // Row validation failures stop here without a dialog.
                        return;
                    }
                    else if (CrewOnSignerList != null && CrewOnSignerList.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId)) && !CrewOnSignerList.All(x => x.Validate()))
                    {
                        return;
                    }
                    else
                    {
                        // The target rows are validated only when the target berth has a holder to
                        // sign off.
                        CheckVesselOnboarCountExceedsLSACount();
                    }
                }
                else if (SelectedVacancy != null && !SelectedVacancy.IsUserHavePlanningCellAccess)
                {
                    VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }
            }
        }

        /// <summary>
        /// Builds one message from the visible source and target LSA warnings, with a blank line
        /// between the two parts. If either warning is visible, it asks the user Yes or No first.
        /// Only Yes continues, while No or closing the dialog ends the save.
        /// </summary>
        private void CheckVesselOnboarCountExceedsLSACount()
        {
            string message = "";

            if (IsSourceLSACountExceedWarningMessageVisible)
            {
                message += "Source Vessel: " + _sourceVesselName + "\n";
                message += $"The vessel crew onboard count ({SourceVesselCrewOnBoardCountUpdated}) is exceeding the LSA count ({SourceVesselCrewLSACount}) minus 1 berth reserved for the pilot.";
            }

            if (IsTargetLSACountExceedWarningMessageVisible && SelectedVessel != null)
            {
                message += (IsSourceLSACountExceedWarningMessageVisible ? "\n\n" : "") + "Target Vessel: " + SelectedVessel.VesselName + "\n";
                message += $"The vessel crew onboard count ({TargetVesselCrewOnBoardCountUpdated}) is exceeding the LSA count ({TargetVesselCrewLSACount}) minus 1 berth reserved for the pilot.";
            }

            if (!string.IsNullOrEmpty(message))
            {
                var dialogParameters = new DialogParameters
                {
                    Content = (message + "\n\nDo you still wish to continue?"),
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (bool? value) =>
                    {
                        if (value ?? false)
                        {
                            ShowCrewTransferOrChangeAlertConfirmation();
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                ShowCrewTransferOrChangeAlertConfirmation();
            }
        }

        /// <summary>
        /// Shows the list of steps the transfer will take. The 9-step text, which includes signing
        /// off the target holder, is used when any target row is signing off. An empty target list
        /// gives the 8-step text, because All is true on an empty list.
        /// </summary>
        private void ShowCrewTransferOrChangeAlertConfirmation()
        {
            string message = null;

            if (CrewOnSignerList != null && CrewOnSignerList.All(x => !x.IsSignOff))
            {
                message = "Following events will take place on transferring the seafarer from one vessel to another.\nDo you wish to continue?\n1) The seafarer which is to be transferred will be signed off from the current vessel.\n2) The sign off reason will be considered as \"Transfer\".\n3) There won't be any transit and vacation record created.\n4) Reliever will be signed on.\n5) The seafarer which is to be transferred will be signed on to the target vessel.\n6) Planning attributes will be updated for target vessel for the seafarer which is being transferred.\n7) If same seafarer is already planned as reliever for the target vessel then the same service record will get updated.\n8) If any other seafarer is already planned as reliever for the target vessel then his service record will remain as is.";
            }
            else
            {
                message = "Following events will take place on transferring the seafarer from one vessel to another.\nDo you wish to continue?\n1) The seafarer which is to be transferred will be signed off from the current vessel.\n2) The sign off reason will be considered as \"Transfer\".\n3) There won't be any transit and vacation record created.\n4) Reliever will be signed on.\n5) On the target vessel, the current on-board seafarer will be signed off.\n6) The seafarer which is to be transferred will be signed on to the target vessel.\n7) Planning attributes will be updated for target vessel for the seafarer which is being transferred.\n8) If same seafarer is already planned as reliever for the target vessel then the same service record will get updated.\n9) If any other seafarer is already planned as reliever for the target vessel then his service record will remain as is.";
            }

            VMService.DialogService.Confirm(message, async result =>
            {
                if (result.HasValue && result.Value)
                {
                    string sourceRankId = CrewChangeList.FirstOrDefault().BerthRankId;
                    string destinationRankId = SelectedVacancy.RankId;

                    // The rank prompt appears when both rank ids are present, they differ, and any
                    // row still uses a permanent rank. It also appears when any sign-on row has a
                    // rank conflict.
                    if ((!string.IsNullOrWhiteSpace(sourceRankId) && !string.IsNullOrWhiteSpace(destinationRankId) && !sourceRankId.Equals(destinationRankId) && CrewChangeList != null && CrewChangeList.Any(x => !x.IsRankTemporary)) || (CrewChangeList != null && CrewChangeList.Any(x => x.IsRankConflict && x.IsSignOn)))
                    {
                        VMService.DialogService.Confirm("The rank of transferred crew /onsigner doesn't match the berth rank. Would you like to update crew rank?", async rankResult =>
                        {
                            // The answer becomes the flag that updates the on-signer rank. Closing
                            // the prompt counts as No, and the save goes on.
                            if (rankResult.HasValue)
                            {
                                await SaveCrewChangeDetail(rankResult.Value);
                            }
                            else
                            {
                                await SaveCrewChangeDetail(false);
                            }
                        });
                    }
                    else
                    {
                        await SaveCrewChangeDetail(false);
                    }
                }
            });
        }

        /// <summary>
        /// Asks for confirmation when any sign-on row has unsigned policies. Only Yes continues.
        /// </summary>
        private async Task SaveCrewChangeDetail(bool isRankConflict)
        {
            if (CrewChangeList.Any(x => !x.IsAllPolicySigned && x.IsSignOn))
            {
                VMService.DialogService.Confirm("A few of the selected on-signers have not signed all the policies associated to the service, do you still wish to proceed with the crew change?", async (result) =>
                {
                    if (result.HasValue && result.Value)
                    {
                        await CheckOverlapAndSaveCrewChangeDetails(isRankConflict);
                    }
                });
            }
            else
            {
                await CheckOverlapAndSaveCrewChangeDetails(isRankConflict);
            }
        }

        /// <summary>
        /// Checks the target holder's onshore records before the transfer. Transit or vacation
        /// starting on or after the overlap start asks for an overwrite, and only Yes goes on.
        /// Vacation ending after the overlap start offers Overwrite or Trim, and either answer goes
        /// on. Null dates compare false, so they raise no prompt.
        /// </summary>
        private async Task CheckOverlapAndSaveCrewChangeDetails(bool isRankConflict)
        {
            if (CrewOnSignerList.Any(x => x.IsSignOff && ((x.OffSignerTransitStartDate >= x.OverlapStartDate) || (x.OffSignerVacationStartDate >= x.OverlapStartDate))))
            {
                VMService.DialogService.Confirm("The Offsigning crew has an existing onshore record start date that will overlap with transit/vacation record start of the offsigning crew.\nDo you wish to overwrite the existing overlapping record?", async (result) =>
                {
                    if (result.HasValue)
                    {
                        if (result.Value)
                        {
                            // Yes sets overwrite on every target row, not only on the overlapping
                            // ones.
                            CrewOnSignerList.ToList().ForEach(x => x.OverwriteOverlappingRecords = true);

                            await TransferCrew(isRankConflict);
                        }
                    }
                });
            }
            else if (CrewOnSignerList.Any(x => x.IsSignOff && x.OffSignerVacationEndDate > x.OverlapStartDate))
            {
                // Here Cancel means Trim, not abort. Only closing the dialog, which gives null,
                // stops the transfer.
                var dialogParameters = new DialogParameters
                {
                    Content = ("The Offsigning crew has an existing onshore record that will overlap with vacation record of the offsigner.\nDo you wish to Overwrite or Trim the vacation record?"),
                    CancelButtonContent = "Trim",
                    OkButtonContent = "Overwrite",
                    Closed = async (bool? value) =>
                    {
                        if (value.HasValue)
                        {
                            if (object.Equals(value, true))
                            {
                                CrewOnSignerList.Where(x => x.OffSignerVacationEndDate > x.OverlapStartDate).ToList().ForEach(x => x.OverwriteOverlappingRecords = true);
                            }
                            else
                            {
                                CrewOnSignerList.Where(x => x.OffSignerVacationEndDate > x.OverlapStartDate).ToList().ForEach(x => x.OverwriteOverlappingRecords = false);
                            }

                            await TransferCrew(isRankConflict);
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                await TransferCrew(isRankConflict);
            }
        }

        /// <summary>
        /// Builds the request list and saves it. For each transferred row it adds a TransferOff on
        /// the source berth, a TransferOn into the vacancy and, if a reliever is set, a SignOnCrew.
        /// It then adds an OnboardSignOff for each signing-off target row. For example, one crew
        /// with a reliever and an occupied target gives four requests in that order.
        /// </summary>
        private async Task TransferCrew(bool isRankConflict)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            bool showReuseAlert = false;
            bool canReuseWageScale = false;

            // _vesselConfigDetail stays null if the source vessel id was blank or the config call
            // was cancelled, and then wage reuse is not offered. Wage reuse is only offered when
            // the source and target ranks match.
            if (_vesselConfigDetail != null && _vesselConfigDetail.IsReusePersonalisedWageScaleEnabled && !IsRankMismatch)
            {
                // The check uses the first selected berth's crew and service together with the
                // target vacancy.
                if (_selectedBerths != null && _selectedBerths.Any())
                {
                    var sourceBerth = _selectedBerths.First();
                    showReuseAlert = await CheckCanShowContractReuseAlertAsync(sourceBerth.CrewId, SelectedVacancy.SvlId, sourceBerth.CrewServiceId, token);
                }
            }

            // Set when the wage prompt is closed without an answer. The whole transfer is then
            // dropped.
            bool isAlertForceClosed = false;

            if (showReuseAlert)
            {
                // The confirm dialog reports through a callback, so the signal lets this method
                // wait for the answer before building the requests.
                AsyncSignal<bool> asyncSignal = new AsyncSignal<bool>();

                VMService.DialogService.Confirm("The current onboard service has a contract linked to it\nWould you like to use the same wages to the transfer service?",
                    (prompt) =>
                    {
                        if (prompt != null)
                        {
                            canReuseWageScale = prompt.Value;
                        }
                        else
                        {
                            isAlertForceClosed = true;
                        }

                        asyncSignal.Signal(true);
                    });

                await asyncSignal.WaitAsync();
            }

            if (isAlertForceClosed)
                return;

            List<CrewTransferRequest> crewTransferList = new List<CrewTransferRequest>();

            if (CrewChangeList != null && CrewChangeList.Any())
            {
                foreach (var item in CrewChangeList)
                {
                    #region Transfer sign off

                    // The source side ends on the transfer date at the chosen port. The wage-reuse
                    // answer is carried only on this request.
                    CrewTransferRequest transferredCrewSignOff = new CrewTransferRequest()
                    {
                        BerthId = item.BerthId,
                        BerthRankId = item.BerthRankId,
                        ContractEndDate = SelectedTransferDate.Value.Date,
                        CrewChangeType = CrewServiceChangeType.TransferOff,
                        CrewId = item.OffSignerCrewId,
                        IsUpdateOnSignerRank = false,
                        OffSignerTravelDays = item.OffSignerTravelDays,
                        ServiceId = item.OffSignerServiceId,
                        SignOffDate = item.SignOffDate,
                        SignOffPortID = SelectedPort.Entity.PortIdentifier,
                        SignOffReason = item.SignOffReasonId,
                        SignOnDate = item.SignOnDate,
                        SourceVesselId = item.VesselId,
                        SetDPLocation = _crewChangeTransferSource == CrewChangeTransferSource.DP
                            ? EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewChangeSourceType.TransferOutDP)
                            : EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewChangeSourceType.TransferOutB2B),
                        IsReuseWagescale = canReuseWageScale
                    };

                    crewTransferList.Add(transferredCrewSignOff);

                    #endregion

                    #region Transfer sign on

                    // The target side starts on the transfer date. The sign-off reason doubles as
                    // the sign-on reason, and OldServiceId links back to the service being ended.
                    CrewTransferRequest transferredCrewSignOn = new CrewTransferRequest()
                    {
                        BerthId = SelectedVacancy.SvlId,
                        BerthRankId = SelectedVacancy.RankId,
                        CrewChangeType = CrewServiceChangeType.TransferOn,
                        CrewId = item.OffSignerCrewId,
                        IsUpdateOnSignerRank = isRankConflict,
                        SignOffPortID = SelectedPort.Entity.PortIdentifier,
                        SignOnDate = SelectedTransferDate.Value.Date,
                        SignOnReason = item.SignOffReasonId,
                        TargetVesselId = SelectedVessel.VesselId,
                        TransferNotes = $"The seafarer has been transferred from {_sourceVesselName} to {SelectedVessel.VesselName}.",
                        IsCrewRankTemporary = item.IsRankTemporary,
                        SetDPLocation = _crewChangeTransferSource == CrewChangeTransferSource.DP
                            ? EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewChangeSourceType.TransferInDP)
                            : EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewChangeSourceType.TransferInB2B),
                        OldServiceId = item.OffSignerServiceId
                    };

                    crewTransferList.Add(transferredCrewSignOn);

                    #endregion

                    #region Sign on source reliever

                    // Rows with IsSignOn false, including onboard berths whose reliever was
                    // cleared, send no reliever sign-on.
                    if (item.IsSignOn)
                    {
                        CrewTransferRequest sourceVesselRelieverSignOn = new CrewTransferRequest()
                        {
                            BerthId = item.BerthId,
                            BerthRankId = item.BerthRankId,
                            CrewChangeType = CrewServiceChangeType.SignOnCrew,
                            CrewId = item.OnSignerCrewId,
                            ServiceId = item.OnSignerServiceId,
                            SignOnDate = item.SignOnDate,
                            IsUpdateOnSignerRank = isRankConflict,
                            SourceVesselId = item.VesselId,
                            OnSignerTravelDays = item.OnSignerTravelDays,

                            #region Crew change reason

                            SetDPLocation = _crewChangeTransferSource == CrewChangeTransferSource.DP
                            ? EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewChangeSourceType.TransferInDP)
                            : EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewChangeSourceType.TransferInB2B)
                            #endregion

                        };

                        crewTransferList.Add(sourceVesselRelieverSignOn);
                    }

                    #endregion
                }
            }

            // Target sign-offs are sent only when some target row has a holder's service id. Rows
            // whose IsSignOff was cleared are skipped.
            if (CrewOnSignerList != null && CrewOnSignerList.Any() && CrewOnSignerList.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId)))
            {

                foreach (var item in CrewOnSignerList)
                {
                    if (item.IsSignOff)
                    {
                        #region On board crew sign off

                        CrewTransferRequest OnboardCrewSignOff = new CrewTransferRequest()
                        {
                            BerthId = item.BerthId,
                            BerthRankId = item.BerthRankId,
                            ContractEndDate = SelectedTransferDate.Value.Date,
                            CrewChangeType = CrewServiceChangeType.OnboardSignOff,
                            CrewId = item.OffSignerCrewId,
                            OffSignerTravelDays = item.OffSignerTravelDays,
                            ServiceId = item.OffSignerServiceId,
                            SignOffDate = item.SignOffDate,
                            SignOffPortID = SelectedPort.Entity.PortIdentifier,
                            SignOffReason = item.SignOffReasonId,
                            TargetVesselId = SelectedVessel.VesselId,
                            OverwriteOverlappingRecords = item.OverwriteOverlappingRecords,
                            SetDPLocation = _crewChangeTransferSource == CrewChangeTransferSource.DP
                            ? EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewChangeSourceType.TransferOutDP)
                            : EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewChangeSourceType.TransferOutB2B)
                        };

                        crewTransferList.Add(OnboardCrewSignOff);

                        #endregion
                    }
                }
            }

            SaveCrewTransferDetailsResponse result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewTransferDetails(crewTransferList, token);

                // Runs in the same try block as the save, so a cancelled runway cancellation still
                // keeps the save result.
                if (result != null && result.DeletedSetIds != null && result.DeletedSetIds.Any())
                {
                    await VMService.DataService.CrewNotificationService.CancelRunway(result.DeletedSetIds, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, such as after cancellation, is reported as a failure.
            if (result != null && result.IsSuccessful)
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, $"The seafarer has been transferred from {_sourceVesselName} to {SelectedVessel.VesselName}.");

                if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }

                // A target berth id is passed back only when the vacancy is on the source vessel,
                // so the caller can refresh both of its berths.
                if (_selectedBerths != null && _selectedBerths.Any() && _crewTransferSaveAction != null)
                {
                    _crewTransferSaveAction(_selectedBerths.First().SvlId, (SelectedVacancy != null && !string.IsNullOrEmpty(SelectedVacancy.SvlId) &&
                    !string.IsNullOrEmpty(SelectedVacancy.VesselId) && string.Equals(SelectedVacancy.VesselId, _sourceVesselId))
                        ? SelectedVacancy.SvlId
                        : null);
                }

                // Broadcasts the first transferred row's entity as created, tagged with this
                // context's id, and then closes the screen.
                Messenger.Default.Send(new EntityChangedMessage<CrewChangeDetail>(CrewChangeList.FirstOrDefault().Entity, ChangeTypes.Created, NavigationContext.ID));
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, $"The seafarer has been transferred from {_sourceVesselName} to {SelectedVessel.VesselName} failed.");
            }
        }

        /// <summary>
        /// Decides whether to offer reusing the transferred crew's wages. It finds the earliest
        /// approved, planned, non-TBA service of that crew on the target berth and loads the
        /// contracts for it and for the source service. It returns true only when the source
        /// service has a contract and the planned service has none.
        /// </summary>
        private async Task<bool> CheckCanShowContractReuseAlertAsync(string crewId, string berthId, string sourceOffsignerServiceId, CancellationToken token)
        {
            List<CrewServiceDetailResponse> futurePlannedList = null;
            CrewServiceDetailRequest request = new CrewServiceDetailRequest
            {
                CrewIds = new List<string> { crewId },
                SvlIds = new List<string> { berthId },
                SasIds = new List<int> { Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Planned)) },
                StsIds = new List<string> { EnumsHelper.GetKeyValue(CrewStatus.Approved) },
                CsaIds = Constant.ApprovedReadyPlanningStatus,
                ExcludeTBARecords = true,
                IncludeInactiveCrews = true,

            };

            AddIsBusy();

            try
            {
                futurePlannedList = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Earliest planned service by start date. It is null when nothing is planned or the
            // call was cancelled.
            var serviceId = futurePlannedList?.OrderBy(x => x.ServiceStartDate).Select(x => x.ServiceId).FirstOrDefault();

            List<CrewContractResponse> crewContractResponse = null;

            if (!string.IsNullOrWhiteSpace(serviceId) || !string.IsNullOrWhiteSpace(sourceOffsignerServiceId))
            {
                CrewContractDetailsRequest contractRequest = new CrewContractDetailsRequest();
                contractRequest.ServiceIDs = new List<string>();
                if (!string.IsNullOrWhiteSpace(serviceId))
                {
                    contractRequest.ServiceIDs.Add(serviceId);
                }

                if (!string.IsNullOrWhiteSpace(sourceOffsignerServiceId))
                {
                    contractRequest.ServiceIDs.Add(sourceOffsignerServiceId);
                }

                AddIsBusy();

                try
                {
                    crewContractResponse = await VMService.DataService.CrewPlanningAPI.GetCrewContractDetails(contractRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // The reliever side counts only when a planned service exists and a contract came back
            // for it.
            var isRelieverHavingPortageContract = !string.IsNullOrWhiteSpace(serviceId) && crewContractResponse != null && crewContractResponse.Any(x => x.ServiceId == serviceId);
            var isTransferedCrewHavingContract = !string.IsNullOrWhiteSpace(sourceOffsignerServiceId) && crewContractResponse != null && crewContractResponse.Any(x => x.ServiceId == sourceOffsignerServiceId);

            return (isTransferedCrewHavingContract && !isRelieverHavingPortageContract);
        }

        /// <summary>
        /// Shows one alert when any row is flagged as restricted from signing on.
        /// </summary>
        private void CheckForSameCrewSignOffAndOnAndRaiseAlertIfNecessary(SpecialisedObservableCollection<CrewChangeDetailViewModel> crewChangeList)
        {
            if (crewChangeList.Any(x => x.IsSignOnRestricted))
            {
                VMService.DialogService.Alert("Please note during a crew change the offSigner and onsigner cannot be the same.");
            }
        }

        /// <summary>
        /// Flags a reliever who also appears as an off-signer with a service in the same list. For
        /// example, if row A relieves with crew Y and row B signs Y off, A is restricted. A row is
        /// also compared with itself.
        /// </summary>
        private void RestrictSignOnIfRelieverIsSelectedForSignOff(SpecialisedObservableCollection<CrewChangeDetailViewModel> crewChangeList)
        {
            foreach (var crewChangeDetail in crewChangeList.Where(x => !string.IsNullOrWhiteSpace(x.OnSignerCrewId)))
            {
                if (crewChangeList.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId) && string.Equals(x.OffSignerCrewId, crewChangeDetail.OnSignerCrewId)))
                {
                    crewChangeDetail.IsSignOnRestricted = true;
                }
            }
        }

        /// <summary>
        /// Works in three passes over the loaded rows. Selected onboard berths lose their reliever
        /// and their sign-on flag. Rows that have a service but no crew id copy that service id
        /// into the matching selected berth. Rows whose off-signer service belongs to no selected
        /// berth are removed, while rows with no service id are kept.
        /// </summary>
        private void ProcessCrewChangeListForOverLapFromCrewList(List<CrewChangeDetail> crewChangeDetailList)
        {
            foreach (var onsignerOverlapBerth in _selectedBerths.Where(x => x.BerthType.Equals(EnumsHelper.GetKeyValue(CrewStatus.OnBoardService))))
            {
                var crewChangeDetail = crewChangeDetailList.FirstOrDefault(x => x.BerthId.Equals(onsignerOverlapBerth.SvlId) && string.Equals(x.OffSignerServiceId, onsignerOverlapBerth.CrewServiceId));

                if (crewChangeDetail != null)
                {
                    crewChangeDetail.OnSignerCountry = null;
                    crewChangeDetail.OnSignerCrewId = null;
                    crewChangeDetail.OnSignerFirstName = null;
                    crewChangeDetail.OnSignerLastName = null;
                    crewChangeDetail.OnSignerNationality = null;
                    crewChangeDetail.OnSignerRankId = null;
                    crewChangeDetail.OnSignerServiceId = null;
                    crewChangeDetail.IsSignOn = false;
                }
            }

            List<CrewChangeDetail> pendingCrewList = crewChangeDetailList.Where(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId) && string.IsNullOrWhiteSpace(x.OffSignerCrewId)).ToList();

            foreach (var crewChangeDetail in pendingCrewList)
            {
                var targetSameCrew = _selectedBerths.FirstOrDefault(x => x.SvlId == crewChangeDetail.BerthId);

                if (targetSameCrew != null)
                {
                    // This changes the caller's berth objects, so the later filter on the first
                    // berth's CrewServiceId can match these rows.
                    targetSameCrew.CrewServiceId = crewChangeDetail.OffSignerServiceId;
                }
            }

            crewChangeDetailList.RemoveAll(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId) && !_selectedBerths.Any(berth => !string.IsNullOrWhiteSpace(berth.CrewServiceId) && berth.CrewServiceId.Equals(x.OffSignerServiceId)));
        }

        /// <summary>
        /// Turns the second record's off-signer into the first record's on-signer, with its sign-on
        /// date, contract and rank, and marks the first record as overlapping with a sign-on.
        /// </summary>
        private void MergeOverlappingRecordsForCrewChange(CrewChangeDetail offsignerRecord, CrewChangeDetail onSignerRecord)
        {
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

        /// <summary>
        /// Reads the session user into _user. The token is fetched but is not passed to the call.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sets IsUserTPA when the site type matches the TPA key. Otherwise it asks the server
        /// whether the user has client permission. Both flags are only ever set to true here.
        /// </summary>
        private async Task FetchUserType()
        {
            if (_user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == EnumsHelper.GetKeyValue(SiteInfoTypes.TPA))
            {
                IsUserTPA = true;
            }
            else
            {
                AddIsBusy();
                try
                {
                    var token = GetCurrentCancellationToken();
                    var userClientDetail = await VMService.DataService.CrewingDataserviceAPI.CheckUserHasClientPermission(token);

                    if (userClientDetail.HasPermission)
                    {
                        IsUserClient = true;
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// The old rights are dropped first, so a blank vessel or a non-TPA, non-client user ends
        /// with a null list and not the previous vessel's rights.
        /// </summary>
        private async Task GetUserBerthAccessRights(string vesselId, CancellationToken token)
        {
            _userBerthAccessRightsList = null;

            if (string.IsNullOrWhiteSpace(vesselId))
                return;

            if (IsUserTPA || IsUserClient)
            {
                AddIsBusy();
                try
                {

                    _userBerthAccessRightsList = await VMService.DataService.CrewingDataserviceAPI.FetchUserBerthAccessRights(vesselId, IsUserTPA, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// TPA and client users need a fetched rights entry for the selected vacancy with
        /// crew-change access. Everyone else passes.
        /// </summary>
        public bool CheckUserHasCrewChangeAccess()
        {
            if (IsUserTPA || IsUserClient)
            {
                return _userBerthAccessRightsList != null && _userBerthAccessRightsList.Any(x => x.BerthId == SelectedVacancy.SvlId && x.HasCrewChangeAccess);
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Clears each row's dirty state before the lists are cleaned up, cleans up every owned
        /// lookup and wrapper, and nulls the backing fields directly so no change notifications are
        /// raised.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewChangeList != null)
            {
                _crewChangeList.ToList().ForEach(x => x.ClearIsDirty());
                _crewChangeList.Cleanup();
                _crewChangeList = null;
            }

            if (_crewOnSignerList != null)
            {
                _crewOnSignerList.ToList().ForEach(x => x.ClearIsDirty());
                _crewOnSignerList.Cleanup();
                _crewOnSignerList = null;
            }

            if (_selectedBerths != null)
            {
                _selectedBerths.Clear();
                _selectedBerths = null;
            }

            if (_vesselPort != null)
            {
                _vesselPort.Cleanup();
                _vesselPort = null;
            }

            if (_userBerthAccessRightsList != null)
            {
                _userBerthAccessRightsList.Clear();
                _userBerthAccessRightsList = null;
            }

            if (_selectedPort != null)
            {
                _selectedPort.Cleanup();
                _selectedPort = null;
            }

            if (_signOffReasonList != null)
            {
                _signOffReasonList.Clear();
                _signOffReasonList = null;
            }

            if (_contractLengthUnits != null)
            {
                _contractLengthUnits.Clear();
                _contractLengthUnits = null;
            }

            if (_vacancyList != null)
            {
                _vacancyList.ForEach(x => x.Cleanup());
                _vacancyList.Cleanup();
                _vacancyList = null;
            }

            if (_selectedVacancy != null)
            {
                _selectedVacancy.Cleanup();
                _selectedVacancy = null;
            }

            if (_vesselDetailLookup != null)
            {
                _vesselDetailLookup.Cleanup();
                _vesselDetailLookup = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            _crewTransferSaveAction = null;

            _saveCommand = null;
            _crewChangeSelectedItemChangedCommand = null;

            // Undoes the IsBusyChanged subscription made in Initialise.
            if (NavigationContext != null)
            {
                NavigationContext.IsBusyChanged -= OnNavigationContextIsBusyChanged;
            }

            base.Cleanup();
        }
        #endregion
    }
}

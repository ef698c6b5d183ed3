/*
 * Backs a tab that lists crew due to sign on to a vessel. The user selects rows, sets per-crew
 * flags singly or through select-all headers, and picks a port and date for the save. Refresh
 * loads the vessel's pending on-signers and its current port in parallel, then stamps today's date
 * onto the rows. Crew picked on another screen arrive by messenger under the
 * "RefreshManageCrewOnSigners" token and are inserted at the top, already selected. Row changes
 * update the header flags and call an action given by the constructor's caller, who reads Validate
 * and SetSaveData when saving and calls Cleanup when done.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.ManageCrew
{
    public class ManageCrewOnsignersTabItemViewModel : TabItemViewModel
    {
        /// <summary>
        /// Vessel id from the latest non-null Refresh parameter, used by both data requests, the
        /// port lookup and AddCrew.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Start parameter kept from the latest non-null Refresh; AddCrew reads
        /// IsCrewChangeByVessel from it.
        /// </summary>
        private OnboardCrewingStartParameter param;
        /// <summary>
        /// Callback from the constructor, run after any row selection or row property change; each
        /// call site checks it for null first.
        /// </summary>
        private Action RaiseCommandChanges;

        #region Properties
        private bool _isOnSignerAllSelected;
        /// <summary>
        /// Header checkbox for crew selection. The setter pushes the value to every row only when
        /// Set reports a real change. SetOffSignerSelectAll writes the backing field directly, so
        /// recomputing the header never writes back into the rows.
        /// </summary>
        public bool IsOnSignerAllSelected
        {
            get
            {
                return _isOnSignerAllSelected;
            }
            set
            {
                if (Set(() => IsOnSignerAllSelected, ref _isOnSignerAllSelected, value))
                {
                    bool isSelectAll = _isOnSignerAllSelected;
                    if (OnSigner != null && OnSigner.Any())
                    {
                        // ToList gives a List so its ForEach can be used over the collection.
                        OnSigner.ToList().ForEach(x =>
                        {
                            x.IsCrewSelected = isSelectAll;
                        });
                    }
                }
            }
        }
        private bool _isShipsureAllSelected;
        /// <summary>
        /// Same pattern as IsOnSignerAllSelected, driving each row's IsAccessToShipsure.
        /// </summary>
        public bool IsShipsureAllSelected
        {
            get
            {
                return _isShipsureAllSelected;
            }
            set
            {
                if (Set(() => IsShipsureAllSelected, ref _isShipsureAllSelected, value))
                {
                    bool isSelectAll = _isShipsureAllSelected;
                    if (OnSigner != null && OnSigner.Any())
                    {
                        OnSigner.ToList().ForEach(x =>
                        {
                            x.IsAccessToShipsure = isSelectAll;
                        });
                    }
                }
            }
        }
        private bool _isCrewListAllSelected;
        /// <summary>
        /// Same pattern, driving each row's IsIncludeInIMOCrewList.
        /// </summary>
        public bool IsCrewListAllSelected
        {
            get
            {
                return _isCrewListAllSelected;
            }
            set
            {
                if (Set(() => IsCrewListAllSelected, ref _isCrewListAllSelected, value))
                {
                    bool isSelectAll = _isCrewListAllSelected;
                    if (OnSigner != null && OnSigner.Any())
                    {
                        OnSigner.ToList().ForEach(x =>
                        {
                            x.IsIncludeInIMOCrewList = isSelectAll;
                        });
                    }
                }
            }
        }
        private bool _isWRAllSelected;
        /// <summary>
        /// Same pattern, driving each row's IsActiveInWorkAndRest.
        /// </summary>
        public bool IsWRAllSelected
        {
            get
            {
                return _isWRAllSelected;
            }
            set
            {
                if (Set(() => IsWRAllSelected, ref _isWRAllSelected, value))
                {
                    bool isSelectAll = _isWRAllSelected;
                    if (OnSigner != null && OnSigner.Any())
                    {
                        OnSigner.ToList().ForEach(x =>
                        {
                            x.IsActiveInWorkAndRest = isSelectAll;
                        });
                    }
                }
            }
        }

        private bool _isAllFlagsEnable;
        /// <summary>
        /// True while at least one row is selected; only SetOffSignerSelectAll writes it after
        /// construction, through the backing field.
        /// </summary>
        public bool IsAllFlagsEnable
        {
            get
            {
                return _isAllFlagsEnable;
            }
            set
            {
                Set(() => IsAllFlagsEnable, ref _isAllFlagsEnable, value);
            }
        }

        private bool _isOnSignerAllEnable;
        /// <summary>
        /// Set at the end of GetCrewList to whether the collection holds any rows.
        /// </summary>
        public bool IsOnSignerAllEnable
        {
            get
            {
                return _isOnSignerAllEnable;
            }
            set
            {
                Set(() => IsOnSignerAllEnable, ref _isOnSignerAllEnable, value);
            }
        }

        private DateTime? _date;
        /// <summary>
        /// Date for the crew change. A change copies it to every row and to each selected row's
        /// sign-on date. Assigning the same value does nothing, which is why Refresh calls
        /// SetDataForCrew itself in that case.
        /// </summary>
        public DateTime? Date
        {
            get
            {
                return _date;
            }
            set
            {
                if (Set(() => Date, ref _date, value))
                {
                    SetDataForCrew();
                }
            }
        }

        private PortLookupControlViewModel _port;
        public PortLookupControlViewModel Port
        {
            get
            {
                return _port;
            }
            set
            {
                Set(() => Port, ref _port, value);
            }
        }

        private string _selectedPortId;
        /// <summary>
        /// Port chosen for the on-signers. It is filled by the lookup callback and by
        /// GetVesselCurrentPort, must not be blank under CreateValidations, and is copied onto each
        /// entity SetSaveData returns.
        /// </summary>
        public string SelectedPortId
        {
            get { return _selectedPortId; }
            set
            {
                Set(() => SelectedPortId, ref _selectedPortId, value);
            }
        }
        private OnsignerOffsignerCollectionViewModel _onsigner;
        /// <summary>
        /// Row collection. Refresh replaces it, so rows from an earlier load do not remain.
        /// </summary>
        public OnsignerOffsignerCollectionViewModel OnSigner
        {
            get { return _onsigner; }
            set
            {
                Set(() => OnSigner, ref _onsigner, value);
            }
        }
        private bool _isCrewTeamStructureAccessible;
        /// <summary>
        /// Sent as IsCrewStructureApplicable in the crew list request, so it has to be set before
        /// Refresh to affect what is loaded.
        /// </summary>
        public bool IsCrewTeamStructureAccessible
        {
            get { return _isCrewTeamStructureAccessible; }
            set
            {
                Set(() => IsCrewTeamStructureAccessible, ref _isCrewTeamStructureAccessible, value);
            }
        }
        #endregion

        #region Relay Commands
        private RelayCommand _addCrewCommand;
        public RelayCommand AddCrewCommand
        {
            get
            {
                // Created on first read and reused after that.
                return _addCrewCommand ?? (_addCrewCommand = new RelayCommand(AddCrew));
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Only messages sent with the "RefreshManageCrewOnSigners" token reach RefreshOnsigners.
        /// The collection made here uses true as its second argument; Refresh later replaces it
        /// with one made with false.
        /// </summary>
        public ManageCrewOnsignersTabItemViewModel(INavigationContext navigationContext, Action raiseAction) : base(navigationContext, "ONSIGNERS", true, true)
        {
            Messenger.Default.Register<List<OBCrewListDetail>>(this, "RefreshManageCrewOnSigners", RefreshOnsigners);
            OnSigner = new OnsignerOffsignerCollectionViewModel(NavigationContext, true);
            RaiseCommandChanges = raiseAction;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Acts only on a non-null parameter, which is read as an OnboardCrewingStartParameter.
        /// Order matters: validations and a fresh collection come first, then the port lookup is
        /// built so GetVesselCurrentPort can fill it, and only then do the loads run.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                param = parameter as OnboardCrewingStartParameter;
                _vesselId = param.VesselId;
                CreateValidations();
                OnSigner = new OnsignerOffsignerCollectionViewModel(NavigationContext, false);
                InitialiseData();
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    CancellationToken token = GetCurrentCancellationToken();
                    // Both loads run at once under the same token. Each one catches its own
                    // cancellation, so WhenAll completes instead of throwing.
                    await Task.WhenAll(GetCrewList(token), GetVesselCurrentPort(token));
                }

                // Today's date at midnight; at 14:35 on a given day this yields that day at 00:00.
                DateTime today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // When Date already equals today, assigning it again would not run the setter's
                // SetDataForCrew, so it is called directly. Otherwise the assignment triggers it.
                if (Date == today)
                {
                    SetDataForCrew();
                }
                else
                {
                    Date = today;
                }
            }
        }
        /// <summary>
        /// Tab Validatation
        /// </summary>
        /// <returns>valid or not</returns>
        public override bool Validate()
        {
            // Only selected rows are checked. x.Validate() runs before the && check, so every
            // selected row is validated even after one fails and each can show its own errors. The
            // tab-level port and date rules in base.Validate apply only when some row is selected;
            // with none selected the tab is valid.
            bool isValid = true;
            if (OnSigner != null && OnSigner.Any(y => y.IsCrewSelected))
            {
                OnSigner.ToList().Where(y => y.IsCrewSelected).ToList().ForEach(x =>
                {
                    isValid = x.Validate() && isValid;
                });

                isValid = base.Validate() && isValid;
            }
            IsTabValid = isValid;
            return isValid;
        }

        /// <summary>
        /// Returns the entities of rows that are both dirty and selected. The result is null when
        /// the collection is empty, and an empty list when no row qualifies.
        /// </summary>
        public List<OBJoinerLeaver> SetSaveData()
        {
            List<OBJoinerLeaver> result = null;

            if (OnSigner != null && OnSigner.Any())
            {
                result = OnSigner.ToList().Where(y => y.IsDirty && y.IsCrewSelected).Select(x => x.Entity).ToList();
            }
            if (result != null && result.Any()

                && !string.IsNullOrWhiteSpace(SelectedPortId))
            {
                // The tab's port id overwrites PortId on each returned entity, but only when a
                // port is chosen; otherwise each entity keeps its own PortId.
                result.ToList().ForEach(x => x.PortId = SelectedPortId);
            }
            return result;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Each incoming detail is mapped to a selected row and inserted at index 0. Incoming A, B,
        /// C therefore end up at the top as C, B, A.
        /// </summary>
        private void RefreshOnsigners(List<OBCrewListDetail> selectedCrews)
        {
            if (selectedCrews != null && selectedCrews.Any())
            {
                selectedCrews.ForEach(x =>
                {
                    OBJoinerLeaverViewModel result = SetJoinerLeaverData(x);
                    OnSigner.Insert(0, result);
                });
            }
        }
        private void AddCrew()
        {
            // Tells the add-crew screen which crew the tab already holds, by CrewIdTp and by
            // OnSignerCrewId. Each list is null when no row carries that kind of id. The local
            // named param shadows the field; this.param is the field set by Refresh.
            OnboardCrewingStartParameter param = new OnboardCrewingStartParameter()
            {
                VesselId = _vesselId,
                IsCrewChangeByVessel = this.param.IsCrewChangeByVessel,
                IsFromManageCrew = true,
                CrewIdTps = OnSigner == null || !OnSigner.Any(x => !string.IsNullOrWhiteSpace(x.CrewIdTp)) ? null : (OnSigner.Where(x => !string.IsNullOrWhiteSpace(x.CrewIdTp)).Select(y => y.CrewIdTp).ToList()),
                CrewIds = OnSigner == null || !OnSigner.Any(x => !string.IsNullOrWhiteSpace(x.OnSignerCrewId)) ? null : (OnSigner.Where(x => !string.IsNullOrWhiteSpace(x.OnSignerCrewId)).Select(y => y.OnSignerCrewId).ToList())
            };
            VMService.ModuleNavigationService.OnboardCrewing.AddCrewNavigation(NavigationContext, param);
        }
        /// <summary>
        /// Copies a crew list detail into a new joiner/leaver entity. Rank and RankDescription both
        /// take detail.RankDescription, and both SetId and OnSignerSetId take detail.SetId.
        /// </summary>
        private OBJoinerLeaverViewModel SetJoinerLeaverData(OBCrewListDetail detail)
        {
            // TryGetEnumById falls back to CrewStatus.None when the detail's status id does not
            // match any value.
            OBJoinerLeaver joinerLeaver = new OBJoinerLeaver()
            {
                CabinName = detail.CabinName,
                ContractLength = detail.ContractLength,
                ContractLengthDescription = detail.ContractLengthDescription,
                CrewIdTp = detail.CrwIdTp,
                CrewPersonalRankId = detail.CrewPersonalRankId,
                CrewStatus = DataServices.Shared.Enumerations.EnumsHelper.TryGetEnumById<DataServices.Shared.Enumerations.Crew.CrewStatus>(detail.CrewStatus) ?? DataServices.Shared.Enumerations.Crew.CrewStatus.None,
                CurrentAppraisalStatus = detail.CurrentAppraisalStatus,
                CurrentAppraisalStatusId = detail.CurrentAppraisalStatusId,
                DateOfBirth = detail.DateOfBirth,
                DepartmentName = detail.DepartmentName,
                DepartmentShortName = detail.DepartmentShortName,
                DocumentDetail = detail.DocumentDetail,
                EmailAddress = detail.EmailAddress,
                Gender = detail.Gender,
                IsAccessToShipsure = detail.IsAccessToShipsure,
                IsActive = detail.IsActive,
                IsActiveInWorkAndRest = detail.IsActiveInWorkAndRest,
                IsEmailUseForLogin = detail.IsEmailUseForLogin,
                IsIncludeInIMOCrewList = detail.IsIncludeInIMOCrewList,
                LineUp = detail.LineUp,
                NationalityId = detail.Nationality,
                OnSignerCrewDueRelief = detail.CrewDueRelief,
                OnSignerCrewId = detail.CrewId,
                OnSignerFirstName = detail.CrewFirstName,
                OnSignerLastName = detail.CrewLastName,
                OnSignerMiddleName = detail.CrewMiddleName,
                OnSignerSetId = detail.SetId,
                SvlId = detail.SvlId,
                PcnNumber = detail.PcnNumber,
                PortId = detail.PortId,
                Rank = detail.RankDescription,
                RankDescription = detail.RankDescription,
                RankId = detail.RankId,
                RankSequenceNumber = detail.RankSequenceNumber,
                RoleIdentifier = detail.RoleIdentifier,
                SetId = detail.SetId,
                OblIdSupplyType = detail.OblIdSupplyType
            };
            OBJoinerLeaverViewModel crewLineupDetail = new OBJoinerLeaverViewModel(joinerLeaver, NavigationContext);
            // Handlers are attached before the flags below are set, so later changes to this row
            // reach the caller's action and the header recalculation.
            crewLineupDetail.PropertyChanged += CrewChangePropertyChanged;
            crewLineupDetail.IsSelectionChanged += SelectionChanged;
            // The sign-on date is the tab date, or today if no date is set. Date prefers the
            // crew's own CrewSignOn and falls back to the tab date.
            crewLineupDetail.OnSignerCrewSignOn = Date.HasValue ? Date.Value : DateTime.Today.Date;
            crewLineupDetail.Date = detail.CrewSignOn != null ? detail.CrewSignOn : Date;
            crewLineupDetail.IsFromManageCrew = true;
            crewLineupDetail.IsCrewSelected = true;
            return crewLineupDetail;
        }

        private void CreateValidations()
        {
            // Tab-level rules checked by base.Validate. The port must not be blank and the date
            // must have a value.
            AddPropertyValidation(() => SelectedPortId,
                                () => string.IsNullOrWhiteSpace(SelectedPortId) ? "Location cannot be blank." : string.Empty);
            AddPropertyValidation(() => Date,
                               () => Date != null && Date.HasValue ? string.Empty : "Date cannot be blank.");
        }

        /// <summary>
        /// Loads the vessel's joiner/leaver list and keeps only inactive entries that have both an
        /// on-signer crew id and a set id. A busy counter is held around the call, and a cancelled
        /// request leaves result null, so no rows are added.
        /// </summary>
        private async Task GetCrewList(CancellationToken token)
        {
            List<OBJoinerLeaver> result = null;

            OBCrewListRequest request = new OBCrewListRequest()
            {
                VesselId = _vesselId,
                IsDocumentDetailRequired = true,
                IsCrewStructureApplicable = IsCrewTeamStructureAccessible
            };

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetOnboardJoinerLeaverList(request, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any(x => !string.IsNullOrWhiteSpace(x.OnSignerCrewId) && !string.IsNullOrWhiteSpace(x.OnSignerSetId) && !x.IsActive))
            {
                // Only these newly loaded rows get the SelectionChanged hook here. Rows inserted
                // by message get theirs in SetJoinerLeaverData.
                OnSigner.AddRange(result.Where(y => !string.IsNullOrWhiteSpace(y.OnSignerCrewId) && !string.IsNullOrWhiteSpace(y.OnSignerSetId) && !y.IsActive).ToList()
                        .Select(x => new OBJoinerLeaverViewModel(x, NavigationContext, false) { IsSelectionChanged = SelectionChanged }).ToList());
                if (OnSigner != null)
                {
                    // Runs over every row now in the collection, not just the new ones. It marks
                    // each row as an on-signer, hooks property changes and records its starting
                    // dirty state.
                    OnSigner.ToList().ForEach(x =>
                    {
                        x.IsOffSigner = false;
                        x.PropertyChanged += CrewChangePropertyChanged;
                        x.IsFromManageCrew = true;
                        x.SetStartMarkDirty();
                    });
                }
            }
            IsOnSignerAllEnable = OnSigner != null && OnSigner.Any();
        }

        private void InitialiseData()
        {
            // The lookup reports the user's choice back through SelectedPortChanged, which sets
            // SelectedPortId.
            Port = new PortLookupControlViewModel(NavigationContext, null, _vesselId, SelectedPortChanged);
        }

        /// <summary>
        /// Recomputes the header checkboxes first, then tells the caller so it can re-evaluate its
        /// commands.
        /// </summary>
        private void SelectionChanged()
        {
            SetOffSignerSelectAll();
            if (RaiseCommandChanges != null)
            {
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Set all check true if individual checked true
        /// </summary>
        private void SetOffSignerSelectAll()
        {
            // Each header is true only when the collection is non-empty and every row has that
            // flag. With 3 rows and 2 selected, IsOnSignerAllSelected becomes false while
            // IsAllFlagsEnable becomes true. Backing fields are set and notifications raised by
            // hand so the setters do not overwrite the rows.
            if (OnSigner != null && OnSigner.Any() && OnSigner.Any(x => x.IsCrewSelected))
            {
                _isAllFlagsEnable = true;
                RaisePropertyChanged(() => IsAllFlagsEnable);
            }
            else
            {
                _isAllFlagsEnable = false;
                RaisePropertyChanged(() => IsAllFlagsEnable);
            }
            if (OnSigner != null && OnSigner.Any() && !OnSigner.Any(x => !x.IsCrewSelected))
            {
                _isOnSignerAllSelected = true;
                RaisePropertyChanged(() => IsOnSignerAllSelected);
            }
            else
            {
                _isOnSignerAllSelected = false;
                RaisePropertyChanged(() => IsOnSignerAllSelected);
            }
            if (OnSigner != null && OnSigner.Any() && !OnSigner.Any(x => !x.IsAccessToShipsure))
            {
                _isShipsureAllSelected = true;
                RaisePropertyChanged(() => IsShipsureAllSelected);
            }
            else
            {
                _isShipsureAllSelected = false;
                RaisePropertyChanged(() => IsShipsureAllSelected);
            }
            if (OnSigner != null && OnSigner.Any() && !OnSigner.Any(x => !x.IsActiveInWorkAndRest))
            {
                _isWRAllSelected = true;
                RaisePropertyChanged(() => IsWRAllSelected);
            }
            else
            {
                _isWRAllSelected = false;
                RaisePropertyChanged(() => IsWRAllSelected);
            }
            if (OnSigner != null && OnSigner.Any() && !OnSigner.Any(x => !x.IsIncludeInIMOCrewList))
            {
                _isCrewListAllSelected = true;
                RaisePropertyChanged(() => IsCrewListAllSelected);
            }
            else
            {
                _isCrewListAllSelected = false;
                RaisePropertyChanged(() => IsCrewListAllSelected);
            }
        }

        /// <summary>
        /// Takes the port identifier from the chosen lookup item; clearing the lookup, or an item
        /// without an entity, sets the id to null.
        /// </summary>
        private void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            if (selectedPort != null && selectedPort.Entity != null)
            {
                SelectedPortId = selectedPort.Entity.PortIdentifier;
            }
            else
            {
                SelectedPortId = null;
            }
        }

        /// <summary>
        /// Every row receives the new date, but only selected rows have their sign-on date
        /// overwritten; unselected rows keep their earlier one.
        /// </summary>
        private void SetDataForCrew()
        {
            if (OnSigner != null && OnSigner.Any())
            {
                OnSigner.ToList().ForEach(x =>
                {
                    x.Date = Date;
                });
                if (OnSigner.Any(x => x.IsCrewSelected))
                {
                    OnSigner.ToList().Where(x => x.IsCrewSelected).ToList().ForEach(y =>
                    {
                        y.OnSignerCrewSignOn = Date;
                    });
                }
            }
        }

        /// <summary>
        /// Crew has been changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CrewChangePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on any row reaches the caller. The header checkboxes are
            // recomputed only through SelectionChanged.
            if (RaiseCommandChanges != null)
            {
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Asks for the vessel's current active port and makes it the tab's port. With no lookup
        /// item yet, a new one is built from the response; an existing item's entity is overwritten
        /// field by field instead of being replaced. A cancelled request leaves the port unchanged.
        /// </summary>
        private async Task GetVesselCurrentPort(CancellationToken token)
        {
            PortCallLocationDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.GetVesselCurrentActivePort(_vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                SelectedPortId = response.PortId;
                if (Port != null)
                {
                    if (Port.SelectedItem == null)
                    {
                        Port.SelectedItem = new PortLookupWrapper(new DataServices.Shared.Contracts.Common.PortDetail()
                        {
                            PortIdentifier = SelectedPortId,
                            CountryCode = response.PortCountryCode,
                            PortName = response.PortName
                        });
                    }
                    else if (Port.SelectedItem != null && Port.SelectedItem.Entity != null)
                    {
                        Port.SelectedItem.Entity.PortIdentifier = SelectedPortId;
                        Port.SelectedItem.Entity.CountryCode = response.PortCountryCode;
                        Port.SelectedItem.Entity.PortName = response.PortName;
                    }
                }
            }
        }
        public override void Cleanup()
        {

            // Unregisters with the same token used at registration.
            Messenger.Default.Unregister<List<OBCrewListDetail>>(this, "RefreshManageCrewOnSigners", RefreshOnsigners);
            if (_onsigner != null)
            {
                // Children are cleaned up and their fields nulled directly, bypassing the setters,
                // so no change notifications are raised; base cleanup runs last.
                _onsigner.Cleanup();
                _onsigner = null;
            }
            if (_port != null)
            {
                _port.Cleanup();
                _port = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

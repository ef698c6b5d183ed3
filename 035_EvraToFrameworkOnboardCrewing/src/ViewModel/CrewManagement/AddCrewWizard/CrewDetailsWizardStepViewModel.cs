/*
 * Backs the crew-details step of an add-crew wizard, whose fields the view binds to the shared
 * OBCrewListDetailViewModel that the wizard passes to every step. The constructor fills the
 * dropdown lists from the start parameter, builds the rank and port lookups, sets the crew
 * defaults and hooks that crew's events, in that order. Rank, port, supply-type and team
 * selections come back through callbacks and write ids and descriptions into the shared crew.
 * Selecting the step fetches a PCN for a crew that has none, and rank selection can fetch a role,
 * both as un-awaited service calls. Validate checks the crew and its passport and SRIB documents,
 * and GoNext copies display descriptions before moving on.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.AddCrewWizard
{
    public class CrewDetailsWizardStepViewModel : WizardStepViewModel<OBCrewListDetailViewModel>
    {
        #region fields

        /// <summary>
        /// Holds the last answer from CheckEmailAddressExistsUnsync and is what that method
        /// returns, including when no new check ran.
        /// </summary>
        private bool _isinvalidEmailAddress = false;

        /// <summary>
        /// Caches the generated PCN across visits to the step, so OnSelected can reuse it instead
        /// of asking the service again.
        /// </summary>
        private string _unsyncCrewDynamicPCNNumber;

        private List<Lookup> _countryList;
        /// <summary>
        /// Set to the same list instance as CountryList in InitLookupsAndDropdowns.
        /// </summary>
        private List<Lookup> _sribCountryList;
        /// <summary>
        /// Read by SetSave to copy the country name onto the passport detail.
        /// </summary>
        private Lookup _passportCountry;
        private Lookup _sribCountry;

        private List<Lookup> _departmentList;

        private List<Lookup> _supplierList;

        private List<Lookup> _documentTypeList;
        private Lookup _selectedDoc;

        private List<MarineLookup> _nationalityList;

        private List<string> _genderList;

        private RankLookupControlViewModel _rankLookup;
        private PortLookupControlViewModel _portLookup;
        private List<RoleDetails> _roleList;
        private bool _isCrewStructureApplicable;
        private bool _isTeamsVisible;

        /// <summary>
        /// The first entry is an "All" item with no Identifier, and the other entries are real
        /// teams; SetSelectedColumnNumber tells them apart by the blank Identifier.
        /// </summary>
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _teamNames;

        /// <summary>
        /// Created lazily by TeamnameCheckUnchecked.
        /// </summary>
        private RelayCommand<MultiSelectDropdownItemViewModel<Lookup>> _teamnameCheckUnchecked;

        #endregion fields

        #region properties
        public List<Lookup> CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                Set(() => CountryList, ref _countryList, value);
            }
        }
        public List<Lookup> SribCountryList
        {
            get
            {
                return _sribCountryList;
            }
            set
            {
                Set(() => SribCountryList, ref _sribCountryList, value);
            }
        }

        public Lookup PassportCountry
        {
            get
            {
                return _passportCountry;
            }
            set
            {
                Set(() => PassportCountry, ref _passportCountry, value);
            }
        }

        /// <summary>
        /// Read by SetSave to copy the country name onto the SRIB detail.
        /// </summary>
        public Lookup SribCountry
        {
            get
            {
                return _sribCountry;
            }
            set
            {
                Set(() => SribCountry, ref _sribCountry, value);
            }
        }
        public List<Lookup> DepartmentList
        {
            get
            {
                return _departmentList;
            }
            set
            {
                Set(() => DepartmentList, ref _departmentList, value);
            }
        }
        public List<Lookup> SupplierList
        {
            get
            {
                return _supplierList;
            }
            set
            {
                Set(() => SupplierList, ref _supplierList, value);
            }
        }
        public List<Lookup> DocumentTypeList
        {
            get
            {
                return _documentTypeList;
            }
            set
            {
                Set(() => DocumentTypeList, ref _documentTypeList, value);
            }
        }
        public Lookup SelectedDoc
        {
            get
            {
                return _selectedDoc;
            }
            set
            {
                Set(() => SelectedDoc, ref _selectedDoc, value);
            }
        }
        public List<MarineLookup> NationalityList
        {
            get
            {
                return _nationalityList;
            }
            set
            {
                Set(() => NationalityList, ref _nationalityList, value);
            }
        }
        public List<string> GenderList
        {
            get
            {
                return _genderList;
            }
            set
            {
                Set(() => GenderList, ref _genderList, value);
            }
        }
        public RankLookupControlViewModel RankLookup
        {
            get
            {
                return _rankLookup;
            }
            set
            {
                Set(() => RankLookup, ref _rankLookup, value);
            }
        }
        public PortLookupControlViewModel PortLookup
        {
            get
            {
                return _portLookup;
            }
            set
            {
                Set(() => PortLookup, ref _portLookup, value);
            }
        }
        public List<RoleDetails> RoleList
        {
            get
            {
                return _roleList;
            }
            set
            {
                Set(() => RoleList, ref _roleList, value);
            }
        }
        public bool IsCrewStructureApplicable
        {
            get
            {
                return _isCrewStructureApplicable;
            }
            set
            {
                Set(() => IsCrewStructureApplicable, ref _isCrewStructureApplicable, value);
            }
        }
        /// <summary>
        /// Computed in SetTeamNamesVisibility from the crew-structure flag, SvlId and TeamId.
        /// </summary>
        public bool IsTeamsVisible
        {
            get
            {
                return _isTeamsVisible;
            }
            set
            {
                Set(() => IsTeamsVisible, ref _isTeamsVisible, value);
            }
        }
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> TeamNames
        {
            get
            {
                return _teamNames;
            }
            set
            {
                Set(() => TeamNames, ref _teamNames, value);
            }
        }


        #endregion properties
        #region (cmd)

        /// <summary>
        /// Created on first access and reused afterwards; each tick or untick in the team dropdown
        /// runs SetSelectedColumnNumber with the toggled item.
        /// </summary>
        public RelayCommand<MultiSelectDropdownItemViewModel<Lookup>> TeamnameCheckUnchecked => _teamnameCheckUnchecked ?? (_teamnameCheckUnchecked = new RelayCommand<MultiSelectDropdownItemViewModel<Lookup>>(SetSelectedColumnNumber));


        #endregion (cmd)
        #region Constructor
        public CrewDetailsWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, OBCrewListDetailViewModel sharedData, OnboardCrewingStartParameter startParam, int index) : base(navigationContext, "Crew Details", raiseCommandChanges, sharedData, index)
        {
            // With a null start parameter nothing is set up, so the lists, lookups and team
            // collection stay null, the same as with the parameterless constructor.
            if (startParam != null)
            {
                // Lookups are built before InitCrewEntity, so the callbacks it hooks up find
                // RankLookup already set; visibility is worked out last, after the crew defaults
                // are in place.
                InitGenderList();
                InitLookupsAndDropdowns(startParam);
                InitCrewEntity();

                SetTeamNamesVisibility();
            }
        }

        public CrewDetailsWizardStepViewModel()
        {
        }


        #endregion Constructor

        #region methods (public)
        /// <summary>
        /// Starts from the crew's own Validate result and can only lower it. When the crew is in
        /// the IMO crew list and neither document has any detail, an error is shown and the
        /// per-document checks are skipped. Otherwise each document that has details and is not a
        /// synced crew document is validated. The non-short-circuit &amp; makes every document's
        /// Validate run even when isValid is already false, so all errors show at once.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = false;
            isValid = SharedData != null && SharedData.Validate();
            bool isPassportDocDetailPresent = CheckDocumentDetailExists(SharedData.PassportDetail);
            bool isSribDetailPresent = CheckDocumentDetailExists(SharedData.SribDetail);
            if (SharedData.IsIncludeInIMOCrewList && !(isPassportDocDetailPresent || isSribDetailPresent))
            {
                isValid = false;
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "At least one document is mandatory.");
            }
            else
            {
                if (isPassportDocDetailPresent && !SharedData.PassportDetail.IsSycnCrewDocument)
                {
                    isValid = (SharedData.PassportDetail.Validate() & isValid);
                }
                if (isSribDetailPresent && !SharedData.SribDetail.IsSycnCrewDocument)
                {
                    isValid = (SharedData.SribDetail.Validate() & isValid);
                }
            }
            return isValid;
        }

        /// <summary>
        /// A null detail counts as absent. A synced crew document counts as present without its
        /// fields being read. Otherwise any one filled field is enough: a document type of Passport
        /// or Srb, a number, an issued or expiry date, or a country id. For example, a new passport
        /// with only an expiry date counts as present, so Validate checks it.
        /// </summary>
        public bool CheckDocumentDetailExists(UnsyncCrewDocumentDetailViewModel docDetail)
        {
            bool isDocDetailPresent = docDetail != null;
            if (isDocDetailPresent && !docDetail.IsSycnCrewDocument)
            {
                isDocDetailPresent = (!String.IsNullOrWhiteSpace(docDetail.OblIdDocumentType) && (docDetail.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport) || docDetail.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Srb)) || !String.IsNullOrWhiteSpace(docDetail.DocumentNumber) || docDetail.IssuedDate != null || docDetail.ExpiryDate != null || !String.IsNullOrWhiteSpace(docDetail.CntId));
            }
            return isDocDetailPresent;
        }

        /// <summary>
        /// Unlike CheckDocumentDetailExists, this ignores the document type and the sync flag and
        /// looks only at number, dates and country id; a detail with only its type chosen counts as
        /// absent here.
        /// </summary>
        public bool CheckDocumentDetailExistsForSave(UnsyncCrewDocumentDetailViewModel docDetail)
        {
            bool isDocDetailPresent = false;
            if (docDetail != null)
            {
                isDocDetailPresent = (!String.IsNullOrWhiteSpace(docDetail.DocumentNumber) || docDetail.IssuedDate != null || docDetail.ExpiryDate != null || !String.IsNullOrWhiteSpace(docDetail.CntId));
            }
            return isDocDetailPresent;
        }

        /// <summary>
        /// Clears dirty state on the crew, both documents, both lookups and the team list before
        /// the base step clears its own.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
                if (SharedData.PassportDetail != null)
                {
                    SharedData.PassportDetail.ClearIsDirty();
                }
                if (SharedData.SribDetail != null)
                {
                    SharedData.SribDetail.ClearIsDirty();
                }
            }
            if (RankLookup != null)
            {
                RankLookup.ClearIsDirty();
            }
            if (PortLookup != null)
            {
                PortLookup.ClearIsDirty();
            }

            if (TeamNames != null)
            {
                TeamNames.ClearIsDirty();
            }
            base.ClearStepIsDirty();
        }

        /// <summary>
        /// Turns the chosen nationality, supply type and role ids into display text on the crew
        /// before leaving the step. Each Any check means FirstOrDefault finds a match, and an id
        /// missing from its list leaves the old description unchanged.
        /// </summary>
        public override void GoNext()
        {
            if (!String.IsNullOrWhiteSpace(SharedData.Nationality) && NationalityList != null && NationalityList.Any(x => x.Identifier == SharedData.Nationality))
            {
                SharedData.NationalityDescription = NationalityList.FirstOrDefault(x => x.Identifier == SharedData.Nationality).Description;
            }
            if (!String.IsNullOrWhiteSpace(SharedData.OblIdSupplyType) && SupplierList != null && SupplierList.Any(x => x.Identifier == SharedData.OblIdSupplyType))
            {
                SharedData.SupplyTypeDescription = SupplierList.FirstOrDefault(x => x.Identifier == SharedData.OblIdSupplyType).Description;
            }
            if (!String.IsNullOrWhiteSpace(SharedData.RoleIdentifier) && RoleList != null && RoleList.Any(x => x.RoleIdentifier == SharedData.RoleIdentifier))
            {
                SharedData.ShipsureRole = RoleList.FirstOrDefault(x => x.RoleIdentifier == SharedData.RoleIdentifier).RoleName;
            }
            base.GoNext();
        }
        /// <summary>
        /// A crew with no PCN gets one: the first visit starts generation without awaiting it, and
        /// GenerateDynamicPCNForUnsyncCRewMember writes the result when it arrives; later visits
        /// copy the cached number. A crew that already has a PCN is left alone.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData != null && String.IsNullOrWhiteSpace(SharedData.PcnNumber) && String.IsNullOrWhiteSpace(_unsyncCrewDynamicPCNNumber))
            {
                Task temp2Task = GenerateDynamicPCNForUnsyncCRewMember();
            }
            else if (SharedData != null && String.IsNullOrWhiteSpace(SharedData.PcnNumber) && !String.IsNullOrWhiteSpace(_unsyncCrewDynamicPCNNumber))
            {
                SharedData.PcnNumber = _unsyncCrewDynamicPCNNumber;
            }
        }

        #endregion methods (public)
        #region methods (private)
        /// <summary>
        /// Sets the add-crew defaults, builds the validations, then attaches the handlers; each
        /// call attaches them again, so a second call would run each handler twice per event.
        /// </summary>
        public void InitCrewEntity()
        {
            if (SharedData != null)
            {
                SharedData.IsAccessToShipsure = true;
                SharedData.IsIncludeInIMOCrewList = true;
                SharedData.IsDocDetailMandatory = true;
                SharedData.IsActiveInWorkAndRest = true;
                SharedData.IsDueDateToValidate = true;
                SharedData.IsDocDetailsToValidate = true;
                SharedData.CreateAddCrewValidations();
                SharedData.OnSupplyTypeChange += SupplyTypeChange;
                SharedData.PropertyChanged += CrewEntity_PropertyChanged;
                SharedData.OnAccessToShipsureChanged += GetPreviousUserRole;

                SharedData.SetStartMarkDirty();
            }
        }

        #region role from rank
        /// <summary>
        /// Runs when access to Shipsure is toggled and clears the role, so a role chosen under the
        /// previous setting does not carry over.
        /// </summary>
        private void GetPreviousUserRole()
        {
            if (SharedData != null)
            {
                SharedData.RoleIdentifier = null;
            }
        }

        #endregion role from rank
        /// <summary>
        /// A supply-type change drops the selected rank and sets the rank lookup's
        /// SuperNumerariesRequired: null for OBL, true for SPR, and false for any other or blank
        /// value.
        /// </summary>
        private void SupplyTypeChange()
        {
            if (RankLookup != null)
            {
                RankLookup.SelectedItem = null;
                if (!string.IsNullOrWhiteSpace(SharedData.OblIdSupplyType) && SharedData.OblIdSupplyType == COBSupplyTypeEnum.OBL.GetKeyValue())
                {
                    RankLookup.SuperNumerariesRequired = null;
                }
                else if (!string.IsNullOrWhiteSpace(SharedData.OblIdSupplyType) && SharedData.OblIdSupplyType == COBSupplyTypeEnum.SPR.GetKeyValue())
                {
                    RankLookup.SuperNumerariesRequired = true;
                }
                else
                {
                    RankLookup.SuperNumerariesRequired = false;
                }
            }
        }

        private void CrewEntity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// A fixed two-item list; it is not taken from the start parameter.
        /// </summary>
        private void InitGenderList()
        {
            GenderList = new List<string>();
            GenderList.Add("Male");
            GenderList.Add("Female");
        }

        /// <summary>
        /// Lists are taken from the start parameter by reference, and the SRIB country list shares
        /// the passport country list instance. The "All" entry goes first in TeamNames, ahead of
        /// the real teams. The rank and port lookups are created even when startParam is null,
        /// wired to their change callbacks.
        /// </summary>
        private void InitLookupsAndDropdowns(OnboardCrewingStartParameter startParam)
        {
            if (startParam != null)
            {
                NationalityList = startParam.NationalityList;
                SupplierList = startParam.SupplierList;
                DocumentTypeList = startParam.DocumentTypeList;
                CountryList = startParam.CountryList;
                SribCountryList = startParam.CountryList;
                RoleList = startParam.RoleList;
                TeamNames = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                TeamNames.Add(new MultiSelectDropdownItemViewModel<Lookup>
                {
                    Entity = new Lookup
                    {
                        Description = "All"
                    }
                });
                if (startParam.TeamList != null)
                {
                    TeamNames.AddRange(startParam.TeamList.Select(x => new MultiSelectDropdownItemViewModel<Lookup>
                    {
                        Entity = x
                    }));
                }
            }
            RankLookup = new RankLookupControlViewModel(NavigationContext, SelectedRankChanged);
            PortLookup = new PortLookupControlViewModel(NavigationContext, null, null, PortLookupChanged);
        }

        /// <summary>
        /// A null selection, or one with no entity, clears both PortId and SignOnPort.
        /// </summary>
        private void PortLookupChanged(PortLookupWrapper selectedStartPort)
        {
            if (SharedData != null)
            {
                SharedData.PortId = selectedStartPort != null && selectedStartPort.Entity != null ? selectedStartPort.Entity.PortIdentifier : null;
                SharedData.SignOnPort = selectedStartPort != null && selectedStartPort.Entity != null ? selectedStartPort.Entity.PortName : null;
            }
        }
        /// <summary>
        /// Copies the display name of the chosen country onto each document that has a country id.
        /// Nothing is copied when the country list is null or empty, or when the matching country
        /// selection is null.
        /// </summary>
        public void SetSave()
        {
            if (CountryList != null && CountryList.Any())
            {
                if (SharedData.PassportDetail != null && !string.IsNullOrWhiteSpace(SharedData.PassportDetail.CntId) && PassportCountry != null)
                {
                    SharedData.PassportDetail.CountryName = PassportCountry.Description;
                }
                if (SharedData.SribDetail != null && !string.IsNullOrWhiteSpace(SharedData.SribDetail.CntId) && SribCountry != null)
                {
                    SharedData.SribDetail.CountryName = SribCountry.Description;
                }
            }
        }

        /// <summary>
        /// A selected rank writes rank and department ids and names onto the crew. A role is then
        /// looked up, without awaiting, only in the vessel office user view, with Shipsure access
        /// and a rank id. Clearing the selection wipes rank, department and role together.
        /// </summary>
        private void SelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRank)
        {
            if (selectedRank != null && selectedRank.Entity != null && SharedData != null)
            {
                SharedData.RankId = selectedRank.Entity.RankId;
                SharedData.RankDescription = selectedRank.Entity.RankDescription;
                // Raised on this view model with the crew's property name, alongside the crew
                // setting the value itself.
                RaisePropertyChanged(() => SharedData.RankDescription);
                SharedData.DepId = selectedRank.Entity.DepartmentId;
                SharedData.DepartmentName = selectedRank.Entity.RankDepartment;
                if (IsVesselOfficeUserView && SharedData.IsAccessToShipsure && !string.IsNullOrWhiteSpace(SharedData.RankId))
                {
                    Task temp2Task = GetRoleFromRank(SharedData.RankId);
                }
            }
            else
            {
                SharedData.RankId = null;
                SharedData.RankDescription = null;
                SharedData.DepId = null;
                SharedData.DepartmentName = null;
                SharedData.RoleIdentifier = null;
                SharedData.ShipsureRole = null;
            }
        }

        /// <summary>
        /// Cancels any earlier request before making a new token, and keeps the busy indicator
        /// raised until the call ends. A blank email or a cancelled call leaves the field as it
        /// was, so the previous answer is returned; it starts out false.
        /// </summary>
        public async Task<bool> CheckEmailAddressExistsUnsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                if (SharedData != null && !String.IsNullOrWhiteSpace(SharedData.EmailAddress))
                {
                    _isinvalidEmailAddress = await this.VMService.DataService.VesselOnboardCrewService.CheckUnsyncCrewEmailAlreadyExists(SharedData.CrwIdTp, SharedData.EmailAddress, token);
                }
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            return _isinvalidEmailAddress;

        }

        /// <summary>
        /// Cancellation is swallowed and leaves roleFromRankDetail null, so the crew's role only
        /// changes when the service returns a result.
        /// </summary>
        private async Task GetRoleFromRank(string rankId)
        {
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();

            OBCrewListDetail roleFromRankDetail = null;
            AddIsBusy();
            try
            {
                roleFromRankDetail = await this.VMService.DataService.VesselOnboardCrewService.GetRoleFromRank(rankId, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            if (roleFromRankDetail != null && SharedData != null)
            {
                SharedData.RoleIdentifier = roleFromRankDetail.RoleIdentifier;
                SharedData.ShipsureRole = roleFromRankDetail.ShipsureRole;
            }
        }
        /// <summary>
        /// The number is cached even if the crew already has one, and the crew is written only when
        /// its PCN is still blank, so a number entered while the request ran is kept.
        /// </summary>
        private async Task GenerateDynamicPCNForUnsyncCRewMember()
        {
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                _unsyncCrewDynamicPCNNumber = await this.VMService.DataService.VesselOnboardCrewService.GenerateDynamicPCNNumberForUnsyncCrew(cancellationToken);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            if (!String.IsNullOrWhiteSpace(_unsyncCrewDynamicPCNNumber) && SharedData != null && String.IsNullOrWhiteSpace(SharedData.PcnNumber))
            {
                SharedData.PcnNumber = _unsyncCrewDynamicPCNNumber;
            }
        }


        /// <summary>
        /// Keeps TeamId and TeamName, the selected count and the "All" tick in step with each
        /// toggle. The third branch runs when a real team is toggled while "All" is ticked. The
        /// "All" entry must be present, since FirstOrDefault on it is used without a null check.
        /// </summary>
        private void SetSelectedColumnNumber(MultiSelectDropdownItemViewModel<Lookup> selectedItem)
        {
            if (TeamNames != null)
            {
                // This branch runs only while "All" is not yet selected, and it rewrites TeamId
                // and TeamName as comma-joined lists. After the loop they
                // hold every selected team, for example "t1,t3", and null when none is ticked.
                if (selectedItem != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.Identifier) && !TeamNames.Any(x => x.IsSelected && String.IsNullOrWhiteSpace(x.Entity.Identifier)))
                {
                    List<string> itemIds = new List<string>();
                    List<string> itemDescriptions = new List<string>();
                    foreach(var item in TeamNames.Where(x=>x.IsSelected && !String.IsNullOrWhiteSpace(x.Entity.Identifier)).ToList())
                    {
                        itemIds.Add(item.Entity.Identifier);
                        itemDescriptions.Add(item.Entity.Description);
                    }
                    SharedData.TeamId = itemIds.Any() ? String.Join(",", itemIds) : null;
                    SharedData.TeamName = itemIds.Any() ? String.Join(",", itemDescriptions) : null;
                    TeamNames.SelectedItemCount = TeamNames.Where(x => x.IsSelected && !String.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();
                    // "All" is ticked only when every real team is selected. With "All" plus 3
                    // teams, Count is 4; selecting all 3 gives 4 - 3 = 1, so it is ticked, and
                    // selecting 2 gives 4 - 2 = 2, so it stays unticked.
                    TeamNames.FirstOrDefault(x => String.IsNullOrWhiteSpace(x.Entity.Identifier)).IsSelected = TeamNames.Count - TeamNames.SelectedItemCount == 1;
                }
                else if(selectedItem != null && String.IsNullOrWhiteSpace(selectedItem.Entity.Identifier))
                {
                    // Toggling "All" copies its new state onto every real team, selecting or
                    // clearing them all at once.
                    foreach (var item in TeamNames.Where(x=>!String.IsNullOrWhiteSpace(x.Entity.Identifier)).ToList())
                    {
                        item.IsSelected = selectedItem.IsSelected;
                    }
                    TeamNames.SelectedItemCount = TeamNames.Where(x => x.IsSelected && !String.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();
                    SetSelectedTeamDetails();
                }
                else if (selectedItem != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.Identifier))
                {
                    // Unticking one of 3 teams leaves 2 selected, so with Count 4 the result is 4
                    // - 2 = 2 and "All" is unticked; TeamId and TeamName are then rebuilt from the
                    // remaining teams.
                    TeamNames.SelectedItemCount = TeamNames.Where(x => x.IsSelected && !String.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();
                    TeamNames.FirstOrDefault(x => String.IsNullOrWhiteSpace(x.Entity.Identifier)).IsSelected = TeamNames.Count - TeamNames.SelectedItemCount == 1;
                    SetSelectedTeamDetails();
                }
            }
        }

        /// <summary>
        /// Builds comma-joined ids and names from the real teams in list order, or nulls when none
        /// is selected; the "All" entry is never included.
        /// </summary>
        private void SetSelectedTeamDetails()
        {
            var selectedTeams = TeamNames.Where(x => x.IsSelected && !String.IsNullOrWhiteSpace(x.Entity.Identifier)).ToList();
            SharedData.TeamId = selectedTeams.Any() ? String.Join(",", selectedTeams.Select(x => x.Entity.Identifier)) : null;
            SharedData.TeamName = selectedTeams.Any() ? String.Join(",", selectedTeams.Select(x => x.Entity.Description)) : null;
        }

        /// <summary>
        /// Restores the ticks from the crew's TeamId: all real teams are cleared first, then each
        /// trimmed comma-separated id ticks its matching team. For example, "t1, t3" ticks t1 and
        /// t3. Ids that match no team are skipped, and the "All" entry's own tick is left as it
        /// was.
        /// </summary>
        public void SetPreviosSelectedTeam()
        {
            foreach (var item in TeamNames.Where(x => !String.IsNullOrWhiteSpace(x.Entity.Identifier)).ToList())
            {
                item.IsSelected = false;
            }
            if (!string.IsNullOrWhiteSpace(SharedData.TeamId) && TeamNames != null)
            {
                var ids = SharedData.TeamId.Split(',').ToList();
                foreach (var id in ids)
                {
                    var team = TeamNames.FirstOrDefault(x => x.Entity.Identifier == id.Trim());
                    if (team != null)
                    {
                        team.IsSelected = true;
                    }
                }
                TeamNames.SelectedItemCount = TeamNames.Where(x => x.IsSelected && !String.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();
            }
        }
        #endregion methods (private)

        /// <summary>
        /// Teams show only when crew structure applies, unless both SvlId and TeamId are filled;
        /// with SvlId blank they show whatever TeamId holds.
        /// </summary>
        private void SetTeamNamesVisibility()
        {
            IsCrewStructureApplicable = SharedData.IsCrewStructureApplicable;
            IsTeamsVisible = IsCrewStructureApplicable && (string.IsNullOrWhiteSpace(SharedData.SvlId) || (!string.IsNullOrWhiteSpace(SharedData.SvlId) && string.IsNullOrWhiteSpace(SharedData.TeamId)));
        }
    }
}

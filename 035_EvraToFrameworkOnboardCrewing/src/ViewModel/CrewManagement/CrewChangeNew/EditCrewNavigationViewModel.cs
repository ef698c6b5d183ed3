/*
 * Drives a crew screen that can view, edit, sign on or activate a crew member in Work & Rest,
 * depending on the start parameter passed to Refresh. Refresh does the following in order: it sets
 * the mode flags and title, loads all lookup lists in parallel, fetches document details on the
 * sign-on path, and then builds CrewEntity in InitCrewEntityAsync. InitCrewEntityAsync maps
 * passport and SRIB documents and subscribes to change events that re-query the save command.
 * SaveExec validates and asks for confirmation where needed. It then either runs SaveCrewAsync,
 * which runs duplicate PCN and email checks and then updates or signs on, or runs
 * ActivateWorkAndRestRecord. Screen state is held in private fields written by Refresh and read by
 * the save methods, and Cleanup unsubscribes handlers and empties the lists.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew
{
    /// <summary>
    /// Navigation view model whose mode comes from OnboardCrewingStartParameter. CrewEntity wraps
    /// the loaded crew record, and the passport and SRIB document wrappers sit inside it.
    /// </summary>
    public class EditCrewNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Written only by CheckPCNExistsAsync and read by SaveCrewAsync. It is not reset before a
        /// check, so a skipped check leaves the value from the last run.
        /// </summary>
        private bool _isPCNExists;
        /// <summary>
        /// Written only by CheckEmailAddressExistsUnsync. Like _isPCNExists, it keeps its last
        /// value when the check does not run.
        /// </summary>
        private bool _isEmailAddressExists;
        /// <summary>
        /// Copied from the start parameter and sent as SetId in the crew detail request.
        /// </summary>
        private string _setId = null;
        private string _parentId;
        /// <summary>
        /// True when the screen was opened for an unsync crew sign-on. This selects
        /// SignOnUnsyncCrew over SaveCrewDetailsAsync, and it forces several entity flags on during
        /// load.
        /// </summary>
        private bool _isFromSignOn;
        /// <summary>
        /// True from the start of Refresh until CrewEntity is fully built. SelectedRankChanged
        /// checks it so that rank selections made during loading do not trigger a role lookup.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Set in InitCrewEntityAsync to true only when the entity is editable, the screen is not
        /// an activation, and Work &amp; Rest was active at load. SaveExec reads it to decide
        /// whether DueDateValidateOnCurrentDate applies.
        /// </summary>
        private bool _dueDateToValidate;
        public bool DueDateToValidate
        {
            get
            {
                return _dueDateToValidate;
            }
            set
            {
                Set(() => DueDateToValidate, ref _dueDateToValidate, value);
            }
        }
        /// <summary>
        /// Holds the same list instance as CountryList, because GetCountryList assigns one to the
        /// other.
        /// </summary>
        private List<Lookup> _sribCountryList;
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

        /// <summary>
        /// Filled from marine departments by GetDepartmentList. It is left unchanged when the call
        /// returns nothing.
        /// </summary>
        private List<Lookup> _departmentList;
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set
            {
                Set(() => DepartmentList, ref _departmentList, value);
            }
        }

        private Lookup _selectedDept;
        public Lookup SelectedDept
        {
            get
            {
                return _selectedDept;
            }
            set
            {
                Set(() => SelectedDept, ref _selectedDept, value);
            }
        }
        /// <summary>
        /// Built by GetAttributesAsync from the supply type attribute options. Refresh starts it as
        /// an empty list so entries can be appended.
        /// </summary>
        private List<Lookup> _supplierList;
        public List<Lookup> SupplierList
        {
            get { return _supplierList; }
            set
            {
                Set(() => SupplierList, ref _supplierList, value);
            }
        }

        /// <summary>
        /// Chosen in Setlookups by matching CrewEntity.OblIdSupplyType against SupplierList
        /// identifiers.
        /// </summary>
        private Lookup _selectedSupplier;
        public Lookup SelectedSupplier
        {
            get
            {
                return _selectedSupplier;
            }
            set
            {
                Set(() => SelectedSupplier, ref _selectedSupplier, value);
            }
        }

        /// <summary>
        /// Built by GetAttributesAsync from the document type options with the passport type
        /// removed, because the passport has its own PassportDetail.
        /// </summary>
        private List<Lookup> _documentTypeList;
        public List<Lookup> DocumentTypeList
        {
            get { return _documentTypeList; }
            set
            {
                Set(() => DocumentTypeList, ref _documentTypeList, value);
            }
        }

        /// <summary>
        /// Chosen by SetLookupsForCrewDetails from the SRIB document type, or null when that type
        /// is not in the list.
        /// </summary>
        private Lookup _selectedDoc;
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

        private List<MarineLookup> _nationalityList;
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

        private List<Lookup> _countryList;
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

        /// <summary>
        /// Chosen in Setlookups by matching CrewEntity.Nationality against NationalityList
        /// identifiers.
        /// </summary>
        private MarineLookup _selectedNationality;
        public MarineLookup SelectedNationality
        {
            get
            {
                return _selectedNationality;
            }
            set
            {
                Set(() => SelectedNationality, ref _selectedNationality, value);
            }
        }

        /// <summary>
        /// Holds only "Male" and "Female", so Setlookups turns the short codes "M" and "F" into
        /// these values before matching.
        /// </summary>
        private List<string> _genderList;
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

        private string _selectedGender;
        public string SelectedGender
        {
            get
            {
                return _selectedGender;
            }
            set
            {
                Set(() => SelectedGender, ref _selectedGender, value);
            }
        }

        /// <summary>
        /// Created in InitLookups. Its selection callback SelectedRankChanged copies rank and
        /// department into CrewEntity.
        /// </summary>
        private RankLookupControlViewModel _rankLookup;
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

        /// <summary>
        /// Replaced on every load by InitCrewEntityAsync. It stays null until the crew detail call
        /// returns a record.
        /// </summary>
        private OBCrewListDetailViewModel _crewEntity;
        public OBCrewListDetailViewModel CrewEntity
        {
            get
            {
                return _crewEntity;
            }
            set
            {
                Set(() => CrewEntity, ref _crewEntity, value);
            }
        }

        /// <summary>
        /// Created in InitLookups. Its callback PortLookupChanged writes the chosen port identifier
        /// into CrewEntity.PortId.
        /// </summary>
        private PortLookupControlViewModel _portLookup;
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

        /// <summary>
        /// Worked out in Refresh from the edit and activation flags, and always false on the
        /// sign-on path. When true, Setlookups skips the rank and port selections, and no dynamic
        /// PCN is generated.
        /// </summary>
        private bool _isViewMode;
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        private bool _isUnsyncCrew;
        public bool IsUnsyncCrew
        {
            get
            {
                return _isUnsyncCrew;
            }
            set
            {
                Set(() => IsUnsyncCrew, ref _isUnsyncCrew, value);
            }
        }

        /// <summary>
        /// True when the screen is editable or opened for activation. It seeds both
        /// IsAccessToShipsureEnable and IsAccessToWKREnable.
        /// </summary>
        private bool _areFlagEnabled;
        public bool AreFlagEnabled
        {
            get
            {
                return _areFlagEnabled;
            }
            set
            {
                Set(() => AreFlagEnabled, ref _areFlagEnabled, value);
            }
        }

        /// <summary>
        /// Equal to AreFlagEnabled, except on activation, where it is off once the crew already has
        /// Shipsure access.
        /// </summary>
        private bool _isAccessToShipsureEnable;
        public bool IsAccessToShipsureEnable
        {
            get
            {
                return _isAccessToShipsureEnable;
            }
            set
            {
                Set(() => IsAccessToShipsureEnable, ref _isAccessToShipsureEnable, value);
            }
        }

        private bool _isAccessToWKREnable;
        public bool IsAccessToWKREnable
        {
            get
            {
                return _isAccessToWKREnable;
            }
            set
            {
                Set(() => IsAccessToWKREnable, ref _isAccessToWKREnable, value);
            }
        }

        /// <summary>
        /// When true, Validate skips the document rules and both document wrappers are made
        /// read-only. On the sign-on path it is always false.
        /// </summary>
        private bool _isImoCheckDisable;
        public bool IsImoCheckDisable
        {
            get
            {
                return _isImoCheckDisable;
            }
            set
            {
                Set(() => IsImoCheckDisable, ref _isImoCheckDisable, value);
            }
        }

        /// <summary>
        /// True only when the screen is editable and the PCN is still blank after loading.
        /// CheckPCNExistsAsync sends its duplicate check only while this is true.
        /// </summary>
        private bool _isPCNEnable;
        public bool IsPCNEnable
        {
            get
            {
                return _isPCNEnable;
            }
            set
            {
                Set(() => IsPCNEnable, ref _isPCNEnable, value);
            }
        }

        private string _saveButtonLabel;
        public string SaveButtonLabel 
        {
            get
            {
                return _saveButtonLabel;
            }
            set
            {
                Set(() => SaveButtonLabel, ref _saveButtonLabel, value);
            }
        }


        private string _accessToShipsureLabel;
        public string AccessToShipsureLabel
        {
            get
            {
                return _accessToShipsureLabel;
            }
            set
            {
                Set(() => AccessToShipsureLabel, ref _accessToShipsureLabel, value);
            }
        }

        private string _activeWKRLabel;
        public string ActiveWKRLabel
        {
            get
            {
                return _activeWKRLabel;
            }
            set
            {
                Set(() => ActiveWKRLabel, ref _activeWKRLabel, value);
            }
        }

        private string _activeWKRDescription;
        public string ActiveWKRDesciption
        {
            get
            {
                return _activeWKRDescription;
            }
            set
            {
                Set(() => ActiveWKRDesciption, ref _activeWKRDescription, value);
            }
        }

        /// <summary>
        /// Null for plain view or edit, and set when the screen is opened for Work &amp; Rest
        /// activation. SaveExec saves when it is null and activates when it is true. When it holds
        /// false, SaveExec validates but starts neither.
        /// </summary>
        private bool? _isFromActivate = null;
        public bool? IsFromActivate
        {
            get
            {
                return _isFromActivate;
            }
            set
            {
                Set(() => IsFromActivate, ref _isFromActivate, value);
            }
        }

        private string _accessToShipsureDescription;
        public string AccessToShipsureDescription
        {
            get
            {
                return _accessToShipsureDescription;
            }
            set
            {
                Set(() => AccessToShipsureDescription, ref _accessToShipsureDescription, value);
            }
        }

        /// <summary>
        /// Simply the inverse of IsViewMode.
        /// </summary>
        private bool _isSignOffDateEnable;
        public bool IsSignOffDateEnable
        {
            get
            {
                return _isSignOffDateEnable;
            }
            set
            {
                Set(() => IsSignOffDateEnable, ref _isSignOffDateEnable, value);
            }
        }

        /// <summary>
        /// The CountryList entry matching the passport's CntId, chosen by SetLookupsForCrewDetails.
        /// </summary>
        private Lookup _passportCountry;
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
        /// The CountryList entry matching the SRIB document's CntId. SribDetailsChanged clears it
        /// when the SRIB document type changes.
        /// </summary>
        private Lookup _sribCountry;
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

        /// <summary>
        /// Loaded by GetVesselRole, limited to vessel roles when IsVesselOfficeUserView is set.
        /// </summary>
        private List<RoleDetails> _roleList;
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

        /// <summary>
        /// Filled only on the sign-on path, before InitCrewEntityAsync runs. InitCrewEntityAsync
        /// then uses these documents in place of those returned with the crew record.
        /// </summary>
        private List<UnsyncCrewDocumentDetail> _unsyncCrewDoucments;
        public List<UnsyncCrewDocumentDetail> UnsyncCrewDoucments
        {
            get
            {
                return _unsyncCrewDoucments;
            }
            set
            {
                Set(() => UnsyncCrewDoucments, ref _unsyncCrewDoucments, value);
            }
        }

        /// <summary>
        /// Created only when the team detail call returns at least one entry. Otherwise it keeps
        /// its earlier value, which is null on the first load.
        /// </summary>
        private SpecialisedObservableCollection<CrewMemberTeamResponseViewModel> _teamRespList;
        public SpecialisedObservableCollection<CrewMemberTeamResponseViewModel> TeamRespList
        {
            get
            {
                return _teamRespList;
            }
            set
            {
                Set(() => TeamRespList, ref _teamRespList, value);
            }
        }

        private bool _isCrewTeamsStructureAccessible;
        public bool IsCrewTeamsStructureAccessible
        {
            get
            {
                return _isCrewTeamsStructureAccessible;
            }
            set
            {
                Set(() => IsCrewTeamsStructureAccessible, ref _isCrewTeamsStructureAccessible, value);
            }
        }

        #region Methods        
        /// <summary>
        /// Crew and vessel identifiers copied from the start parameter. They are sent with every
        /// load and stamped onto documents and the entity at save time.
        /// </summary>
        private string _vesselId = null;
        private string _crewId = null;
        private string _crewIdTemp = null;
        /// <summary>
        /// Role identifier captured right after the entity is built. GetPreviousUserRole puts it
        /// back when Shipsure access is switched on again.
        /// </summary>
        private string _previousUserRoleIdentifier = null;

        /// <summary>
        /// In design mode the flags are switched on so that the flag controls render in the
        /// designer.
        /// </summary>
        public EditCrewNavigationViewModel() : base("Edit Crew", "Edit Crew", null)
        {
            if (IsInDesignMode)
            {
                AreFlagEnabled = true;
            }
        }

        /// <summary>
        /// Ignores any parameter that is not an OnboardCrewingStartParameter. The mode flags are
        /// set first because the loaders and InitCrewEntityAsync read them.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            OnboardCrewingStartParameter startParam = parameter as OnboardCrewingStartParameter;

            if (startParam != null)
            {
                _isInitialLoad = true;
                _vesselId = startParam.VesselId;
                IsUnsyncCrew = startParam.IsUnsyncCrew;
                IsFromActivate = startParam.IsFromActivate;
                _parentId = startParam.ParentId;
                _isFromSignOn = startParam.IsFromUnsyncCrewSignOn;
                IsCrewTeamsStructureAccessible = startParam.IsCrewStructureApplicable;
                _crewId = startParam.CrewId;
                _crewIdTemp = startParam.CrewIdTp;
                _setId = startParam.SetId;
                // Example: with IsInEditMode false and IsFromActivate null, the result is true
                // (view only). With IsInEditMode false, IsFromActivate set and IsUnsyncCrew true,
                // the inner test is false, so the screen is editable. With IsUnsyncCrew false, the
                // screen is view only again.
                IsViewMode = _isFromSignOn ? false : !startParam.IsInEditMode && (!startParam.IsFromActivate.HasValue || startParam.IsFromActivate.HasValue && !IsUnsyncCrew);
                // Document checks are off for view-only screens and for any activation, and on for
                // sign-on and plain edit.
                IsImoCheckDisable = _isFromSignOn ? false : !startParam.IsInEditMode || startParam.IsFromActivate.HasValue;
                // Flags stay usable on activation even when the rest of the screen is view only.
                AreFlagEnabled = !IsViewMode || startParam.IsFromActivate.HasValue;
                IsSignOffDateEnable = !IsViewMode;
                if(!_isFromSignOn && !startParam.IsInEditMode)
                {
                    // Not in edit mode and not signing on: activation gets the W&R title, and
                    // anything else is a plain view.
                    Title = startParam.IsFromActivate.HasValue ? "Sign On In W&R" : "View Crew";
                }
                else
                {
                    Title = _isFromSignOn ? "Sign On" : "Edit Crew";
                }
                AccessToShipsureDescription = "If you select \"Access to shipsure check box\", \nthis will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his registered PCN or registered Email Address.";
                AccessToShipsureLabel = "Access to Shipsure";
                ActiveWKRLabel = "Activate in Work & Rest";
                SaveButtonLabel = startParam.IsFromActivate.HasValue ? "Sign On In W&R" : "Save";
                ActiveWKRDesciption = "Switching on this flag, will show crew name in work and rest and master can enter working hours against crew member.";
                // New empty lists are needed before the parallel load, because GetAttributesAsync
                // appends to them with Add and would fail on null.
                DocumentTypeList = new List<Lookup>();
                SupplierList = new List<Lookup>();
                // The gender list and the lookup controls must exist before InitCrewEntityAsync,
                // because Setlookups selects values in them.
                InitGenderList();
                InitLookups();
                // Cancels any earlier load, then shares one new token across all parallel loads
                // and the entity load below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // All six loads finish before the entity is built, so Setlookups and
                // SetLookupsForCrewDetails can match identifiers against filled lists. A cancelled
                // load leaves its list empty or unchanged.
                await Task.WhenAll(new Task[]
                {
                    GetDepartmentList(token),
                    GetCountryList(token),
                    GetNationalityList(token),
                    GetAttributesAsync(token),
                    GetVesselRole(token),
                    GetTeamApproverDetail(token)
                });
                // Documents are fetched by temporary crew id when one is given, and otherwise by
                // crew id. InitCrewEntityAsync handles the two shapes differently.
                if (startParam.IsFromUnsyncCrewSignOn)
                {
                    if (!string.IsNullOrWhiteSpace(_crewIdTemp))
                    {
                        await GetUnsyncCrewDocumentDetail(null, _crewIdTemp, token);
                    }
                    else
                    {
                        await GetUnsyncCrewDocumentDetail(_crewId, null, token);
                    }
                }
                // _isInitialLoad is cleared only after the entity and its lookups are set, so rank
                // changes from then on can fetch a role.
                await InitCrewEntityAsync(token);
                _isInitialLoad = false;
            }
        }

        /// <summary>
        /// Handler for CrewEntity.OnAccessToShipsureChanged. Turning access on restores the role
        /// captured at load, and turning it off clears the role.
        /// </summary>
        private void GetPreviousUserRole()
        {
            if (CrewEntity != null)
            {
                CrewEntity.RoleIdentifier = CrewEntity.IsAccessToShipsure ? _previousUserRoleIdentifier : null;
            }
        }

        /// <summary>
        /// Asks the save button to re-query CanSaveExec. It is called from every entity and
        /// document PropertyChanged handler, and it does nothing before SaveCommand is first read.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if(SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Combines entity validation with document rules that apply only while IsImoCheckDisable
        /// is false. Example: if the crew is in the IMO list but neither document has content, a
        /// warning is shown and the result is false. Otherwise each non-synced document with
        /// content must also pass its own Validate, and the &amp;= keeps an earlier false.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = CrewEntity != null && CrewEntity.Validate();
            bool isPassportDetailExists = CheckDocumentDetailExists(CrewEntity.PassportDetail);
            bool isSribDetailExists = CheckDocumentDetailExists(CrewEntity.SribDetail);
            if (!IsImoCheckDisable && CrewEntity.IsIncludeInIMOCrewList && !(isPassportDetailExists || isSribDetailExists))
            {
                isValid = false;
                VMService.DialogService.AlertOnUI(MessageType.Warning, "At least one document is mandatory.");
            }
            else if (!IsImoCheckDisable)
            {
                if(isPassportDetailExists && !CrewEntity.PassportDetail.IsSycnCrewDocument)
                {
                   isValid &= CrewEntity.PassportDetail.Validate();
                }
                if(isSribDetailExists && !CrewEntity.SribDetail.IsSycnCrewDocument)
                {
                    isValid &= CrewEntity.SribDetail.Validate();
                }
            }

            
            return isValid;
        }

        /// <summary>
        /// A synced document counts as present whenever it is non-null. An unsynced one is treated
        /// as empty when its type is blank or not a SRIB type and its number and both dates are
        /// blank; it then counts only if CntId is set. Example: a passport with only its type and
        /// no country is absent, while the same passport with a country is present. A SRIB-typed
        /// document always counts.
        /// </summary>
        public bool CheckDocumentDetailExists(UnsyncCrewDocumentDetailViewModel docDetail)
        {
            bool docExists = docDetail != null;
            if (!docDetail.IsSycnCrewDocument)
            {
                docExists = (string.IsNullOrWhiteSpace(docDetail.OblIdDocumentType) || (docDetail.OblIdDocumentType != EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Srib) && docDetail.OblIdDocumentType != EnumsHelper.GetKeyValue(COBDocumentTypeEnum.SribNumber))) && string.IsNullOrWhiteSpace(docDetail.DocumentNumber) && !docDetail.IssuedDate.HasValue && !docDetail.ExpiryDate.HasValue ? !string.IsNullOrWhiteSpace(docDetail.CntId) : true;
            }

            return docExists;
        }

        /// <summary>
        /// One call fetches both attribute groups, and each row is routed by LookupCode. If the
        /// call is cancelled, the empty initial list means nothing is added.
        /// </summary>
        private async Task GetAttributesAsync(CancellationToken token)
        {
            var response = new List<OnboardAttributeDetail>();
            AddIsBusy();
            try
            {
               
                response = await VMService.DataService.VesselOnboardCrewService.GetOnboardAttributeDetail(new List<OnboardAttributeLookupCode> { OnboardAttributeLookupCode.Update_Supply_Type_Options, OnboardAttributeLookupCode.Update_Document_Type_Options }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                response.ForEach(type =>
                {
                    if (type.LookupCode == EnumsHelper.GetKeyValue(OnboardAttributeLookupCode.Update_Supply_Type_Options))
                    {
                        SupplierList.Add(new Lookup { Identifier = type.OblId, Description = type.OblName });
                    }
                    else if (type.LookupCode == EnumsHelper.GetKeyValue(OnboardAttributeLookupCode.Update_Document_Type_Options) && type.OblId != EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport))
                    {
                        DocumentTypeList.Add(new Lookup { Identifier = type.OblId, Description = type.OblName });
                    }
                });
                // The lists were filled in place, so new instances are assigned to make Set see a
                // changed reference and raise PropertyChanged for the bindings.
                SupplierList = new List<Lookup>(SupplierList);
                DocumentTypeList = new List<Lookup>(DocumentTypeList);
            }
        }

        /// <summary>
        /// Both duplicate checks run at the same time on a fresh token. Saving goes ahead only when
        /// neither found a match, and a check that was skipped keeps its previous result.
        /// </summary>
        private async Task SaveCrewAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await Task.WhenAll(new Task[]
            {
                CheckPCNExistsAsync(token),
                CheckEmailAddressExistsUnsync(token)
            });
            var isValidToSave = !_isPCNExists && !_isEmailAddressExists;
            if(isValidToSave)
            {
                if (!_isFromSignOn)
                {
                    await SaveCrewDetailsAsync();
                }
                else
                {
                    await SignOnUnsyncCrew();
                }
            }
        }

        /// <summary>
        /// SetDocumentsData rebuilds Entity.DocumentDetail before the entity is sent, so the
        /// request carries the current passport and SRIB documents.
        /// </summary>
        private async Task SignOnUnsyncCrew()
        {
            SetDocumentsData();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            UpdateResponse<OBCrewListDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.AddOnboardCrewDetail(CrewEntity.Entity, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.OperationSuccess)
            {
                // The login message names whichever of PCN and email is present. If access is on
                // but both are blank, no alert is shown, though the refresh and close still
                // happen.
                if(CrewEntity.IsAccessToShipsure && response.Result != null)
                {
                    if(!string.IsNullOrWhiteSpace(response.Result.PcnNumber) && !string.IsNullOrWhiteSpace(CrewEntity.EmailAddress))
                    {
                        VMService.DialogService.Alert(string.Format("Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his registered PCN {0} or Email Id {1}.", response.Result.PcnNumber, CrewEntity.EmailAddress));
                    }
                    else if(!string.IsNullOrWhiteSpace(CrewEntity.EmailAddress))
                    {
                        VMService.DialogService.Alert(string.Format("Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his registered Email Id {0}.", CrewEntity.EmailAddress));
                    }
                    else if(!string.IsNullOrWhiteSpace(response.Result.PcnNumber))
                    {
                        VMService.DialogService.Alert(string.Format("Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his PCN Number {0}.", response.Result.PcnNumber));
                    }                    
                }
                else
                {
                    VMService.DialogService.Alert("Crew sign on successfully.");
                }
                // Tells listeners registered on the "RefreshAccountDetails" token to reload, then
                // closes this screen.
                Messenger.Default.Send(true, "RefreshAccountDetails");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Sends the edited entity as an update. Success is judged by RecordsAffected rather than
        /// OperationSuccess.
        /// </summary>
        private async Task SaveCrewDetailsAsync()
        {
            SetDocumentsData();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            UpdateResponse<OBCrewListDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.UpdateUnsyncCrewMemberDetail(CrewEntity.Entity, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A positive count is a success, so the crew management and landing screens are told
            // to refresh and the screen closes.
            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew updated successfully.");
                Messenger.Default.Send(true, "RefreshCrewManagement");
                Messenger.Default.Send(true, "RefreshLandingPage");
                CloseAfterSave();
            }
            else if (response != null && response.Result != null && !string.IsNullOrWhiteSpace(response.Result.WrkId))
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateOnboardAlertCrewChangeView(NavigationContext, new OnboardCrewingStartParameter()
                {
                    SharedObject = new List<OBJoinerLeaver>()
                    {
                        new OBJoinerLeaver
                        {
                            CrewIdTp = CrewEntity.Entity.CrwIdTp
                        }
                    },
                    IsOnSignerInvalid = false,
                    VesselId = _vesselId
                });
            }
        }

        /// <summary>
        /// The PCN is checked only when one is entered and IsPCNEnable is true. The alert is shown
        /// after the busy marker is removed.
        /// </summary>
        private async Task CheckPCNExistsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (CrewEntity != null && !string.IsNullOrWhiteSpace(CrewEntity.PcnNumber) && IsPCNEnable)
                {
                    _isPCNExists = await VMService.DataService.VesselOnboardCrewService.CheckPCNAlreadyExists(CrewEntity.CrwIdTp, CrewEntity.PcnNumber, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (_isPCNExists)
            {
                VMService.DialogService.Alert("Crew with entered PCN already exists. Please, verify PCN.");
            }
        }

        /// <summary>
        /// Checks the email for any non-blank address. Unlike the PCN check, it has no enable flag.
        /// </summary>
        private async Task CheckEmailAddressExistsUnsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (CrewEntity != null && !string.IsNullOrWhiteSpace(CrewEntity.EmailAddress))
                {
                    _isEmailAddressExists = await VMService.DataService.VesselOnboardCrewService.CheckUnsyncCrewEmailAlreadyExists(CrewEntity.CrwIdTp, CrewEntity.EmailAddress, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (_isEmailAddressExists)
            {
                VMService.DialogService.Alert("Entered email address already exists. Kindly go back and search crew by entered email address or you can check this crew details in crew list.");
            }
        }

        /// <summary>
        /// Loads the crew record and wraps it in CrewEntity. It then sets mode-dependent entity
        /// flags, wires handlers, selects lookups and maps the two document wrappers. A null
        /// response, for example after cancellation, leaves CrewEntity unchanged.
        /// </summary>
        private async Task InitCrewEntityAsync(CancellationToken token)
        {
            OBCrewListDetail response = null;
            AddIsBusy();
            try
            {
                // Either crew id or temporary id may be null. The service receives both together
                // with the vessel and set ids.
                SyncUnsyncCrewDetailRequest request = new SyncUnsyncCrewDetailRequest()
                {
                    VesselId = _vesselId,
                    CrwId = _crewId,
                    CrwIdTp = _crewIdTemp,
                    SetId = _setId
                };
                response = await VMService.DataService.VesselOnboardCrewService.GetSycnUnsyncCrewMemberDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                CrewEntity = new OBCrewListDetailViewModel(response, NavigationContext, false);
                // On sign-on the ids come from the start parameter, and the IMO list, Shipsure
                // access and Work & Rest flags are all switched on.
                if (_isFromSignOn)
                {
                    CrewEntity.CrewId = _crewId;
                    CrewEntity.CrwIdTp = _crewIdTemp;
                    CrewEntity.IsIncludeInIMOCrewList = _isFromSignOn;
                    CrewEntity.IsAccessToShipsure = _isFromSignOn;
                    CrewEntity.IsActiveInWorkAndRest = _isFromSignOn;
                }
                // A blank CrewId means the crew has only a temporary record, so the PCN field is
                // labelled as temporary.
                CrewEntity.PcnNumberLabel = !string.IsNullOrWhiteSpace(CrewEntity.CrewId) ? "PCN" : "Temporary PCN";
                // The entity stays read-only unless flags are enabled and the crew is unsynced.
                CrewEntity.IsViewMode = !AreFlagEnabled || !IsUnsyncCrew;
                // The agency name is required only when the entity is editable and the supply type
                // is Agency.
                CrewEntity.IsAgencyNameMandatory = !CrewEntity.IsViewMode && !string.IsNullOrWhiteSpace(CrewEntity.OblIdSupplyType) && CrewEntity.OblIdSupplyType == EnumsHelper.GetKeyValue(COBSupplyTypeEnum.Agency);
                // A crew member with an email is switched to email login, even if the record had
                // that flag off.
                if(!CrewEntity.IsEmailUseForLogin && !string.IsNullOrWhiteSpace(CrewEntity.EmailAddress))
                {
                    CrewEntity.IsEmailUseForLogin = !string.IsNullOrWhiteSpace(CrewEntity.EmailAddress);
                }
                CrewEntity.IsEmailAddressReadonly = CrewEntity.IsViewMode || !CrewEntity.IsEmailUseForLogin;
                // Due-date checks apply only to editable, non-activation screens. The current-date
                // variant also needs Work & Rest active at load, and that value is kept in
                // DueDateToValidate for SaveExec.
                CrewEntity.IsDueDateToValidate = !CrewEntity.IsViewMode && !IsFromActivate.HasValue ;
                CrewEntity.DueDateValidateOnCurrentDate = !CrewEntity.IsViewMode && !IsFromActivate.HasValue && CrewEntity.IsActiveInWorkAndRest;
                DueDateToValidate = !CrewEntity.IsViewMode && !IsFromActivate.HasValue && CrewEntity.IsActiveInWorkAndRest;
                // Called after the flags above because the validation rules depend on them.
                CrewEntity.CreateAddCrewValidations();
                // These three subscriptions are removed in Cleanup.
                CrewEntity.OnSupplyTypeChange += SupplyTypeChange;
                CrewEntity.PropertyChanged += CrewEntity_PropertyChanged;
                CrewEntity.OnAccessToShipsureChanged += GetPreviousUserRole;
                // Captured after the sign-on overrides so that GetPreviousUserRole can restore it
                // later.
                _previousUserRoleIdentifier = CrewEntity.RoleIdentifier;
                // _isInitialLoad is still true here, so rank selections made by Setlookups do not
                // fetch a role.
                Setlookups();
                // An editable crew without a PCN gets one generated before the PCN enable flag is
                // worked out below.
                if(!IsViewMode && string.IsNullOrWhiteSpace(CrewEntity.PcnNumber))
                {
                    await GenerateDynamicPCNForUnsyncCrewMember();
                }

                // On sign-on, fetched documents replace those returned with the crew record, so
                // the sign-on saves them as this crew's documents.
                if (_isFromSignOn && UnsyncCrewDoucments != null && UnsyncCrewDoucments.Any())
                {
                    // With a temporary id, the fetched list is used as it is.
                    if(!string.IsNullOrWhiteSpace(_crewIdTemp))
                    {
                        if(response.DocumentDetail != null && response.DocumentDetail.Any())
                        {
                            response.DocumentDetail.Clear();
                        }
                        if(response.DocumentDetail == null)
                        {
                            response.DocumentDetail = new List<UnsyncCrewDocumentDetail>();
                        }
                        response.DocumentDetail = UnsyncCrewDoucments;
                    }
                    else if(!string.IsNullOrWhiteSpace(_crewId))
                    {
                        var passportDetail = UnsyncCrewDoucments.Any(x => x.IsSycnCrewDocument) ? UnsyncCrewDoucments.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.Passport)) ? UnsyncCrewDoucments.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.Passport)) : new UnsyncCrewDocumentDetail() : UnsyncCrewDoucments.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport)) ? UnsyncCrewDoucments.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport)) : new UnsyncCrewDocumentDetail();
                        var sribDetail = UnsyncCrewDoucments.Any(x => x.IsSycnCrewDocument) ? UnsyncCrewDoucments.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.SRB)) ? UnsyncCrewDoucments.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.SRB)) : UnsyncCrewDoucments.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.Others)) ? UnsyncCrewDoucments.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.Others)) : new UnsyncCrewDocumentDetail() : UnsyncCrewDoucments.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Srib)) ? UnsyncCrewDoucments.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Srib)) : new UnsyncCrewDocumentDetail();

                        // When the list has synced documents, a found passport loses its
                        // DocumentId and is marked unsynced, so it is treated as new and editable.
                        if (UnsyncCrewDoucments.Any(x => x.IsSycnCrewDocument) && !string.IsNullOrWhiteSpace(passportDetail.OblIdDocumentType))
                        {
                            passportDetail.DocumentId = null;
                            passportDetail.IsSycnCrewDocument = false;
                        }
                        // Forced in every case, so even an empty placeholder is typed as a COB
                        // passport.
                        passportDetail.OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport);

                        // Synced SRB becomes Srib and Others becomes SribNumber, and any other
                        // type is kept. An empty placeholder has a blank type and is left
                        // untouched.
                        if (!string.IsNullOrWhiteSpace(sribDetail.OblIdDocumentType))
                        {
                            sribDetail.OblIdDocumentType = sribDetail.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.SRB) ? EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Srib) : (sribDetail.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.Others) ? EnumsHelper.GetKeyValue(COBDocumentTypeEnum.SribNumber) : sribDetail.OblIdDocumentType);
                            sribDetail.DocumentId = null;
                            sribDetail.IsSycnCrewDocument = false;
                        }
                        // The record's document list is emptied and replaced with just the mapped
                        // passport and SRIB documents.
                        if (response.DocumentDetail != null && response.DocumentDetail.Any())
                        {
                            response.DocumentDetail.Clear();
                        }
                        if (response.DocumentDetail == null)
                        {
                            response.DocumentDetail = new List<UnsyncCrewDocumentDetail>();
                        }
                        response.DocumentDetail.Add(passportDetail);
                        response.DocumentDetail.Add(sribDetail);
                    }
                }

                // A passport is taken from the list or created with the passport type. The SRIB
                // document is the Srib entry, then the SribNumber entry, or else an empty one.
                if (response.DocumentDetail != null && response.DocumentDetail.Any())
                {
                    UnsyncCrewDocumentDetail passportDetail = !response.DocumentDetail.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport)) ? new UnsyncCrewDocumentDetail
                    {
                        OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport),
                    } : response.DocumentDetail.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport));
                    UnsyncCrewDocumentDetail sribDetail = response.DocumentDetail.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Srib)) ? response.DocumentDetail.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Srib)) : response.DocumentDetail.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.SribNumber)) ? response.DocumentDetail.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.SribNumber)) : new UnsyncCrewDocumentDetail();

                    CrewEntity.PassportDetail = new UnsyncCrewDocumentDetailViewModel(passportDetail, NavigationContext);
                    CrewEntity.SribDetail = new UnsyncCrewDocumentDetailViewModel(sribDetail, NavigationContext);
                    // Country and document type selections are matched only when documents exist,
                    // because the else branch has nothing to match.
                    SetLookupsForCrewDetails();
                }
                else
                {
                    // Without documents, a typed blank passport and an untyped blank SRIB document
                    // are used, so both wrappers always exist after a load.
                    CrewEntity.PassportDetail = new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail
                    {
                        OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport),
                    }, NavigationContext);
                    CrewEntity.SribDetail = new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail(), NavigationContext);
                }
                // Synced documents are never editable, and neither is any document while document
                // checks are off.
                CrewEntity.PassportDetail.IsReadOnly = CrewEntity.PassportDetail.IsSycnCrewDocument || IsImoCheckDisable;
                CrewEntity.SribDetail.IsReadOnly = CrewEntity.SribDetail.IsSycnCrewDocument || IsImoCheckDisable;
                // Both documents re-query the save command on any change. A SRIB document type
                // change also resets its country through SribDetailsChanged.
                CrewEntity.PassportDetail.PropertyChanged += PassportDetail_PropertyChanged;
                CrewEntity.SribDetail.PropertyChanged += PassportDetail_PropertyChanged;
                CrewEntity.SribDetail.OnDocumentTypeIdChanged += SribDetailsChanged;
                // Called after every value above has been set on the entity and both documents.
                CrewEntity.PassportDetail.SetStartMarkDirty();
                CrewEntity.SribDetail.SetStartMarkDirty();
                CrewEntity.SetStartMarkDirty();
                // Worked out after PCN generation, so a PCN generated during this load makes this
                // false, and the duplicate check then does not run.
                IsPCNEnable = !IsViewMode && string.IsNullOrWhiteSpace(CrewEntity.PcnNumber);
                IsAccessToShipsureEnable = AreFlagEnabled;
                IsAccessToWKREnable = AreFlagEnabled;
                // On activation, a flag that is already on is locked and only an unset flag can be
                // turned on.
                if (AreFlagEnabled)
                {
                    if (IsFromActivate.HasValue && IsFromActivate.Value)
                    {
                        IsAccessToShipsureEnable = !CrewEntity.IsAccessToShipsure;
                        IsAccessToWKREnable = !CrewEntity.IsActiveInWorkAndRest;
                    }
                }
            }
        }

        /// <summary>
        /// Loads team responsibilities for this vessel and temporary crew id. The request is sent
        /// only when SvlId or CrewIdTemp is not blank.
        /// </summary>
        private async Task GetTeamApproverDetail(CancellationToken token)
        {
            List<CrewMemberTeamResponse> respList = null;
            CrewMemberTeamRequest request = new CrewMemberTeamRequest
            {
                VesselId = _vesselId,
                CrewIdTemp = _crewIdTemp

            };
            if (request != null && (!string.IsNullOrWhiteSpace(request.SvlId) || !string.IsNullOrWhiteSpace(request.CrewIdTemp)))
            {
                AddIsBusy();
                try
                {
                    respList = await VMService.DataService.VesselOnboardCrewService.GetCrewMemberTeamDetail(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (respList != null && respList.Any())
                {
                    // A new collection is created so that TeamRespList raises a change. Each
                    // response is wrapped in its own view model.
                    TeamRespList = new SpecialisedObservableCollection<CrewMemberTeamResponseViewModel>();
                    TeamRespList.AddRange(respList.Select(x => new CrewMemberTeamResponseViewModel(x, NavigationContext)));
                }
            }

        }

        /// <summary>
        /// Handler for the SRIB document type change. It lets the document adjust to the new type
        /// and drops the chosen country.
        /// </summary>
        private void SribDetailsChanged()
        {
            CrewEntity.SribDetail.DocumentTypeChange();
            SribCountry = null;
        }

        /// <summary>
        /// Shared by both document wrappers.
        /// </summary>
        private void PassportDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Matches the loaded document values to lookup items. An id missing from the list gives
        /// null, and a blank id leaves the earlier selection unchanged.
        /// </summary>
        private void SetLookupsForCrewDetails()
        {
            if (CountryList != null && CountryList.Any())
            {
                if (CrewEntity.PassportDetail != null && !string.IsNullOrWhiteSpace(CrewEntity.PassportDetail.CntId))
                {
                    PassportCountry = CountryList.Any(x => x.Identifier == CrewEntity.PassportDetail.CntId) ? CountryList.FirstOrDefault(x => x.Identifier == CrewEntity.PassportDetail.CntId) : null;
                }
                if (CrewEntity.SribDetail != null && !string.IsNullOrWhiteSpace(CrewEntity.SribDetail.CntId))
                {
                    SribCountry = CountryList.Any(x => x.Identifier == CrewEntity.SribDetail.CntId) ? CountryList.FirstOrDefault(x => x.Identifier == CrewEntity.SribDetail.CntId) : null;
                }
            }
            if (DocumentTypeList != null && DocumentTypeList.Any())
            {
                if (CrewEntity.SribDetail != null && !string.IsNullOrWhiteSpace(CrewEntity.SribDetail.OblIdDocumentType))
                {
                    SelectedDoc = DocumentTypeList.Any(x => x.Identifier == CrewEntity.SribDetail.OblIdDocumentType) ? DocumentTypeList.FirstOrDefault(x => x.Identifier == CrewEntity.SribDetail.OblIdDocumentType) : null;
                }
            }
        }

        /// <summary>
        /// Clears the rank, then sets SuperNumerariesRequired to null for Joiner, true for
        /// Supernumerary, and false for any other or blank supply type.
        /// </summary>
        private void SupplyTypeChange()
        {
            if(RankLookup != null)
            {
                RankLookup.SelectedItem = null;
                if (!string.IsNullOrWhiteSpace(CrewEntity.OblIdSupplyType) && CrewEntity.OblIdSupplyType == EnumsHelper.GetKeyValue(COBSupplyTypeEnum.Joiner))
                {
                    RankLookup.SuperNumerariesRequired = null;
                }
                else if(!string.IsNullOrWhiteSpace(CrewEntity.OblIdSupplyType) && CrewEntity.OblIdSupplyType == EnumsHelper.GetKeyValue(COBSupplyTypeEnum.Supernumerary))
                {
                    RankLookup.SuperNumerariesRequired = true;
                }
                else
                {
                    RankLookup.SuperNumerariesRequired = false;
                }
            }
        }

        /// <summary>
        /// Puts the loaded crew values into the selection controls. It runs during _isInitialLoad,
        /// after all lookup lists have loaded.
        /// </summary>
        private void Setlookups()
        {
            if (!string.IsNullOrWhiteSpace(CrewEntity.Gender))
            {
                // Example: "M" becomes "Male", "Female" stays "Female", and "X" becomes null, so
                // no gender is selected.
                string gender = CrewEntity.Gender == "Male" || CrewEntity.Gender == "Female" ? CrewEntity.Gender : CrewEntity.Gender == "M" ? "Male" : CrewEntity.Gender == "F" ? "Female" : null;
                if (!string.IsNullOrWhiteSpace(gender) && GenderList != null && GenderList.Any(x => x == gender))
                {
                    SelectedGender = GenderList.FirstOrDefault(x => x == gender);
                }
            }
            if (!string.IsNullOrWhiteSpace(CrewEntity.OblIdSupplyType) && SupplierList != null && SupplierList.Any(x => x.Identifier == CrewEntity.OblIdSupplyType))
            {
                SelectedSupplier = SupplierList.FirstOrDefault(x => x.Identifier == CrewEntity.OblIdSupplyType);
            }
            if (!string.IsNullOrWhiteSpace(CrewEntity.Nationality) && NationalityList != null && NationalityList.Any(x => x.Identifier == CrewEntity.Nationality))
            {
                SelectedNationality = NationalityList.FirstOrDefault(x => x.Identifier == CrewEntity.Nationality);
            }
            // Rank and port are preselected only on editable screens, built from the entity's own
            // ids and names and not looked up.
            if (!IsViewMode)
            {
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse
                {
                    RankId = CrewEntity.RankId,
                    RankDescription = CrewEntity.RankDescription,
                    DepartmentId = CrewEntity.DepId,
                    RankDepartment = CrewEntity.DepartmentName
                }, NavigationContext);
                PortLookup.SelectedItem = new PortLookupWrapper(new PortDetail
                {
                    PortIdentifier = CrewEntity.PortId,
                    PortName = CrewEntity.SignOnPort
                });
            }
        }

        private void CrewEntity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Both controls report selections through the callbacks below, which write into
        /// CrewEntity.
        /// </summary>
        private void InitLookups()
        {
            RankLookup = new RankLookupControlViewModel(NavigationContext, SelectedRankChanged, null);
            PortLookup = new PortLookupControlViewModel(NavigationContext, null, null, PortLookupChanged);
        }

        /// <summary>
        /// Clearing the port stores an empty string, not null, in PortId.
        /// </summary>
        private void PortLookupChanged(PortLookupWrapper selectedStartPort)
        {
            if (CrewEntity != null)
            {
                CrewEntity.PortId = selectedStartPort != null && selectedStartPort.Entity != null ? selectedStartPort.Entity.PortIdentifier : "";
            }
        }

        /// <summary>
        /// Copies rank and department from the chosen rank. A role is fetched only for vessel
        /// office users with Shipsure access after loading has finished; that fetch is not awaited.
        /// Clearing the rank also clears the role.
        /// </summary>
        private void SelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRank)
        {
            if (selectedRank != null && selectedRank.Entity != null && CrewEntity != null)
            {
                CrewEntity.RankId = selectedRank.Entity.RankId;
                CrewEntity.RankDescription = selectedRank.Entity.RankDescription;
                CrewEntity.DepId = selectedRank.Entity.DepartmentId;
                CrewEntity.DepartmentName = selectedRank.Entity.RankDepartment;
                if(IsVesselOfficeUserView && CrewEntity.IsAccessToShipsure && !_isInitialLoad && !string.IsNullOrWhiteSpace(CrewEntity.RankId))
                {
                    var rs = GetRoleFromRank(CrewEntity.RankId);
                }
            }
            else if (CrewEntity != null)
            {
                CrewEntity.RankId = null;
                CrewEntity.RankDescription = null;
                CrewEntity.DepId = null;
                CrewEntity.DepartmentName = null;
                CrewEntity.RoleIdentifier = null;
                CrewEntity.ShipsureRole = null;
            }
        }

        /// <summary>
        /// Cancels the current operation before asking for the role, and applies the result only if
        /// an entity still exists.
        /// </summary>
        private async Task GetRoleFromRank(string rankId)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = GetCurrentCancellationToken();
            OBCrewListDetail roleFromRankDetail = null;
            AddIsBusy();
            try
            {
                roleFromRankDetail = await VMService.DataService.VesselOnboardCrewService.GetRoleFromRank(rankId, cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if(roleFromRankDetail != null && CrewEntity != null)
            {
                CrewEntity.RoleIdentifier = roleFromRankDetail.RoleIdentifier;
                CrewEntity.ShipsureRole = roleFromRankDetail.ShipsureRole;
            }
        }

        /// <summary>
        /// Keeps the previous list when the call returns nothing.
        /// </summary>
        private async Task GetNationalityList(CancellationToken token)
        {
            var result = new List<MarineLookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewOnboardAPI.GetNationalities(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                NationalityList = result;
            }
        }

        /// <summary>
        /// Unlike the other loaders, it assigns the result directly. SribCountryList is then set to
        /// the same instance even if the call was cancelled.
        /// </summary>
        private async Task GetCountryList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            SribCountryList = CountryList;
        }

        private async Task GetDepartmentList(CancellationToken token)
        {
            var result = new List<Lookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSSharedAPI.GetDepartmentList(new DepartmentFilter { IsUsedInMarine = true }, false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                DepartmentList = result;
            }
        }

        /// <summary>
        /// Only full names are listed, so codes must be turned into full names before matching.
        /// </summary>
        private void InitGenderList()
        {
            GenderList = new List<string>();
            GenderList.Add("Male");
            GenderList.Add("Female");
        }

        /// <summary>
        /// Save is possible only when the navigation context reports unsaved changes.
        /// </summary>
        private bool CanSaveExec()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save path for the command. Plain edits go through SaveCrewAsync, and activations go
        /// through ActivateWorkAndRestRecord. Both ask for confirmation when Work &amp; Rest is on
        /// without Shipsure access.
        /// </summary>
        private void SaveExec()
        {            
            // Example: if Work & Rest was active at load (DueDateToValidate true) and is now off,
            // the current-date rule applies; if it is still on, the rule does not. This is skipped
            // on activation.
            if (CrewEntity != null && !IsFromActivate.HasValue)
            {
                CrewEntity.DueDateValidateOnCurrentDate = DueDateToValidate && !CrewEntity.IsActiveInWorkAndRest;                
            }
            if (Validate())
            {
                // The vessel id is stamped just before saving so the request carries it.
                CrewEntity.VesselId = _vesselId;
                // With no activation flag this is a normal save. Only the W&R-without-Shipsure
                // combination asks for confirmation first.
                if (!IsFromActivate.HasValue)
                {
                    if(CrewEntity.IsActiveInWorkAndRest && !CrewEntity.IsAccessToShipsure)
                    {
                        VMService.DialogService.Confirm("This will show crew name in Work & Rest and master can enter working hours against crew member, but crew will not be able to login to shipsure application as \"Access to Shipsure\" flag is unchecked.\nDo you want to proceed ?", (obj) =>
                        {
                            if (obj != null && obj.Value)
                            {
                                var rs = SaveCrewAsync();
                            }
                        });
                    }
                    else
                    {
                        var rs = SaveCrewAsync();
                    }
                }
                else if (IsFromActivate.HasValue && IsFromActivate.Value)
                {
                    if (CrewEntity.IsAccessToShipsure || CrewEntity.IsActiveInWorkAndRest)
                    {
                        if (CrewEntity.IsActiveInWorkAndRest && !CrewEntity.IsAccessToShipsure)
                        {
                            VMService.DialogService.Confirm("This will show crew name in Work & Rest and master can enter working hours against crew member, but crew will not be able to login to shipsure application as \"Access to Shipsure\" flag is unchecked.\nDo you want to proceed ?", (obj) =>
                            {
                                if (obj != null && obj.Value)
                                {
                                    var rs = ActivateWorkAndRestRecord();
                                }
                            });
                        }
                        else
                        {
                            var rs = ActivateWorkAndRestRecord();
                        }
                        
                    }
                    else
                    {
                        VMService.DialogService.Alert("Either \"Access to Shipsure\" or \"Activate in Work & Rest\" must be selected.");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds Entity.DocumentDetail from the two wrappers. A document is added only when it
        /// is unsynced and either has content or already has a DocumentId. Example: a stored
        /// passport whose fields were all cleared is sent with IsDeleted set.
        /// </summary>
        private void SetDocumentsData()
        {
            if (CrewEntity.Entity != null && CrewEntity.Entity.DocumentDetail != null && CrewEntity.Entity.DocumentDetail.Any())
            {
                CrewEntity.Entity.DocumentDetail.Clear();
            }
            if (CrewEntity.Entity != null && CrewEntity.Entity.DocumentDetail == null)
            {
                CrewEntity.Entity.DocumentDetail = new List<UnsyncCrewDocumentDetail>();
            }
            if (CrewEntity.PassportDetail != null && (CheckDocumentDetailExists(CrewEntity.PassportDetail) || !string.IsNullOrWhiteSpace(CrewEntity.PassportDetail.DocumentId))&& !CrewEntity.PassportDetail.IsSycnCrewDocument)
            {
                if(!string.IsNullOrWhiteSpace(CrewEntity.PassportDetail.DocumentId) && !CheckDocumentDetailExists(CrewEntity.PassportDetail))
                {
                    CrewEntity.PassportDetail.IsDeleted = true;
                }
                // Each sent document is stamped with the screen's crew, temporary crew and vessel
                // ids, and marked primary.
                CrewEntity.PassportDetail.CrwIdTp = _crewIdTemp;
                CrewEntity.PassportDetail.CrwId = _crewId;
                CrewEntity.PassportDetail.VesId = _vesselId;
                CrewEntity.PassportDetail.IsPrimaryDocument = true;
                CrewEntity.Entity.DocumentDetail.Add(CrewEntity.PassportDetail.Entity);
            }
            if(CrewEntity.SribDetail != null && (CheckDocumentDetailExists(CrewEntity.SribDetail) || !string.IsNullOrWhiteSpace(CrewEntity.SribDetail.DocumentId)) && !CrewEntity.SribDetail.IsSycnCrewDocument)
            {
                if (!string.IsNullOrWhiteSpace(CrewEntity.SribDetail.DocumentId) && !CheckDocumentDetailExists(CrewEntity.SribDetail))
                {
                    CrewEntity.SribDetail.IsDeleted = true;
                }
                CrewEntity.SribDetail.CrwIdTp = _crewIdTemp;
                CrewEntity.SribDetail.CrwId = _crewId;
                CrewEntity.SribDetail.VesId = _vesselId;
                CrewEntity.SribDetail.IsPrimaryDocument = true;
                CrewEntity.Entity.DocumentDetail.Add(CrewEntity.SribDetail.Entity);
            }
        }

        /// <summary>
        /// Sends the entity to activate in Work &amp; Rest. Success is judged by a true Result,
        /// after which the account and landing screens refresh and this screen closes.
        /// </summary>
        private async Task ActivateWorkAndRestRecord()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.ActivateInWorkAndRest(CrewEntity.Entity, false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Result)
            {                
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew activated successfully.");
                Messenger.Default.Send(true, "RefreshAccountDetails");
                Messenger.Default.Send(true, "RefreshLandingPage");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Whether only vessel roles are loaded depends on IsVesselOfficeUserView.
        /// </summary>
        private async Task GetVesselRole(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                RoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest { RoleName = null, LoadOnlyVesselRoles = IsVesselOfficeUserView }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Either id may be null; Refresh passes exactly one of them.
        /// </summary>
        private async Task GetUnsyncCrewDocumentDetail(string crewId, string crewIdTemp, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                UnsyncCrewDoucments = await VMService.DataService.VesselOnboardCrewService.GetSyncUnsyncCrewDocumentDetail(crewId, crewIdTemp, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Asks the service for a PCN and writes it only if the entity's PCN is still blank when
        /// the call returns, so a value entered meanwhile is kept.
        /// </summary>
        private async Task GenerateDynamicPCNForUnsyncCrewMember()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = GetCurrentCancellationToken();
            string dynamicPCN = null;
            AddIsBusy();
            try
            {
                dynamicPCN = await VMService.DataService.VesselOnboardCrewService.GenerateDynamicPCNNumberForUnsyncCrew(cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(dynamicPCN) && CrewEntity != null && string.IsNullOrWhiteSpace(CrewEntity.PcnNumber))
            {
                CrewEntity.PcnNumber = dynamicPCN;
            }
        }

        /// <summary>
        /// Cleans up the entity and unsubscribes its handlers before dropping it, then disposes
        /// both lookup controls. Most lists are cleared through their backing fields, so no
        /// PropertyChanged is raised for them. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewEntity != null)
            {
                CrewEntity.Cleanup();
                CrewEntity.OnAccessToShipsureChanged -= GetPreviousUserRole;
                CrewEntity.OnSupplyTypeChange -= SupplyTypeChange;
                CrewEntity.PropertyChanged -= CrewEntity_PropertyChanged;
                CrewEntity = null;
            }
            if (PortLookup != null)
            {
                PortLookup.Cleanup();
                PortLookup = null;
            }
            if (RankLookup != null)
            {
                RankLookup.Cleanup();
                RankLookup = null;
            }
            if (RoleList != null)
            {
                RoleList.Clear();
                RoleList = null;
            }
            if (_sribCountryList != null)
            {
                _sribCountryList.Clear();
                _sribCountryList = null;
            }
            if (_departmentList != null)
            {
                _departmentList.Clear();
                _departmentList = null;
            }
            if (_selectedDept != null)
            {
                _selectedDept = null;
            }
            if (_supplierList != null)
            {
                _supplierList.Clear();
                _supplierList = null;
            }
            if (_selectedSupplier != null)
            {
                _selectedSupplier = null;
            }
            if (_documentTypeList != null)
            {
                _documentTypeList.Clear();
                _documentTypeList = null;
            }
            if (_selectedDoc != null)
            {
                _selectedDoc = null;
            }
            if (_nationalityList != null)
            {
                _nationalityList.Clear();
                _nationalityList = null;
            }
            if (_countryList != null)
            {
                _countryList.Clear();
                _countryList = null;
            }
            if (_selectedNationality != null)
            {
                _selectedNationality = null;
            }
            if (_genderList != null)
            {
                _genderList.Clear();
                _genderList = null;
            }
            if (_passportCountry != null)
            {
                _passportCountry = null;
            }
            if (_sribCountry != null)
            {
                _sribCountry = null;
            }
            if (_unsyncCrewDoucments != null)
            {
                _unsyncCrewDoucments.Clear();
                _unsyncCrewDoucments = null;
            }
            base.Cleanup();
        }

        #endregion

        /// <summary>
        /// Created on first read. RaiseCommandChanges skips the re-query until then.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveExec, CanSaveExec));
            }
        }
    }
}

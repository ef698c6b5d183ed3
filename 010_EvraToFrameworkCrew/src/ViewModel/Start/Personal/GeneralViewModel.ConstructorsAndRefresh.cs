/*
 * Backs the General tab of a crew record: bindable fields, lookups, commands, and the load
 * sequence run by Refresh. Refresh cancels any earlier run's token, loads the crew entity and its
 * drop-down data, applies the entity, then runs several independent loads in parallel. It ends by
 * computing edit-permission flags. The private _isInitialLoad flag links Refresh to the setters.
 * It is false while Refresh fills in selections and true once loading is done. Setters that check
 * it copy UI choices into CrewPersonalDetails, CadetProgramDetails or CrewEducationDetails only
 * when it is true.
 */
#region Using Statments

using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.View.Start.Personal;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.CMPDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.View;
using EvraTo.Framework.Crew.ViewModel.Data;
using MessageBox = Telerik.Windows.Controls.MessageBox;

using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;

using EvraTo.Framework.Crew.ViewModel.Data;


using EvraTo.Framework.Common.Module.Patterns.Tabs;

using EvraTo.Framework.Common.Module.ViewModel.Lookups;

#endregion

using RelayCommand = GalaSoft.MvvmLight.Command.RelayCommand;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        public string OptimiserIconShortCode
        {
            get { return _optimiserIconShortCode; }
            set { Set(() => OptimiserIconShortCode, ref _optimiserIconShortCode, value); }
        }

        public string OptimiserIconDescription
        {
            get { return _optimiserIconDescription; }
            set { Set(() => OptimiserIconDescription, ref _optimiserIconDescription, value); }
        }

        public KPI PlanningSearchTypeBackground
        {
            get { return _planningSearchTypeBackground; }
            set { Set(() => PlanningSearchTypeBackground, ref _planningSearchTypeBackground, value); }
        }

        public bool IsCrewUnderReview
        {
            get { return _isCrewUnderReview; }
            set { Set(() => IsCrewUnderReview, ref _isCrewUnderReview, value); }
        }

        public OptimisedRecordLockResponse CrewLockedInOptimiserDetails
        {
            get { return _crewLockedInOptimiserDetails; }
            set { Set(() => CrewLockedInOptimiserDetails, ref _crewLockedInOptimiserDetails, value); }
        }

        public string PlanningOfficeDesc
        {
            get { return _planningOfficeDesc; }
            set { Set(() => PlanningOfficeDesc, ref _planningOfficeDesc, value); }
        }

        public List<CMPTechnicalOfficeFleetDetail> TechnicalFleets
        {
            get { return _technicalFleets; }
            set { Set(() => TechnicalFleets, ref _technicalFleets, value); }
        }

        /// <summary>
        /// Mirrors the chosen fleet into the crew model: a selection with FleetId 12 sets
        /// CrewPersonalDetails.FltId to 12, and clearing the selection sets FltId to null.
        /// </summary>
        public CMPTechnicalOfficeFleetDetail SelectedTechnicalFleet
        {
            get { return _selectedTechnicalFleet; }
            set
            {
                Set(() => SelectedTechnicalFleet, ref _selectedTechnicalFleet, value);
                // The null branch checks that CrewPersonalDetails exists before writing, so
                // clearing the selection before any crew is loaded changes nothing.
                if (SelectedTechnicalFleet != null)
                    CrewPersonalDetails.FltId = SelectedTechnicalFleet.FleetId;
                else if (CrewPersonalDetails != null)
                    CrewPersonalDetails.FltId = null;
            }
        }

        public List<CrewPoolDetails> CMPCellsList
        {
            get { return _cmpCellsList; }
            set
            {
                Set(() => CMPCellsList, ref _cmpCellsList, value);
            }
        }

        /// <summary>
        /// Assignment does not call Set here; storing the value is left to SetSelectedCMPCell.
        /// </summary>
        public CrewPoolDetails SelectedCMPCell
        {
            get { return _selectedCMPCell; }
            set { SetSelectedCMPCell(value); }
        }

        public List<CrewPoolDetails> RecruiterCellsList
        {
            get { return _recruiterCellList; }
            set
            {
                Set(() => RecruiterCellsList, ref _recruiterCellList, value);
            }
        }

        public CrewPoolDetails SelectedRecruiterCell
        {
            get { return _selectedRecruiterCell; }
            set
            {
                // The returned task is not awaited, so the setter returns while
                // SetSelectedRecruiterCellAsync may still be running; a null cell turns off
                // IsAddToRecruitmentTracking at once.
                Task task = SetSelectedRecruiterCellAsync(value);
                if (value == null)
                    IsAddToRecruitmentTracking = false;
            }
        }

        public List<CrewPoolUserDetail> RecruitersDetailList
        {
            get { return _recruitersDetailList; }
            set
            {
                Set(() => RecruitersDetailList, ref _recruitersDetailList, value);
            }
        }

        public CrewPoolUserDetail SelectedRecruiterDetail
        {
            get { return _selectedRecruiterDetail; }
            set
            {
                Set(() => SelectedRecruiterDetail, ref _selectedRecruiterDetail, value);
                // The selection reaches RecruiterId only after Refresh has finished, so values set
                // while loading do not overwrite the model; a null selection writes a null
                // RecruiterId.
                if (CrewPersonalDetails != null && _isInitialLoad)
                    CrewPersonalDetails.RecruiterId = value?.UserId;
            }
        }
        public bool CanAccessRecruiterCell
        {
            get { return _canAccessRecruiterCell; }
            set { Set(() => CanAccessRecruiterCell, ref _canAccessRecruiterCell, value); }
        }

        public List<CadetProgramTypeDetails> CadetProgramTypeList
        {
            get { return _cadetProgramTypeList; }
            set { Set(() => CadetProgramTypeList, ref _cadetProgramTypeList, value); }
        }

        public List<Lookup> CadetStudyStageList
        {
            get { return _cadetStudyStageList; }
            set { Set(() => CadetStudyStageList, ref _cadetStudyStageList, value); }
        }

        public CadetProgramTypeDetails SelectedCadetProgramType
        {
            get { return _selectedCadetProgramType; }
            set
            {
                Set(() => SelectedCadetProgramType, ref _selectedCadetProgramType, value);

                // Same rule as the recruiter setter: after loading, the cadet program id is copied
                // and UpdateReadyForSea is recalculated, because the program type feeds that
                // result.
                if (_isInitialLoad && CadetProgramDetails != null)
                {
                    CadetProgramDetails.CcpId = value?.CcpId;
                    UpdateReadyForSea();
                }
            }
        }

        public DateTime? EducationStartDate
        {
            get { return _educationStartDate; }
            set
            {
                Set(() => EducationStartDate, ref _educationStartDate, value);

                // After loading, the start date is copied into the education record and
                // ready-for-sea is recalculated; during Refresh neither happens.
                if (_isInitialLoad && CrewEducationDetails != null)
                {
                    CrewEducationDetails.CedStartDate = value;
                    UpdateReadyForSea();
                }
            }
        }

        public List<TableAttribute> PartnerInstituteList
        {
            get { return _partnerInstituteList; }
            set { Set(() => PartnerInstituteList, ref _partnerInstituteList, value); }
        }

        public TableAttribute SelectedPartnerInstitute
        {
            get { return _selectedPartnerInstitute; }
            set
            {
                Set(() => SelectedPartnerInstitute, ref _selectedPartnerInstitute, value);

                // The institute's AttributeName, not another key, is what gets stored as
                // CedPartnerInstituteId; null clears it.
                if (_isInitialLoad && CrewEducationDetails != null)
                    CrewEducationDetails.CedPartnerInstituteId = value?.AttributeName;
            }
        }

        public bool IsPartnerInstitute
        {
            get { return _isPartnerInstitute; }
            set { Set(() => IsPartnerInstitute, ref _isPartnerInstitute, value); }
        }

        /// <summary>
        /// The permission is looked up on every read rather than cached, which is why Refresh
        /// raises a change for this property once its data is loaded.
        /// </summary>
        public bool IsRestrictedCrewEnable
        {
            get
            {
                return VMService.ModuleService.GetSecurityKey("Crew", "5033C1A1-3E10-415C-AC29-7F90F911854B")
                    .Permission;
            }
        }

        /// <summary>
        /// Like IsRestrictedCrewEnable, this is computed per read; Refresh raises its change before
        /// the crew details are applied.
        /// </summary>
        public bool IsRestrictedCrewSourceEnable
        {
            get
            {
                return VMService.ModuleService.GetSecurityKey("Crew", "D3F337C4-0046-4960-93D4-A6814A6AE806").Permission;
            }
        }

        public DateTime OwnerStartAllowedFutureDate
        {
            get { return _ownerStartAllowedFutureDate; }
            set { Set(() => OwnerStartAllowedFutureDate, ref _ownerStartAllowedFutureDate, value); }
        }

        public DateTime JoinedGroupAllowedFutureDate
        {
            get { return _joinedGroupAllowedFutureDate; }
            set { Set(() => JoinedGroupAllowedFutureDate, ref _joinedGroupAllowedFutureDate, value); }
        }

        /// <summary>
        /// These read-only flags have no backing field and raise no change themselves; each asks
        /// IsReadonly about one CrewScreenField.
        /// </summary>
        public bool IsCrewFirstNameReadonly
        {
            get { return IsReadonly(CrewScreenField.FirstName); }
        }

        public bool IsCrewSurNameReadonly
        {
            get { return IsReadonly(CrewScreenField.LastName); }
        }

        public bool IsCrewDobReadonly
        {
            get { return IsReadonly(CrewScreenField.Dob); }
        }

        public bool IsNationalityReadonly
        {
            get { return IsReadonly(CrewScreenField.Nationality); }
        }

        public bool IsRankReadonly
        {
            get { return IsReadonly(CrewScreenField.Rank); }
        }

        public bool IsEmployeeNumberReadonly
        {
            get { return IsReadonly(CrewScreenField.EmployeeNumber); }
        }

        public bool IsCityOfBirthReadonly
        {
            get { return IsReadonly(CrewScreenField.CityOfBirth); }
        }

        public bool IsGenderReadonly
        {
            get { return IsReadonly(CrewScreenField.Gender); }
        }

        public bool IsOriginCountryReadonly
        {
            get { return IsReadonly(CrewScreenField.OriginCountry); }
        }

        public bool IsMaritalStatusReadonly
        {
            get { return IsReadonly(CrewScreenField.MaritalStatus); }
        }

        public RelayCommand SavePersonalDetailsCommand
        {
            // Each command is built on first read and then reused, so bindings always get the same
            // instance; the second delegate decides whether it can run.
            get { return _savePersonalDetailsCommand ?? (_savePersonalDetailsCommand = new RelayCommand(SavePersonalDetails, CanSavePersonalDetails)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(CancelSave, CanCancelSave)); }
        }

        public RelayCommand GetPlanningCrewPoolUserDetailCommand
        {
            // Commands made without a CanExecute delegate are always executable under MVVM Light's
            // RelayCommand.
            get { return _getPlanningCrewPoolUserDetailCommand ?? (_getPlanningCrewPoolUserDetailCommand = new RelayCommand(GetPlanningCrewPoolUserDetail)); }
        }

        public RelayCommand GetMobilisationCrewPoolUserDetailCommand
        {
            get { return _getMobilisationCrewPoolUserDetailCommand ?? (_getMobilisationCrewPoolUserDetailCommand = new RelayCommand(GetMobilisationCrewPoolUserDetail)); }
        }

        public RelayCommand GetCmpCellCrewPoolUserDetailCommand
        {
            get { return _getCmpCellCrewPoolUserDetailCommand ?? (_getCmpCellCrewPoolUserDetailCommand = new RelayCommand(GetCmpCellCrewPoolUserDetail)); }
        }

        public RelayCommand RemoveFromPoolCommand
        {
            get { return _removeFromPoolCommand ?? (_removeFromPoolCommand = new RelayCommand(RemoveFromPool, CanRemoveFromPool)); }
        }

        private bool _cellLoaded = false;

        /// <summary>
        /// Builds the lookup view models and empty lists before any data arrives, so bindings start
        /// with empty lists rather than null ones. It also registers for change messages.
        /// </summary>
        public GeneralViewModel(INavigationContext context)
            : base(context, "GENERAL", false)
        {
            // Two separate rank lookups share the navigation context but report to different
            // callbacks: one for the current rank and one for the promotion rank.
            _rankList = new RankLookupControlViewModel(NavigationContext, new Action<BaseScrollItem<SearchCrewRankResponse>>(RankChanged));
            _rankListForPromotion = new RankLookupControlViewModel(NavigationContext, new Action<BaseScrollItem<SearchCrewRankResponse>>(RankForPromotionChanged));
            // The airport lookup lists preferred countries first and uses the persistent cache;
            // changes go to AirportChanged.
            _nearestAirportLookupControl = new AirportLookupControlViewModel(NavigationContext, new AirportLookupWrapper(), new Action<AirportLookupWrapper>(AirportChanged))
            {
                ShowPreferredCountriesOnTop = true,
                UsePersistantCacheMode = true
            };
            Countries = new List<Lookup>();
            PlanningCellList = new List<CrewPoolDetails>();
            MobilisationCellList = new List<Lookup>();
            CreateDobEnumList();

            // The owner lookup searches only companies of type Pool; the final false is passed
            // through to the lookup's constructor.
            OwnerPoolLookup = new CompanyLookupControlViewModel(base.NavigationContext, new CompanyLookupParameters
            {
                CompanyType = CompanyTypeEnum.Pool,
                CompanyTypes = new List<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Pool,
                },
            }, new Action<BaseScrollItem<CompanySearchResponse>>(OwnerPoolChanged), false);
            _shouldAddValidationRule = true;

            // HasPermission is the inverse of the security key, so a granted key leaves
            // HasPermission false.
            HasPermission = !(VMService.ModuleService.GetSecurityKey("Crew", "38C56B9F-A363-4191-80C1-CC3280892439").Permission);
            // Registers this instance with the default messenger so that any EntityChangedMessage
            // for CrewServicePlannedDetail calls CrewPersonalDetailsUpdated.
            Messenger.Default.Register<EntityChangedMessage<CrewServicePlannedDetail>>(this, this.CrewPersonalDetailsUpdated);
        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and an empty tab name, and
        /// skips the lookup, list and messenger setup done by the main constructor.
        /// </summary>
        public GeneralViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
        }

        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Runs before the null check, so even a null parameter turns recruitment tracking off.
            this.IsAddToRecruitmentTracking = false;

            if (parameter == null) return;

            // The parameter is kept for OnSelected only when it carries an entity; otherwise the
            // earlier _refreshParameter stays, but loading below still uses the new parameter.
            if (parameter.Entity != null)
            {
                _refreshParameter = parameter;
                this.SetUrlInternally(_refreshParameter);
            }

            // The previous run's token is released before a new one is created; every awaited load
            // below gets the new token.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            await FetchIsRemoveFromPoolFlagAsync(parameter, token);

            // Goes through the property setter, so an already loaded CrewPersonalDetails also has
            // its FltId set to null.
            if (SelectedTechnicalFleet != null)
                SelectedTechnicalFleet = null;

            if (CadetProgramAttachments != null)
            {
                CadetProgramAttachments.Clear();
                CadetProgramAttachments = null;
            }

            IsCadetProgramAttachmentPresent = false;

            // The entity is passed to the drop-down loader before it is applied, so the lists
            // exist by the time SetCrewPersonalDetailsAsync selects values from them.
            var crewEntity = await GetCrewPersonalDetailsAsync(token);
            await GetAllDropDownData(crewEntity, token);

            // Setting the flag false here means every selection made while applying the entity
            // stays out of the models; the flags for post-save fetches are reset as well.
            _isInitialLoad = false;
            _fetchAirportDetailsAfterSave = false;
            _fetchRestrictedMappingsAfterSave = false;
            RaisePropertyChanged(() => IsRestrictedCrewSourceEnable);

            await SetCrewPersonalDetailsAsync(crewEntity, token);

            await GetRequiredDropDownData(token);

            InitialiseGlobalSettings();

            // Dirty state is cleared after applying the data, so values set during loading do not
            // count as user edits.
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
                this.ClearIsDirty();
            }

            RaiseCommandChanges();

            ToSearchFleetText = null;
            VLoyaltyDetails = null;

            // Must be set before the parallel block, because GetAllTemplates returns at once when
            // this is false.
            CanUseNewCoreCertificateCheck = await ComplianceApiRouter.UseNewApiAsync(token);

            // These loads run at the same time on the shared token; WhenAll waits for all of them
            // and rethrows if any one fails.
            await Task.WhenAll(
                CheckUserHasPermissionAsync(token),
                SetCurrentUserAsync(token),
                SetAirportDetailsAsync(token),
                SetAirportLookupCacheAsync(token),
                GetDefaultRecruitmentStatus(token),
                GetRestrictCMPAttributeDefAsync(token),
                GetAllTemplates(token)
            );

            // Loyalty and core-certificate mappings run one after another, after the parallel
            // block has finished.
            await GetVLoyaltyDetails(token);

            await GetCoreCertificateActiveMappingsAsync(token);

            UpdateIsUserTPA();
            SetPlanningCellDropdownEnable();
            SetCanEditCrewPlanningAttributes();
            SetCanEditCrewCMPAttributes();

            // Called only after every load and flag update, so the start point for dirty tracking
            // reflects fully loaded data.
            CrewPersonalDetails.SetStartMarkDirty();
            CrewEducationDetails.SetStartMarkDirty();
            CadetProgramDetails.SetStartMarkDirty();
            RaisePropertyChanged(() => IsRestrictedCrewEnable);
            // From here on, the guarded setters copy user choices back into the models.
            _isInitialLoad = true;
        }

        /// <summary>
        /// Reads the recruiter-cell permission and three instruction texts from global settings,
        /// and creates empty fleet and vessel selection collections.
        /// </summary>
        public override void Initialise()
        {
            CanAccessRecruiterCell = VMService.ModuleService.GetSecurityKey("Crew", "E0232840-69B6-451D-B970-CCA06FC4335F").Permission;
            SelectedFleet = new SpecialisedObservableCollection<FleetDetailViewModel>();
            SelectedVessels = new SpecialisedObservableCollection<VesselMasterDetailViewModel>();
            JoinedCompanyInstruction = VMService.ModuleService.GlobalSettings.CrewJoinedCompanyInstruction;
            OwnerStartInstruction = VMService.ModuleService.GlobalSettings.CrewOwnerStartInstruction;
            RankSeniorityInstruction = VMService.ModuleService.GlobalSettings.CrewRankSeniorityInstruction;
        }

        /// <summary>
        /// Re-selecting the tab publishes the page URL again for the last crew that Refresh
        /// received with an entity.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();

            if (_refreshParameter != null && _refreshParameter.Entity != null)
                this.SetUrlInternally(_refreshParameter);
        }

        public async Task GetAllTemplates(CancellationToken token)
        {
            // When the new API is off, the method returns without touching
            // CoreCertificateCheckList, so any existing list is kept.
            if (!CanUseNewCoreCertificateCheck) return;

            // Load the Templates
            List<TemplateSummaryResponse> data = null;

            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy count drops even on
            // cancellation or error.
            AddIsBusy();
            try
            {
                data = await VMService.DataService.ComplianceAPI.SearchTemplates(new SearchTemplatesRequest()
                {
                    IsRecruitment = true
                }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled search leaves data null, so the list below is replaced by an empty one.
            if (this.CoreCertificateCheckList != null)
                this.CoreCertificateCheckList = null;
            
            this.CoreCertificateCheckList = new SpecialisedObservableCollection<SearchableDropDownItem>();

            // With templates present, a fixed "All Core Certificates" entry goes first, then one
            // entry per template. For example, two templates give three items. Each item's
            // callback passes its identifier to OnCoreCertificateSelectionChanged.
            if (data?.Any() == true && CoreCertificateCheckList != null)
            {
                CoreCertificateCheckList.Add(new SearchableDropDownItem(() => OnCoreCertificateSelectionChanged("All Core Certificates"))
                {
                    Identifier = "All Core Certificates",
                    Description = "All Core Certificates"
                });
                // Template ids are turned into strings so they share the Identifier field with the
                // fixed "All Core Certificates" entry.
                CoreCertificateCheckList.AddRange(data.Select(x => new SearchableDropDownItem(() => OnCoreCertificateSelectionChanged(x.TemplateId.ToString()))
                {
                    Identifier = x.TemplateId.ToString(),
                    Description = x.TemplateName
                }));
            }
        }

        /// <summary>
        /// Builds the navigation details for the crew bio-data view, with the crew id, names and
        /// the tab to select, and hands them to SetURL; it does nothing without an entity.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The CrewLastName key is filled from CrewSurName.
                var param = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName", parameter.Entity.CrewForeName},
                    {"CrewLastName", parameter.Entity.CrewSurName},
                    {"NavigateSelectedTab","SelectGeneralTab" }
                };

                var param1 = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };

                SetURL(param1);
            }
        }
    }
}

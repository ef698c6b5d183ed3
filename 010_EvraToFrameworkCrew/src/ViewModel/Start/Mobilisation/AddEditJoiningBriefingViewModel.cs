/*
 * Backs an add/edit screen for a crew member's onshore joining briefing: it loads the crew header,
 * the linked service record and the onboard and onshore briefing requests, then lets the user edit
 * the onshore briefing and its objectives, attach documents, print a report and save. RefreshAsync
 * fills the lookup lists first, then the header, then, when a set id is known, calls
 * SetJoiningBriefingListAsync, which rebuilds ObjectiveCollection and JoiningBriefingDetails.
 * Objectives and attachments arrive as Messenger messages keyed by NavigationContext.ID,
 * registered in Initialise and unregistered in Cleanup. GetDataForSave builds the request that
 * SaveJoiningBriefing sends before uploading attachments against the returned briefing id.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    /// <summary>
    /// Add Edit Joining Briefing View Model Class
    /// </summary>
    public class AddEditJoiningBriefingViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Starts true. RefreshAsync sets it false once a briefing list has been loaded for an
        /// existing set. GetGlobalSettingValue sets it true when the service was updated within the
        /// configured number of months. CanLinkServiceRecord requires it to be true.
        /// </summary>
        private bool _isEnableLinkService = true;

        /// <summary>
        /// Reused across AddAttachment calls and re-stamped each time; Cleanup releases it.
        /// </summary>
        private AttachmentParameter _attachmentParameter = null;

        /// <summary>
        /// Holds the attachments returned by the attachment dialog until a save; null means none
        /// are pending. OnAttachmentAdded sets it and UploadDocumentAsync saves each item once the
        /// briefing id is known.
        /// </summary>
        private AttachmentEditableCollectionViewModel _attachmentCollection = null;

        /// <summary>
        /// Copied from the parameter's ServiceUpdatedOn, or DateTime.MinValue when that is null,
        /// which keeps it older than any cutoff computed in GetGlobalSettingValue.
        /// </summary>
        private DateTime _serviceUpdatedOn;
        private bool _isServiceUpdatedOnWithinRange;
        /// <summary>
        /// Next Id handed to a CrewObjectiveDetailViewModel. It is reset to 1 on each load, so
        /// onboard objectives are numbered first, then onshore ones, then objectives added through
        /// AddObjective. Example: 2 onboard and 3 onshore objectives get Ids 1–2 and 3–5, and the
        /// next added objective gets 6.
        /// </summary>
        private int _seqNo;
        /// <summary>
        /// Snapshot of the onshore objectives as loaded for an existing briefing. GetDataForSave
        /// compares it with the current collection so that removed pending objectives are sent back
        /// flagged as deleted.
        /// </summary>
        private List<CrewObjectiveDetail> _crewObjectiveList;
        private CrewOnboardCrewingStartParameter _parameter;
        private string _crewId;
        private string _vesselId;
        private string _setId;
        /// <summary>
        /// Copied from the parameter's IsMobisationActiveCheckList. When true, the link service
        /// command is disabled, a new briefing defaults its reviewer to CompanyOfficer, and a
        /// successful save notifies the parent checklist.
        /// </summary>
        private bool _isParentNavigationActiveChecklist;
        private CrewPreview _crewPreview;
        private string _crewBriefingId;
        private ProgressIndicator _progress;
        private string _crewRank;
        private string _crewStatus;
        private string _age;
        private string _pcn;
        private string _nationality;
        private string _crewName;
        private string _vesselName;
        private KPI _statusColor;
        private DateTime? _signOnDate;
        private DateTime? _signOffDate;
        private List<EvraTo.DataServices.Shared.Enumerations.Vessel.ObjectiveReviewedByRanks> _briefingByList;
        private List<Lookup> _briefingTypeList;
        private JoiningBriefingCollectionViewModel _objectiveCollection;
        private JoiningBriefingRequestViewModel _JoiningBriefingDetails;
        private string _onboardBriefingBy;
        private string _onboardBriefingByName;
        private JoiningBriefingRequest _onboardRequest;
        private JoiningBriefingRequest _onshoreRequest;
        private bool _isServiceDetailsMissing;
        private int _serviceActiveStatusId;
        private string _planningStatusShortCode;
        private string _planningStatusDescription;
        private string _crewCurrentStatus;
        private SpecialisedObservableCollection<Lookup> _briefingAttendanceTypeList;
        private bool _isEditMode = false;
        /// <summary>
        /// Button text; OnAttachmentAdded switches it between this value and "Edit Attachment (n)".
        /// </summary>
        private string _addAttachmentContent = "Add Attachment";
        private RelayCommand _saveCommand;
        private RelayCommand _printCommand;
        private RelayCommand _linkServiceRecordCommand;
        private RelayCommand _addAttachmentCommand;

        /// <summary>
        /// Progress
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        /// Gets or sets the Rank of the Crew
        /// </summary>
        public string CrewRank
        {
            get { return _crewRank; }
            set { Set(() => CrewRank, ref _crewRank, value); }
        }

        /// <summary>
        /// Gets or sets the Status of the Crew 
        /// </summary>
        public string CrewStatus
        {
            get { return _crewStatus; }
            set { Set(() => CrewStatus, ref _crewStatus, value); }
        }

        /// <summary>
        /// Gets or sets the Age of the Crew
        /// </summary>
        public string Age
        {
            get { return _age; }
            set { Set(() => Age, ref _age, value); }
        }

        /// <summary>
        /// Gets or sets the PCN of the Crew 
        /// </summary>
        public string PCN
        {
            get { return _pcn; }
            set { Set(() => PCN, ref _pcn, value); }
        }

        /// <summary>
        /// Gets or sets the Nationality of the Crew 
        /// </summary>
        public string Nationality
        {
            get { return _nationality; }
            set { Set(() => Nationality, ref _nationality, value); }
        }

        /// <summary>
        /// Gets or sets the Name of the Crew
        /// </summary>
        public string CrewName
        {
            get { return _crewName; }
            set { Set(() => CrewName, ref _crewName, value); }
        }

        /// <summary>
        /// Gets or sets the Vessel Name of the Crew
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Gets or sets the Status Color of the Crew
        /// </summary>
        public KPI StatusColor
        {
            get { return _statusColor; }
            set { Set(() => StatusColor, ref _statusColor, value); }
        }

        /// <summary>
        /// Gets or sets the Sign On Date of the Crew
        /// </summary>
        public DateTime? SignOnDate
        {
            get { return _signOnDate; }
            set
            {
                Set(() => SignOnDate, ref _signOnDate, value);
            }
        }

        /// <summary>
        /// Gets or sets the Sign Off Date of the Crew
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return _signOffDate; }
            set
            {
                // Set returns true only when the value actually changed, so BriefingEndDate, which
                // may read _signOffDate, is re-announced only then.
                if (Set(() => SignOffDate, ref _signOffDate, value))
                {
                    RaisePropertyChanged(() => BriefingEndDate);
                }
            }
        }

        /// <summary>
        /// Gets the Briefing End Date of the Crew
        /// </summary>
        public DateTime? BriefingEndDate => _parameter?.SasId == (int)CrewUsedForServiceAs.SignedOff ? _signOffDate : DateTime.Today;

        /// <summary>
        /// Gets or sets the Briefed By List 
        /// </summary>
        public List<ObjectiveReviewedByRanks> BriefingByList
        {
            get { return _briefingByList; }
            set
            {
                Set(() => BriefingByList, ref _briefingByList, value);
            }
        }

        /// <summary>
        /// Gets or sets the Briefing Type List 
        /// </summary>
        public List<Lookup> BriefingTypeList
        {
            get { return _briefingTypeList; }
            set
            {
                Set(() => BriefingTypeList, ref _briefingTypeList, value);
            }
        }

        /// <summary>
        /// Gets or sets the Objective Collection 
        /// </summary>
        public JoiningBriefingCollectionViewModel ObjectiveCollection
        {
            get { return _objectiveCollection; }
            set { Set(() => ObjectiveCollection, ref _objectiveCollection, value); }
        }

        /// <summary>
        /// Gets or sets the Onshore Joining Briefing Details
        /// </summary>
        public JoiningBriefingRequestViewModel JoiningBriefingDetails
        {
            get { return _JoiningBriefingDetails; }
            set { Set(() => JoiningBriefingDetails, ref _JoiningBriefingDetails, value); }
        }

        /// <summary>
        /// Gets or sets the Onboard Briefing By
        /// </summary>
        public string OnboardBriefingBy
        {
            get { return _onboardBriefingBy; }
            set { Set(() => OnboardBriefingBy, ref _onboardBriefingBy, value); }
        }

        /// <summary>
        /// Gets or sets the Onboard Briefing By Name
        /// </summary>
        public string OnboardBriefingByName
        {
            get { return _onboardBriefingByName; }
            set { Set(() => OnboardBriefingByName, ref _onboardBriefingByName, value); }
        }

        /// <summary>
        /// Gets or sets the Onboard Joining Briefing Details
        /// </summary>
        public JoiningBriefingRequest OnboardRequest
        {
            get { return _onboardRequest; }
            set { Set(() => OnboardRequest, ref _onboardRequest, value); }
        }

        /// <summary>
        /// Gets or sets the Onshore Joining Briefing Details
        /// </summary>
        public JoiningBriefingRequest OnshoreRequest
        {
            get { return _onshoreRequest; }
            set { Set(() => OnshoreRequest, ref _onshoreRequest, value); }
        }

        /// <summary>
        /// Gets or sets if Service Details are Missing
        /// </summary>
        public bool IsServiceDetailsMissing
        {
            get { return _isServiceDetailsMissing; }
            set { Set(() => IsServiceDetailsMissing, ref _isServiceDetailsMissing, value); }
        }

        /// <summary>
        /// Gets or sets the Service Active Status
        /// </summary>
        public int ServiceActiveStatusId
        {
            get { return _serviceActiveStatusId; }
            set { Set(() => ServiceActiveStatusId, ref _serviceActiveStatusId, value); }
        }

        /// <summary>
        /// Gets or sets the Planning Status ShortCode 
        /// </summary>
        public string PlanningStatusShortCode
        {
            get { return _planningStatusShortCode; }
            set { Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value); }
        }

        /// <summary>
        /// Gets or sets the Planning Status Description 
        /// </summary>
        public string PlanningStatusDescription
        {
            get { return _planningStatusDescription; }
            set { Set(() => PlanningStatusDescription, ref _planningStatusDescription, value); }
        }

        /// <summary>
        /// Gets or sets the Crew Current Status
        /// </summary>
        public string CrewCurrentStatus
        {
            get { return _crewCurrentStatus; }
            set { Set(() => CrewCurrentStatus, ref _crewCurrentStatus, value); }
        }

        /// <summary>
        /// Gets or sets the Briefing Attendance Type List 
        /// </summary>
        public SpecialisedObservableCollection<Lookup> BriefingAttendanceTypeList
        {
            get { return _briefingAttendanceTypeList; }
            set { Set(() => BriefingAttendanceTypeList, ref _briefingAttendanceTypeList, value); }
        }

        /// <summary>
        /// Gets or sets the Is Edit Mode
        /// </summary>
        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }

        /// <summary>
        /// Gets or sets the Is Add Attachment Content
        /// </summary>
        public string AddAttachmentContent
        {
            get { return _addAttachmentContent; }
            set { Set(() => AddAttachmentContent, ref _addAttachmentContent, value); }
        }

        #region Commands

        /// <summary>
        /// Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Commands are created on first access and then cached; Cleanup nulls this field
                // so a later access builds a new one. CanSave gates Save on the navigation context
                // being dirty.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                        Save,
                        CanSave));
            }
        }

        /// <summary>
        /// Print Command
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand
                    ?? (_printCommand = new RelayCommand(
                        Print));
            }
        }

        /// <summary>
        /// Link Serivice Record Command
        /// </summary>
        public RelayCommand LinkServiceRecordCommand
        {
            get
            {
                // CanLinkServiceRecord is re-queried whenever RaiseCommandChanges runs, for
                // example after a load, an objective change or an edit to JoiningBriefingDetails.
                return _linkServiceRecordCommand
                    ?? (_linkServiceRecordCommand = new RelayCommand(
                        LinkServiceRecord,
                        CanLinkServiceRecord));
            }
        }

        /// <summary>
        /// Gets or sets the Add Attachment Command 
        /// </summary>
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                return _addAttachmentCommand
                   ?? (_addAttachmentCommand = new RelayCommand(
                       AddAttachment));
            }
        }
        #endregion //Commands

        /// <summary>
        /// Initializes a new instance of the AddEditJoiningBriefingViewModel class.
        /// </summary>
        public AddEditJoiningBriefingViewModel() : base("Onshore Briefing", "Onshore Briefing", null)
        {
            // In the designer no navigation happens, so fixed sample header values are shown
            // instead.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        /// <summary>
        /// Initialise
        /// </summary>
        protected override void Initialise()
        {

            // Each handler token ends with this navigation ID, so only dialogs opened from this
            // screen reach this instance, and Cleanup must unregister with identical tokens.
            // Without a context nothing is registered, and objectives and attachments sent by
            // dialogs do not arrive.
            if (NavigationContext != null)
            {
                Messenger.Default.Register<List<CrewObjectiveDetailViewModel>>(this, "JoiningBriefingSaveObjective" + NavigationContext.ID, AddObjective);
                // The attachment token also carries the FormC1 category key, matching the category
                // AddAttachment puts on the attachment parameter.
                Messenger.Default.Register<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.FormC1) + NavigationContext.ID, OnAttachmentAdded);
            }

            // Every value of ObjectiveReviewedByRanks is offered. SetOnshoreDetails looks up the
            // stored reviewer in this list, so it must be filled before any briefing is loaded.
            BriefingByList = EnumsHelper.GetValues<ObjectiveReviewedByRanks>().ToList();
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public async override Task RefreshAsync(object parameter)
        {
            // Releases the token of any earlier operation and takes a fresh one for this refresh.
            // The callees catch OperationCanceledException, which leaves their results null.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            // Both lookup lists are awaited before the parameter is read because SetOnshoreDetails
            // picks the default briefing type (Identifier "1") from BriefingTypeList when no
            // onshore briefing exists.
            await Task.WhenAll(SetBriefingTypeListAsync(token), GetBriefingAttendanceTypeList(token));

            _parameter = parameter as CrewOnboardCrewingStartParameter;

            // A non-blank CrewBriefingId means an existing briefing is being edited. It is also
            // what makes SetJoiningBriefingListAsync assign OnboardRequest and OnshoreRequest from
            // the fetched list.
            IsEditMode = _parameter != null && !string.IsNullOrWhiteSpace(_parameter.CrewBriefingId);

            if (_parameter != null)
            {
                _crewId = _parameter.CrewId;
                _setId = _parameter.SetId;
                _vesselId = _parameter.VesselId;
                _crewBriefingId = _parameter.CrewBriefingId;
                VesselName = _parameter.VesselName;

                CrewRank = _parameter.ServiceRankShortCode;
                // A null update date becomes DateTime.MinValue, which falls before any cutoff in
                // GetGlobalSettingValue.
                _serviceUpdatedOn = _parameter.ServiceUpdatedOn ?? default;

                // Onboard and SignedOff are shown with an upper-case status label and a colour
                // (green or grey). Any other value is treated as onshore staff and described by
                // its planning status instead. When SasId is null, none of these properties are
                // set.
                if (_parameter.SasId.HasValue)
                {
                    if (_parameter.SasId == (int)CrewUsedForServiceAs.Onboard || _parameter.SasId == (int)CrewUsedForServiceAs.SignedOff)
                    {
                        CrewStatus = _parameter.SasId == (int)CrewUsedForServiceAs.Onboard ? "Onboard".ToUpper() : "Signed Off".ToUpper();
                        StatusColor = _parameter.SasId == (int)CrewUsedForServiceAs.Onboard ? KPI.Green : KPI.Grey;

                        ServiceActiveStatusId = (int)_parameter.SasId;
                    }
                    else
                    {
                        ServiceActiveStatusId = (int)CrewUsedForServiceAs.OnShoreStaff;
                        SetPlanningStatusShortCode(_parameter.PlanningStatusId);
                    }
                }

                // Kept for CanLinkServiceRecord and for the checklist notification after a save.
                _isParentNavigationActiveChecklist = _parameter.IsMobisationActiveCheckList;
                SignOnDate = _parameter.SelectableStartDate;
                SignOffDate = _parameter.SelectableEndDate;

                // Raised explicitly because BriefingEndDate depends on _parameter.SasId, which has
                // just changed even if SignOffDate kept the same value and therefore raised
                // nothing.
                RaisePropertyChanged(() => BriefingEndDate);

                await SetCrewHeaderAsync(_crewId, token);

                // With a known service record, the briefing is loaded and linking another record
                // is disabled. Without one, IsServiceDetailsMissing becomes true and the user has
                // to link a record through LinkServiceRecordCommand.
                if (!string.IsNullOrWhiteSpace(_setId))
                {
                    await SetJoiningBriefingListAsync(_setId, _crewBriefingId, token);

                    _isEnableLinkService = false;
                    RaiseCommandChanges();
                }

                IsServiceDetailsMissing = string.IsNullOrWhiteSpace(_setId);

                // The condition groups as (not RelieverAtBase and not RelieverAtHome) or
                // SickAtHome. For any status other than the two reliever values,
                // GetGlobalSettingValue runs and can set the link flag back to true after it was
                // set false above.
                if (_parameter.PlanningStatusId != EnumsHelper.GetKeyValue(CrewPlanningStatus.RelieverAtBase)
                    && _parameter.PlanningStatusId != EnumsHelper.GetKeyValue(CrewPlanningStatus.RelieverAtHome)
                    || _parameter.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.SickAtHome))
                {
                    GetGlobalSettingValue();
                }
            }
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Single & rather than && so both validations run, surfacing every message even when
            // the first one fails.
            var valid = true;

            if (JoiningBriefingDetails != null)
            {
                valid = JoiningBriefingDetails.Validate() & valid;
            }

            return base.Validate() & valid;
        }

        /// <summary>
        /// Raise Command Change factor
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Only commands that have a CanExecute predicate are refreshed; the print and
            // attachment commands are created without one. The null checks are needed because
            // commands are only created when first accessed.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_linkServiceRecordCommand != null)
            {
                _linkServiceRecordCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void GetGlobalSettingValue()
        {
            // The setting gives how many months back a service update still counts. It is negated
            // and added to today to get the cutoff. Example: a value of 6 gives today minus six
            // months, and a service updated on or after that day is within range.
            var Count = base.VMService.ModuleService.GlobalSettings.CrwHistoricalChecklistLastXMonthRecords;

            var Date = DateTime.Today.AddMonths(Convert.ToInt32(-Count));

            _isServiceUpdatedOnWithinRange = _serviceUpdatedOn >= Date;

            if (_isServiceUpdatedOnWithinRange)
            {
                // Inside this branch the range flag is true, so the link flag becomes true and the
                // link command is re-enabled. Outside it, the link flag keeps its previous value.
                _isEnableLinkService = _isServiceUpdatedOnWithinRange || !string.IsNullOrWhiteSpace(_setId);

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Set Briefing Type list asynchronous
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetBriefingTypeListAsync(CancellationToken token)
        {
            // Loaded only once per instance. Later refreshes reuse the list until Cleanup sets it
            // to null.
            if (BriefingTypeList == null)
            {
                AddIsBusy();
                try
                {
                    // A cancelled fetch leaves the list null. SetOnshoreDetails then leaves the
                    // default briefing type unset.
                    BriefingTypeList = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EnumsHelper.GetKeyValue(AttributeDefKeyName.CrewOnboardBriefingType), token);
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

        private void GetDesignTimeData()
        {
            CrewRank = "Fitter";
            CrewStatus = "ONBOARD";
            PCN = "0000ABC00000";
            Nationality = "PHL";
            CrewName = "SAMPLE, JOHN EXAMPLE";
        }

        /// <summary>
        /// Sets the joining briefing list asynchronous.
        /// </summary>
        /// <param name="setId">The set identifier.</param>
        /// <param name="crewBriefingId">The crew briefing identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetJoiningBriefingListAsync(string setId, string crewBriefingId, CancellationToken token)
        {
            // Stays null if the fetch is cancelled.
            List<JoiningBriefingRequest> results = null;

            AddIsBusy();

            try
            {
                results = await VMService.DataService.CrewingDataserviceAPI.GetJoiningBriefingDetail(setId, crewBriefingId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Requests from the fetched list are applied only when editing an existing briefing.
            // Otherwise, as when LinkServiceDetails reloads with a null briefing id,
            // OnboardRequest and OnshoreRequest keep whatever they held. The first entry not added
            // by the office becomes the onboard request and the first entry added by the office
            // becomes the onshore one; a null list yields null for both.
            if (!string.IsNullOrWhiteSpace(crewBriefingId))
            {
                OnboardRequest = results == null || !results.Any(x => !x.IsAddedByOffice) ? null : results.FirstOrDefault(x => !x.IsAddedByOffice);
                OnshoreRequest = results == null || !results.Any(x => x.IsAddedByOffice) ? null : results.FirstOrDefault(x => x.IsAddedByOffice);

                // Copies the loaded onshore objectives so GetDataForSave can later detect ones
                // removed from the collection.
                _crewObjectiveList = new List<CrewObjectiveDetail>();

                if (OnshoreRequest != null && OnshoreRequest.CrewObjectiveList != null)
                {
                    _crewObjectiveList.AddRange(OnshoreRequest.CrewObjectiveList);
                }
            }

            // Numbering restarts and the collection is replaced, so objectives from an earlier
            // load are dropped. Onboard details must be set before onshore ones so onboard
            // objectives get the lower Ids.
            _seqNo = 1;

            // The collection receives RaiseCommandChanges as a callback, so changes inside it
            // re-evaluate the save and link commands.
            ObjectiveCollection = new JoiningBriefingCollectionViewModel(NavigationContext, RaiseCommandChanges);
            SetOnboardDetails();
            SetOnshoreDetails();
        }

        /// <summary>
        /// Sets the onboard details.
        /// </summary>
        private void SetOnboardDetails()
        {
            // With no onboard request an empty one is created, so GetBriefingByFullName and
            // GetBriefingBy below never receive null. Objectives flagged IsDeleted are not shown;
            // the rest are labelled "Onboard".
            if (OnboardRequest == null)
            {
                OnboardRequest = new JoiningBriefingRequest();
            }
            else
            {
                if (OnboardRequest.CrewObjectiveList != null && OnboardRequest.CrewObjectiveList.Any())
                {
                    ObjectiveCollection.AddRange(new List<CrewObjectiveDetailViewModel>(OnboardRequest.CrewObjectiveList.Where(y => !y.IsDeleted).Select(x => new CrewObjectiveDetailViewModel(x, NavigationContext)
                    {
                        Id = _seqNo++,
                        ObjectiveType = "Onboard"
                    })));
                }
            }

            // Both helpers read the field, which by now holds either the loaded request or the
            // empty one created above.
            OnboardBriefingByName = GetBriefingByFullName(_onboardRequest);
            OnboardBriefingBy = GetBriefingBy(_onboardRequest);
        }

        /// <summary>
        /// Sets the Onshore details.
        /// </summary>
        private async void SetOnshoreDetails()
        {
            // This method is async void, so SetJoiningBriefingListAsync does not wait for it past
            // its first await. In the branch with a stored reviewer, callers see
            // JoiningBriefingDetails already set, but the PropertyChanged hook and
            // SetStartMarkDirty run only after the short delay.
            if (OnshoreRequest == null)
            {
                // A new onshore briefing defaults to the briefing type whose Identifier is "1"
                // when the type list is loaded and contains it; otherwise BriefingTypeId stays
                // null.
                Lookup defaultOnShoreType = null;

                if (BriefingTypeList != null && BriefingTypeList.Any())
                    defaultOnShoreType = BriefingTypeList.Where(x => x.Identifier == "1").FirstOrDefault();

                JoiningBriefingDetails = new JoiningBriefingRequestViewModel(NavigationContext, false)
                {
                    VesselId = _vesselId,
                    IsAddedByOffice = true,
                    IsObjCreatedFromOffice = true,
                    ServiceStartDate = _signOnDate,
                    ServiceEndDate = _signOffDate,
                    BriefingTypeId = defaultOnShoreType == null ? null : (int?)Convert.ToInt32(defaultOnShoreType.Identifier),
                    BriefingAttendanceType = null
                };
            }
            else
            {
                // Wraps the existing onshore request. The view model is rebuilt on each load with
                // the current vessel and service dates, which LinkServiceDetails may have changed.
                JoiningBriefingDetails = new JoiningBriefingRequestViewModel(OnshoreRequest, NavigationContext, false)
                {
                    VesselId = _vesselId,
                    IsObjCreatedFromOffice = true,
                    ServiceStartDate = _signOnDate,
                    ServiceEndDate = _signOffDate
                };

                // The stored reviewer id is cleared, and the matching ObjectiveReviewedByRanks is
                // selected by comparing each enum's key value with that id. SkipUpdateUserLookup
                // stays true during the selection and a 1 ms yield, then is reset. The null check
                // covers Cleanup having cleared JoiningBriefingDetails during the yield.
                if (!string.IsNullOrWhiteSpace(JoiningBriefingDetails.ReviewedById))
                {
                    var reviewerId = JoiningBriefingDetails.ReviewedById;

                    JoiningBriefingDetails.SkipUpdateUserLookup = true;
                    JoiningBriefingDetails.ReviewedById = null;
                    JoiningBriefingDetails.SelectedReviewer = BriefingByList
                                                                .Where(x => reviewerId == EnumsHelper.GetKeyValue(x))
                                                                .FirstOrDefault();

                    await Task.Delay(1);

                    if (JoiningBriefingDetails != null)
                    {
                        JoiningBriefingDetails.SkipUpdateUserLookup = false;
                    }
                }

                // Onshore objectives get Ids after the onboard ones and are labelled "Onshore";
                // deleted ones are skipped.
                if (OnshoreRequest.CrewObjectiveList != null && OnshoreRequest.CrewObjectiveList.Any())
                {
                    ObjectiveCollection.AddRange(new List<CrewObjectiveDetailViewModel>(OnshoreRequest.CrewObjectiveList.Where(y => !y.IsDeleted).Select(x => new CrewObjectiveDetailViewModel(x, NavigationContext)
                    {
                        Id = _seqNo++,
                        ObjectiveType = "Onshore"
                    })));
                }
            }

            if (JoiningBriefingDetails != null)
            {
                // Only a new briefing gets a default reviewer: CompanyOfficer when opened from an
                // active mobilisation checklist, otherwise Master.
                if (JoiningBriefingDetails.IsNew)
                {
                    JoiningBriefingDetails.SelectedReviewer = _parameter != null && _parameter.IsMobisationActiveCheckList ? ObjectiveReviewedByRanks.CompanyOfficer : (ObjectiveReviewedByRanks?)ObjectiveReviewedByRanks.Master;
                }

                // Every property change on the details re-evaluates the commands, and Cleanup
                // removes this handler. SetStartMarkDirty is called last, after the defaults above
                // are assigned.
                JoiningBriefingDetails.PropertyChanged += OnPropertyChanged;
                JoiningBriefingDetails.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Gets the Briefing by.
        /// </summary>
        /// <param name="_request">The _request.</param>
        /// <returns></returns>
        private string GetBriefingBy(JoiningBriefingRequest _request)
        {
            // Yields an empty string when the id is blank or does not map to an
            // ObjectiveReviewedByRanks value; otherwise it returns the enum's description text.
            var Id = string.IsNullOrWhiteSpace(_request.ReviewedById) || !_request.ReviewedById.HasValidEnumById<ObjectiveReviewedByRanks>() ? (ObjectiveReviewedByRanks?)null : _request.ReviewedById.GetEnumById<ObjectiveReviewedByRanks>();

            return Id.HasValue ? Id.Value.GetDescription() : string.Empty;
        }

        /// <summary>
        /// Gets the Briefing by Full Name.
        /// </summary>
        /// <param name="_request">The _request.</param>
        /// <returns></returns>
        private string GetBriefingByFullName(JoiningBriefingRequest _request)
        {
            StringBuilder bFullName = new StringBuilder();

            // A stored full name wins. Otherwise the first, middle and last names are joined, and
            // a space is added whenever the text built so far is non-blank. Example: "Ana",
            // "Marie", "Cruz" gives "Ana Marie Cruz"; only a last name "Cruz" gives "Cruz".
            if (!string.IsNullOrWhiteSpace(_request.BreifingByName))
            {
                bFullName.Append(_request.BreifingByName);
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(_request.BreifingByFirstName))
                {
                    bFullName.Append(_request.BreifingByFirstName);
                }
                if (!string.IsNullOrWhiteSpace(bFullName.ToString()))
                {
                    bFullName.Append(" ");
                }
                if (!string.IsNullOrWhiteSpace(_request.BreifingByMiddleName))
                {
                    bFullName.Append(_request.BreifingByMiddleName);
                }
                if (!string.IsNullOrWhiteSpace(bFullName.ToString()))
                {
                    bFullName.Append(" ");
                }
                if (!string.IsNullOrWhiteSpace(_request.BreifingByLastName))
                {
                    bFullName.Append(_request.BreifingByLastName);
                }
            }
            return bFullName.ToString();
        }

        /// <summary>
        /// Wired to JoiningBriefingDetails.PropertyChanged in SetOnshoreDetails, so every edit
        /// there updates the save and link buttons.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Add Objective
        /// </summary>
        /// <param name="objectivesList">objectives list</param>
        private void AddObjective(List<CrewObjectiveDetailViewModel> objectivesList)
        {
            // Receives objectives from the objective dialog through the
            // "JoiningBriefingSaveObjective" message. Items without an Id are new and are appended
            // with the next _seqNo. Items with an Id overwrite the description, due date and
            // agreed flag of the matching entry. The method relies on ObjectiveCollection having
            // been created by SetJoiningBriefingListAsync.
            if (objectivesList != null && objectivesList.Any())
            {
                foreach (CrewObjectiveDetailViewModel objectiveData in objectivesList)
                {
                    if (!objectiveData.Id.HasValue)
                    {
                        // New objectives start as PendingCrewAcknowledgment and IsAddedByOffice,
                        // which is exactly the filter GetDataForSave uses to include objectives in
                        // the request.
                        ObjectiveCollection.Add(new CrewObjectiveDetailViewModel(new CrewObjectiveDetail()
                        {
                            Description = objectiveData.Description,
                            DueDate = objectiveData.DueDate,
                            IsAgreed = objectiveData.IsAgreed,

                            // Default status for a new record is pending crew acknowledgment
                            StatusId = EnumsHelper.GetKeyValue<ObjectiveReviewStatus>(ObjectiveReviewStatus.PendingCrewAcknowledgment),
                            StatusDescription = EnumsHelper.GetDescription<ObjectiveReviewStatus>(ObjectiveReviewStatus.PendingCrewAcknowledgment),
                            // Added by Office Flag Added To track all added by Office
                            IsAddedByOffice = true

                        }, NavigationContext)
                        {
                            Id = _seqNo,
                            ObjectiveType = "Onshore"
                        });


                        _seqNo++;
                    }
                    else
                    {
                        // An Id with no match in the collection is ignored.
                        if (ObjectiveCollection.Any(x => x.Id == objectiveData.Id))

                            ObjectiveCollection.ToList().Where(x => x.Id == objectiveData.Id).ToList().ForEach(x =>
                            {
                                x.Description = objectiveData.Description;
                                x.DueDate = objectiveData.DueDate;
                                x.IsAgreed = objectiveData.IsAgreed;
                            });
                    }
                }
            }

            // The screen is marked dirty whenever the message arrives, even with an empty list.
            if (!IsDirty)
            {
                AddIsDirty();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Save Drop Down Validation
        /// </summary>
        /// <returns>
        /// can save
        /// </returns>
        private bool CanSave()
        {
            // Save is enabled only while the navigation context reports unsaved changes; without a
            // context it stays disabled.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {

            // The save task is started but not awaited, so Save returns at once. Results and
            // alerts are handled inside SaveJoiningBriefing.
            if (Validate())
            {
                var results = SaveJoiningBriefing();
            }
        }

        private async Task SaveJoiningBriefing()
        {
            UpdateResponse<JoiningBriefingRequest> results = null;

            AddIsBusy();

            // Releases the previous token and takes a fresh one for the save request.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            try
            {
                // A cancelled save leaves results null, which leads to the failure alert below.
                results = await VMService.DataService.CrewingDataserviceAPI.SaveJoiningBriefingDetail(GetDataForSave(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (results != null)
            {
                // Dirty flags on the screen, the objective collection and its items, and the
                // details are cleared before notifying and closing.
                ClearIsDirty();

                if (ObjectiveCollection != null)
                {
                    ObjectiveCollection.ClearIsDirtyOnItems();
                    ObjectiveCollection.ClearIsDirty();
                }

                if(JoiningBriefingDetails != null)
                {
                    JoiningBriefingDetails.ClearIsDirty();
                }

                // Attachments are uploaded only after the briefing is saved, because each one is
                // keyed to the returned CjbId.
                if (_attachmentCollection != null && _attachmentCollection.Count > 0)
                {
                    await UploadDocumentAsync(results.Result.CjbId);
                }

                VMService.DialogService.AlertOnUI(MessageType.Success, "Onshore Briefing saved successfully.");

                // Sends the set id on the parent's ParentId token. It then sends an
                // EntityChangedMessage with the saved request to the parent navigation context.
                // When the screen was opened from an active checklist, it also sends the
                // ToATBriefingOnshore checklist key.
                Messenger.Default.Send(_setId, _parameter.ParentId);

                if (JoiningBriefingDetails != null)
                {
                    JoiningBriefingDetails.ClearIsDirty();
                }

                if (NavigationContext.ParentNavigationContext != null && results.Result != null)

                    Messenger.Default.Send(new EntityChangedMessage<JoiningBriefingRequestViewModel>(new JoiningBriefingRequestViewModel(results.Result, NavigationContext), ChangeTypes.Add, NavigationContext.ParentNavigationContext.ID));

                if (_isParentNavigationActiveChecklist && !string.IsNullOrWhiteSpace(this.NavigationContext.ParentNavigationContext.ID))
                {
                    Messenger.Default.Send<string>(EnumsHelper.GetKeyValue(MobilisationChecklistType.ToATBriefingOnshore), "CheckListTypeDetailsUpdated" + this.NavigationContext.ParentNavigationContext.ID);
                }

                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Onshore Briefing save failed.");
            }
        }

        /// <summary>
        /// Gets the data for save.
        /// </summary>
        /// <returns></returns>
        private JoiningBriefingRequest GetDataForSave()
        {
            // Starts from the entity behind JoiningBriefingDetails, so edits made in the form are
            // sent directly. A fresh office request for the current vessel is used only when there
            // is no details entity.
            var request = JoiningBriefingDetails == null || JoiningBriefingDetails.Entity == null ? new JoiningBriefingRequest() { IsAddedByOffice = true, VesselId = _vesselId } : JoiningBriefingDetails.Entity;

            if (request.BreifingNotes != null)
            {
                request.BreifingNotes = request.BreifingNotes.Trim();
            }

            request.CrewId = _crewId;
            request.SetId = _setId;

            // Only objectives added by the office that are still PendingCrewAcknowledgment are
            // sent. Crew id and set id are stamped on every objective view model first, including
            // ones not sent.
            request.CrewObjectiveList = new List<CrewObjectiveDetail>();

            if (ObjectiveCollection != null && ObjectiveCollection.Any())
            {
                ObjectiveCollection.ToList().ForEach(x =>
                {
                    x.CrewId = _crewId;
                    x.SetId = _setId;
                });

                request.CrewObjectiveList = new List<CrewObjectiveDetail>(
                    ObjectiveCollection
                    .Where(detail => detail.IsAddedByOffice
                    && !string.IsNullOrWhiteSpace(detail.StatusId) && detail.StatusId == EnumsHelper.GetKeyValue<ObjectiveReviewStatus>(ObjectiveReviewStatus.PendingCrewAcknowledgment)) // Case added for IsAddedByOffice for save and detail pull  
                    .Select(x => x.Entity));
            }

            // Any originally loaded pending objective whose CojId is no longer in the request is
            // appended with IsDeleted set. Example: loaded pending objectives A and B, with only A
            // still in the collection, give a request holding A plus B flagged deleted. The flag
            // is set on the objects held in _crewObjectiveList itself.
            if (request.CrewObjectiveList != null && _crewObjectiveList != null && _crewObjectiveList.Any(detail => !string.IsNullOrWhiteSpace(detail.StatusId) && detail.StatusId == EnumsHelper.GetKeyValue<ObjectiveReviewStatus>(ObjectiveReviewStatus.PendingCrewAcknowledgment)))
            {
                _crewObjectiveList.Where(detail => !string.IsNullOrWhiteSpace(detail.StatusId) && detail.StatusId == EnumsHelper.GetKeyValue<ObjectiveReviewStatus>(ObjectiveReviewStatus.PendingCrewAcknowledgment))
                    .ToList().ForEach(x =>
                    {
                        if (!request.CrewObjectiveList.Any(y => y.CojId == x.CojId))
                        {
                            x.IsDeleted = true;
                            request.CrewObjectiveList.Add(x);
                        }
                    });
            }

            // The time of day is dropped, so only the calendar date of the briefing is sent.
            if (request.BrefingDate.HasValue)
            {
                request.BrefingDate = request.BrefingDate.Value.Date;
            }

            return request;
        }

        /// <summary>
        /// Sets the crew header asynchronous.
        /// </summary>
        /// <param name="crewId">The crew identifier.</param>
        /// <param name="token">The token.</param>
        private async Task SetCrewHeaderAsync(string crewId, CancellationToken token)
        {
            // Cleared first so that a blank id or a failed fetch leaves no preview from an earlier
            // crew. Header fields are updated only when a preview arrives.
            _crewPreview = null;

            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();

                try
                {
                    _crewPreview = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(crewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (_crewPreview != null)
                {
                    UpdateCrewHeaderDetails();
                }
            }
        }

        /// <summary>
        /// Updates the crew header details.
        /// </summary>
        private void UpdateCrewHeaderDetails()
        {
            DateTime now = DateTime.Now;
            // Age in whole years is the day count since birth divided by 365.242199 and truncated.
            // Example: 12,000 days gives about 32.85, shown as "32 years" followed by the birth
            // date in dd MMM yyyy form.
            Age = Convert.ToInt32(Math.Truncate(now.Subtract(_crewPreview.DateOfBirth.Date).TotalDays / 365.242199)).ToString() + " years (" + _crewPreview.DateOfBirth.Date.ToString("dd MMM yyyy") + ")";

            Nationality = _crewPreview.NationalityId;
            PCN = _crewPreview.PCN;
            CrewCurrentStatus = _crewPreview.CrewStatus;

            // The name is shown as "Last, First Middle". Without a last name the comma part is
            // left out, and without a first name only the middle name is used.
            if (string.IsNullOrWhiteSpace(_crewPreview.LastName))
            {
                CrewName = !string.IsNullOrWhiteSpace(_crewPreview.FirstName)
                ? _crewPreview.FirstName + " " + _crewPreview.MiddleName
                : _crewPreview.MiddleName;
            }
            else
            {
                CrewName = _crewPreview.LastName + ", " +
                (!string.IsNullOrWhiteSpace(_crewPreview.FirstName)
                ? _crewPreview.FirstName + " " + _crewPreview.MiddleName
                : _crewPreview.MiddleName);
            }
        }

        /// <summary>
        /// Can Link Service Record
        /// </summary>
        private bool CanLinkServiceRecord()
        {
            // Linking is blocked while there are unsaved changes, when the screen was opened from
            // an active mobilisation checklist, and while _isEnableLinkService is false.
            return (NavigationContext == null || !NavigationContext.IsDirty) && !_isParentNavigationActiveChecklist && _isEnableLinkService;
        }

        /// <summary>
        /// Link Service Record.
        /// </summary>
        private void LinkServiceRecord()
        {
            // Opens the overlap service record screen for this crew; the chosen record comes back
            // through the LinkServiceDetails callback.
            VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, LinkServiceDetails, null, null, false, true, false, false);
        }

        /// <summary>
        /// Sets the planning status short code.
        /// </summary>
        /// <param name="planningStatusId">The planning status identifier.</param>
        private void SetPlanningStatusShortCode(string planningStatusId)
        {
            // Maps a planning status id to a short code (the enum's description) and a description
            // (the enum's name) across ten statuses. A blank or unmatched id leaves the previous
            // values in place.
            if (!string.IsNullOrEmpty(planningStatusId))
            {
                if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Reserve))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Reserve.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Reserve.ToString();
                }
                else if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Available))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Available.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Available.ToString();
                }
                else if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Absence))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Absence.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Absence.ToString();
                }
                else if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Vacation))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Vacation.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Vacation.ToString();
                }
                else if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.RelieverAtBase))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.RelieverAtBase.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.RelieverAtBase.ToString();
                }
                else if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.RelieverAtHome))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.RelieverAtHome.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.RelieverAtHome.ToString();
                }
                else if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.OnStudyLeave))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.OnStudyLeave.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.OnStudyLeave.ToString();
                }
                else if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.SickAtHome))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.SickAtHome.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.SickAtHome.ToString();
                }
                else if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.SickInBase))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.SickInBase.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.SickInBase.ToString();
                }
                else if (planningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.LongTermSick))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.LongTermSick.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.LongTermSick.ToString();
                }
            }
        }

        /// <summary>
        /// Callback method to link service 
        /// </summary>
        /// <param name="serviceDetails">service details </param>
        private async void LinkServiceDetails(object serviceDetails)
        {
            // Callback from the overlap service record screen. Anything other than a
            // CrewServiceHistory leaves the header unchanged, but the set id is still re-checked
            // below.
            var onboardHistory = serviceDetails as CrewServiceHistory;
            if (onboardHistory != null)
            {
                VesselName = onboardHistory.VesselName;
                _vesselId = onboardHistory.VesselId;
                _setId = onboardHistory.CrewServiceId;

                CrewRank = onboardHistory.RankShortCode;

                // Same status rules as in RefreshAsync: onboard and signed-off records show a
                // label and a colour, and anything else is treated as onshore staff described by
                // its planning status.
                if (onboardHistory.ServiceActiveStatusId == (int)CrewUsedForServiceAs.Onboard || onboardHistory.ServiceActiveStatusId == (int)CrewUsedForServiceAs.SignedOff)
                {
                    CrewStatus = onboardHistory.ServiceActiveStatusId == (int)CrewUsedForServiceAs.Onboard ? "Onboard".ToUpper() : "Signed Off".ToUpper();
                    StatusColor = onboardHistory.ServiceActiveStatusId == (int)CrewUsedForServiceAs.Onboard ? KPI.Green : KPI.Grey;

                    ServiceActiveStatusId = (int)onboardHistory.ServiceActiveStatusId;
                }
                else
                {
                    ServiceActiveStatusId = (int)CrewUsedForServiceAs.OnShoreStaff;
                    SetPlanningStatusShortCode(onboardHistory.PlanningStatusId);
                }

                // SignOffDate's setter re-announces BriefingEndDate when the date changes.
                SignOnDate = onboardHistory.ServiceStartDate;
                SignOffDate = onboardHistory.ServiceEndDate;
            }

            IsServiceDetailsMissing = string.IsNullOrWhiteSpace(_setId);

            // Reloads with a null briefing id, which rebuilds the objective collection and onshore
            // details from the requests already held. The screen is then marked dirty so the newly
            // linked record can be saved.
            if (!string.IsNullOrWhiteSpace(_setId))
            {
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                await SetJoiningBriefingListAsync(_setId, null, token);

                AddIsDirty();

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Get Briefing Attendance Type List 
        /// </summary>
        /// <param name="token">token </param>
        private async Task GetBriefingAttendanceTypeList(CancellationToken token)
        {
            // Fetched on every refresh, unlike the briefing type list.
            List<TableAttribute> result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("CrewBriefingAttendanceType", token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The old list is emptied and dropped before replacement. If the fetch returned
            // nothing or was cancelled, the property is left null.
            if (BriefingAttendanceTypeList != null && BriefingAttendanceTypeList.Any())
            {
                BriefingAttendanceTypeList.Clear();
                BriefingAttendanceTypeList = null;
            }

            if (result != null && result.Any())
            {
                BriefingAttendanceTypeList = new SpecialisedObservableCollection<Lookup>();
                // Each attribute's bit value becomes the lookup identifier as a string, and its
                // description becomes the display text.
                BriefingAttendanceTypeList.AddRange(result.Select(x => new Lookup
                {
                    Identifier = x.BitValue.ToString(),
                    Description = x.AttributeDescription
                })
                .ToList());
            }
        }

        private void AddAttachment()
        {
            // The parameter uses the crew id as both owner and matched key, with the FormC1
            // category. UploadDocumentAsync later swaps the matched key for the saved briefing id.
            if (_attachmentParameter == null)
            {
                _attachmentParameter = new AttachmentParameter();
            }

            _attachmentParameter.CrewId = _crewId;
            _attachmentParameter.ForeignKeyMatchedId = _crewId;
            _attachmentParameter.DocumentCategoryType = DocumentCategory.FormC1;

            // The first time, the user picks files and the editable attachment dialog opens with
            // them; afterwards the dialog reopens on the collection already held. The check below
            // reads fileNames right after OpenFileDialog returns, so it sees a selection only if
            // the callback has run by then. Choosing nothing opens no dialog.
            if (_attachmentCollection == null)
            {
                string[] fileNames = null;

                VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(),
                                  delegate (bool? b, FileDialogParameters result)
                                  {
                                      if (b == true && result.FileNames != null && result.FileNames.Any())
                                      {
                                          fileNames = result.FileNames;
                                      }
                                  });

                if (fileNames != null && fileNames.Any())
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, fileNames, _attachmentParameter.CrewId, null, (object)_attachmentParameter, true);
                }
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, null, _attachmentParameter.CrewId, _attachmentCollection, (object)_attachmentParameter, true);
            }
        }

        /// <summary>
        /// Called by the attachment dialog through the "DocumentAdd" message. An empty collection
        /// resets the button text and drops the collection. Otherwise the text shows the count,
        /// such as "Edit Attachment (3)" for three items; a null collection gives "Edit Attachment
        /// (0)".
        /// </summary>
        private void OnAttachmentAdded(AttachmentEditableCollectionViewModel collection)
        {
            _attachmentCollection = collection;
            if (collection != null && collection.Count == 0)
            {
                AddAttachmentContent = "Add Attachment";
                _attachmentCollection = null;
            }
            else
            {
                AddAttachmentContent = string.Format("{0} ({1})", "Edit Attachment", (_attachmentCollection != null ? _attachmentCollection.Count : 0));
            }
            RaiseCommandChanges();
        }


        /// <summary>
        /// Upload Document Async
        /// </summary>
        /// <param name="cjbId">The briefing identifier</param>
        /// <returns></returns>
        private async Task UploadDocumentAsync(string cjbId)
        {
            // Each attachment is pointed at the saved briefing id and saved in turn, each save
            // awaited before the next begins.
            if (_attachmentCollection != null && _attachmentCollection.Any())
            {
                AddIsBusy();
                foreach (var attachment in _attachmentCollection)
                {
                    attachment.MatchedId = cjbId;
                    attachment.AttachmentParam.ForeignKeyMatchedId = cjbId;

                    await attachment.Save();
                }

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Creates the progess.
        /// </summary>
        private void CreateProgess()
        {
            // Created only once per print. ProgressComplete triggers CleanupProgess, which also
            // runs in PrintAsync's finally block; the null check there makes the second call do
            // nothing.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Progresses indicator on progress complete.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void Print()
        {
            // The print task is started but not awaited; errors are shown from inside PrintAsync.
            var response = PrintAsync();
        }

        private async Task PrintAsync()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            try
            {
                // Looks up the FormC1 report definition; a null result shows "No details found".
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.FormC1), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Parameters are matched by substring. Any parameter whose name contains
                    // "@sVES_ID" gets the vessel id, and any containing "@SET_ID" gets the set id,
                    // or an empty string when none is linked.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _vesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@SET_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(_setId) ? _setId : string.Empty };
                        }
                    }

                    CreateProgess();
                    // Exported as PDF with Progress receiving updates. The busy marker is removed
                    // and progress cleaned up in finally, even on cancellation.
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// Cleanups the progess.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Releases what Initialise and RefreshAsync set up. Message handlers are unregistered
            // with the same tokens used to register them, and child view models are cleaned up.
            // The details PropertyChanged hook is removed before the details are dropped. Lookup
            // lists and attachment state are cleared.
            if (_parameter != null)
            {
                _parameter = null;
            }

            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<List<CrewObjectiveDetailViewModel>>(this, "JoiningBriefingSaveObjective" + NavigationContext.ID, AddObjective);
                Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.FormC1) + NavigationContext.ID, OnAttachmentAdded);
            }

            if (ObjectiveCollection != null)
            {
                ObjectiveCollection.Cleanup();
                ObjectiveCollection = null;
            }

            if (BriefingByList != null)
            {
                BriefingByList.Clear();
                BriefingByList = null;
            }

            if (JoiningBriefingDetails != null)
            {
                JoiningBriefingDetails.PropertyChanged -= OnPropertyChanged;
                JoiningBriefingDetails.Cleanup();
                JoiningBriefingDetails = null;
            }

            if (BriefingTypeList != null)
            {
                BriefingTypeList.Clear();
                BriefingTypeList = null;
            }

            if (BriefingAttendanceTypeList != null)
            {
                BriefingAttendanceTypeList.Clear();
                BriefingAttendanceTypeList = null;
            }

            if (_attachmentParameter != null)
            {
                _attachmentParameter.Cleanup();
                _attachmentParameter = null;
            }

            if (_attachmentCollection != null)
            {
                _attachmentCollection.Cleanup();
                _attachmentCollection = null;
            }

            // Cached commands are dropped so a later access builds new ones.
            // AddObjectiveNavigationViewModel.CleanupPersistentData runs before base.Cleanup.
            _saveCommand = null;
            _printCommand = null;
            _addAttachmentCommand = null;
            AddObjectiveNavigationViewModel.CleanupPersistentData();
            base.Cleanup();
        }
    }
}

/*
 * Lets the user choose which kinds of additional data to attach to a user task, edit each kind,
 * and then hand the result back in one of two ways. RefreshAsync reads an optional parameter
 * dictionary. An "Entity" task detail is loaded from its JSON Content strings, and for a "TaskId"
 * the records are fetched from the crewing data service. Both paths end in PopulateAddtionalData,
 * which ticks the matching flags and swaps in editors. Clearing a flag for a type that is already
 * stored goes through a confirmation that marks the record for deletion. The save command is
 * enabled by GetIsContractsChanged, and AddAddtionalInfoJson either rewrites the entity's list or
 * sends records to the service.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.UserTask;
using EvraTo.Contracts.Custom.UserTask.DataTypes;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.ViewModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    /// <summary>
    /// One instance can hold both an entity and a task id. AddAddtionalInfoJson checks _taskDetail
    /// first, so when both are present the entity path wins and nothing is sent to the service.
    /// </summary>
    public class AddUserTaskAdditionalDataDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Comes from the "Action" parameter. It is invoked only after a successful service save,
        /// with true and the task id, and never on the entity path.
        /// </summary>
        private Action<bool, string> _onUserTaskAdditionalDataDialogSaveExecuted;
        /// <summary>
        /// Set only after the user confirms removing a stored type, and nothing in this class
        /// resets it. While set, GetIsContractsChanged returns true, so Save stays enabled even
        /// when no editor is dirty.
        /// </summary>
        private bool _isForDeleteFlag;
        /// <summary>
        /// Holds wrappers around the records fetched for _taskId. GetAddtionalDataToSave starts
        /// from their Entity objects, and SetAdditionalDataFlag toggles their IsForDelete marks.
        /// </summary>
        private List<UTAdditionalDataViewModel> _taskAdditionalDataList;
        private const string _evraToAmazonRepositoryValue = "0";
        #endregion

        #region Properties
        /// <summary>
        /// Set from the "Entity" parameter. When it is non-null, saving overwrites its
        /// UserTaskAdditionalDatas, and SetAdditionalDataFlag checks its stored records before
        /// allowing an untick without confirmation.
        /// </summary>
        private UserTaskDetailMain _taskDetail;
        /// <summary>
        /// Set from the "TaskId" parameter. It is used for the service fetch, for stamping new
        /// records, and for the callback argument.
        /// </summary>
        private string _taskId;
        public List<UTAdditionalDataViewModel> TaskAdditionalDataList
        {
            get
            {
                return _taskAdditionalDataList;
            }
            set
            {
                Set(() => TaskAdditionalDataList, ref _taskAdditionalDataList, value);
            }
        }
        private string _saveContent;
        /// <summary>
        /// Caption of the save button. It is "Add" after an entity is loaded and "Save" after a
        /// task id is loaded or by default from Initialise.
        /// </summary>
        public string SaveContent
        {
            get
            {
                return _saveContent;
            }
            set
            {
                Set(() => SaveContent, ref _saveContent, value);
            }
        }

        private bool _isInformationSelected;

        public bool IsInformationSelected
        {
            get
            {
                return _isInformationSelected;
            }
            set
            {
                // This setter does not assign the field directly. SetAdditionalDataFlag decides,
                // and it may leave the value true until the user answers a confirmation, or for
                // good if the user declines. The same holds for every Is...Selected setter below.
                SetAdditionalDataFlag(value, IsInformationSelected, AdditionalDataType.Information);
            }
        }

        private bool _isContactDetailSelected;

        public bool IsContactDetailSelected
        {
            get
            {
                return _isContactDetailSelected;
            }
            set
            {
                SetAdditionalDataFlag(value, IsContactDetailSelected, AdditionalDataType.ContactDetails);
            }
        }

        private bool _isAppointmentSelected;

        public bool IsAppointmentSelected
        {
            get
            {
                return _isAppointmentSelected;
            }
            set
            {
                SetAdditionalDataFlag(value, IsAppointmentSelected, AdditionalDataType.Appointment);
                // Runs right after SetAdditionalDataFlag returns, whether or not the untick was
                // confirmed. For example, an appointment loaded with no EndDateUTC gets EndDateUTC
                // set to today as soon as the box is cleared.
                if (!value)
                {
                    if (AppointmentData != null)
                    {
                        if (!AppointmentData.StartDateUTC.HasValue)
                        {
                            AppointmentData.StartDateUTC = DateTime.Today;
                        }
                        if (!AppointmentData.EndDateUTC.HasValue)
                        {
                            AppointmentData.EndDateUTC = DateTime.Today;
                        }
                    }
                }
            }
        }

        private bool _isSystemLinkSelected;

        public bool IsSystemLinkSelected
        {
            get
            {
                return _isSystemLinkSelected;
            }
            set
            {
                SetAdditionalDataFlag(value, IsSystemLinkSelected, AdditionalDataType.SystemLink);
            }
        }

        private bool _isDocumentSelected;

        public bool IsDocumentSelected
        {
            get
            {
                return _isDocumentSelected;
            }
            set
            {
                SetAdditionalDataFlag(value, IsDocumentSelected, AdditionalDataType.Document);
            }
        }

        private bool _isHelloSignContractSelected;

        public bool IsHelloSignContractSelected
        {
            get
            {
                return _isHelloSignContractSelected;
            }
            set
            {
                SetAdditionalDataFlag(value, IsHelloSignContractSelected, AdditionalDataType.HelloSignContract);
            }
        }

        private bool _isAcceptRejectSelected;

        public bool IsAcceptRejectSelected
        {
            get
            {
                return _isAcceptRejectSelected;
            }
            set
            {
                SetAdditionalDataFlag(value, IsAcceptRejectSelected, AdditionalDataType.AcceptReject);
            }
        }

        private string _selectedDocumentType;
        public string SelectedDocumentType
        {
            get
            {
                return _selectedDocumentType;
            }
            set
            {
                Set(() => SelectedDocumentType, ref _selectedDocumentType, value);
                // The null check matters because Cleanup sets DocumentData to null before setting
                // SelectedDocumentType to null. PopulateAddtionalData sets DocumentData first, so
                // the mapping writes into the newly loaded document.
                if (DocumentData != null)
                {
                    // The lookup Identifier is the enum's integer as a string. The constant must
                    // match the Identifier built for EvraToAmazonRepository in Initialise. Any
                    // other value, including null, maps to External.
                    DocumentData.SourceType = (value != null && value == _evraToAmazonRepositoryValue)
                                                ? DocumentSourceType.EvraToAmazonRepository
                                                : DocumentSourceType.External;
                }
            }
        }

        /// <summary>
        /// AcceptRejectData, DocumentData and HelloSignData are plain contract objects with no
        /// change handler attached. Editing only these never makes GetIsContractsChanged true on
        /// its own.
        /// </summary>
        private AcceptReject _acceptReject;

        public AcceptReject AcceptRejectData
        {
            get
            {
                return _acceptReject;
            }
            set
            {
                Set(() => AcceptRejectData, ref _acceptReject, value);
            }
        }

        private AppointmentViewModel _appointment;

        public AppointmentViewModel AppointmentData
        {
            get
            {
                return _appointment;
            }
            set
            {
                // Removing the handler before adding it keeps a single subscription when the same
                // instance is assigned again. The nested ContactDetails is hooked too because
                // GetIsContractsChanged reads AppointmentData.ContactDetails.IsDirty.
                Set(() => AppointmentData, ref _appointment, value);
                if (AppointmentData != null)
                {
                    AppointmentData.PropertyChanged -= ContractPropertyChanged;
                    AppointmentData.PropertyChanged += ContractPropertyChanged;
                    if (AppointmentData.ContactDetails != null)
                    {
                        AppointmentData.ContactDetails.PropertyChanged -= ContractPropertyChanged;
                        AppointmentData.ContactDetails.PropertyChanged += ContractPropertyChanged;
                    }
                }
            }
        }

        private ContactDetailsViewModel _contactDetail;

        public ContactDetailsViewModel ContactDetailData
        {
            get
            {
                return _contactDetail;
            }
            set
            {
                Set(() => ContactDetailData, ref _contactDetail, value);
                // Same single-subscription pattern as AppointmentData, so edits in this editor
                // reach ContractPropertyChanged.
                if (ContactDetailData != null)
                {
                    ContactDetailData.PropertyChanged -= ContractPropertyChanged;
                    ContactDetailData.PropertyChanged += ContractPropertyChanged;
                }
            }
        }

        private Document _document;

        public Document DocumentData
        {
            get
            {
                return _document;
            }
            set
            {
                Set(() => DocumentData, ref _document, value);
            }
        }

        private HelloSignContract _helloSign;

        public HelloSignContract HelloSignData
        {
            get
            {
                return _helloSign;
            }
            set
            {
                Set(() => HelloSignData, ref _helloSign, value);
            }
        }

        private InformationViewModel _info;

        public InformationViewModel InformationData
        {
            get
            {
                return _info;
            }
            set
            {
                Set(() => InformationData, ref _info, value);
                // Hooked so that information edits can mark the dialog dirty and re-query the save
                // command.
                if (InformationData != null)
                {
                    InformationData.PropertyChanged -= ContractPropertyChanged;
                    InformationData.PropertyChanged += ContractPropertyChanged;
                }

            }
        }

        private SystemLinkViewModel _systemLink;

        public SystemLinkViewModel SystemLinkData
        {
            get
            {
                return _systemLink;
            }
            set
            {
                Set(() => SystemLinkData, ref _systemLink, value);
                // Hooked for the same reason as InformationData.
                if (SystemLinkData != null)
                {
                    SystemLinkData.PropertyChanged -= ContractPropertyChanged;
                    SystemLinkData.PropertyChanged += ContractPropertyChanged;
                }
            }
        }

        private List<Lookup> _documentSourceTypeList;
        /// <summary>
        /// Holds two Lookup entries built in Initialise. Each Identifier is a DocumentSourceType
        /// member's integer as a string, and each Description is the member name.
        /// SelectedDocumentType is compared against these Identifier strings.
        /// </summary>
        public List<Lookup> DocumentSourceTypeList
        {
            get
            {
                return _documentSourceTypeList;
            }
            set
            {
                Set(() => DocumentSourceTypeList, ref _documentSourceTypeList, value);
            }
        }
        #endregion

        #region Commands
        private RelayCommand _addAdditionalInfo;
        public RelayCommand AddAddtionalInfoCommand
        {
            get
            {
                // Created lazily on first access. Its enabled state comes from CanAdd and is
                // re-queried through RaiseCommandChanges.
                return _addAdditionalInfo ??
                    (_addAdditionalInfo = new RelayCommand(AddAddtionalInfoJson, CanAdd));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                // Cancel only closes the dialog. It does not clear any dirty flags or save
                // anything.
                return _cancelCommand ??
                    (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        #endregion

        #region Constructor
        public AddUserTaskAdditionalDataDialogViewModel()
            : base("Additional Data", "Additional Data", null)
        {
            // In the designer only the caption is set. Editors and lists stay null until
            // Initialise runs.
            if (IsInDesignMode)
            {
                SaveContent = "Save";
            }
        }
        #endregion

        #region Initialise
        /// <summary>
        /// Creates a blank editor for every type, so each Data property is non-null before any
        /// population. The appointment is seeded with today's start and end dates.
        /// </summary>
        protected override void Initialise()
        {
            AcceptRejectData = new AcceptReject();
            AppointmentData = new AppointmentViewModel(new Appointment { StartDateUTC = DateTime.Today, EndDateUTC = DateTime.Today }, NavigationContext);
            ContactDetailData = new ContactDetailsViewModel(new ContactDetails(), NavigationContext);
            DocumentData = new Document();
            HelloSignData = new HelloSignContract();
            InformationData = new InformationViewModel(new Information(), NavigationContext);
            SystemLinkData = new SystemLinkViewModel(new SystemLink(), NavigationContext);
            SaveContent = "Save";
            DocumentSourceTypeList = new List<Lookup>();
            var sourceTypeList = new List<Lookup>
            {
                 new Lookup {
                     Identifier = ((int) DocumentSourceType.EvraToAmazonRepository).ToString(),
                     Description = DocumentSourceType.EvraToAmazonRepository.ToString()
                 },
                 new Lookup {
                     Identifier = ((int) DocumentSourceType.External).ToString(),
                     Description = DocumentSourceType.External.ToString()
                 }
            };

            DocumentSourceTypeList = sourceTypeList;
            // Subscribes to this view model's own PropertyChanged, so any property change, flag
            // changes included, re-queries the save command.
            PropertyChanged += AddUserTaskAdditionalDataDialogViewModel_PropertyChanged;
            base.Initialise();
        }

        /// <summary>
        /// Each key is optional and is handled in this order: Entity, TaskId, Action. If the
        /// parameter is not a dictionary, only base.Refresh runs. When both Entity and TaskId are
        /// given, the caption ends up as "Save" and population runs twice. The second run still
        /// takes the entity branch, because _taskDetail is non-null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                if (parameters.ContainsKey("Entity"))
                {
                    _taskDetail = parameters["Entity"] as UserTaskDetailMain;
                    if (_taskDetail != null)
                    {
                        SaveContent = "Add";
                        PopulateAddtionalData();
                    }
                }

                if (parameters.ContainsKey("TaskId"))
                {
                    _taskId = parameters["TaskId"] as string;
                    if (!string.IsNullOrWhiteSpace(_taskId))
                    {
                        SaveContent = "Save";
                        // Awaited, so the Action callback below is stored only after the fetch and
                        // population have finished.
                        await GetUTAdditionalData();
                    }


                }

                if (parameters.ContainsKey("Action"))
                {
                    // The "as" cast yields null for a delegate of any other type, and the save
                    // callback is then skipped.
                    _onUserTaskAdditionalDataDialogSaveExecuted = parameters["Action"] as Action<bool, string>;
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Called from both change handlers and from SetAdditionalDataFlagValue, so CanAdd is
        /// re-evaluated after every flag or editor change.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddAddtionalInfoCommand != null)
            {
                AddAddtionalInfoCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion
        #region Events and Helper Methods
        private void AddUserTaskAdditionalDataDialogViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Calls AddIsDirty only the first time GetIsContractsChanged reports a change. Once
        /// IsDirty is true, later edits only re-query the command.
        /// </summary>
        private void ContractPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!IsDirty && GetIsContractsChanged())
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// The entity branch deserializes each record's Content JSON by type id. The service branch
        /// reuses the wrapper's objects, and when one is null it creates an empty object and stores
        /// it back on the wrapper, so the editor and the wrapper share that object. If a type
        /// appears twice, the later record wins.
        /// </summary>
        private void PopulateAddtionalData()
        {
            if (_taskDetail != null && _taskDetail.UserTaskAdditionalDatas != null && _taskDetail.UserTaskAdditionalDatas.Any())
            {
                foreach (UserTaskAdditionalData addtionalData in _taskDetail.UserTaskAdditionalDatas)
                {
                    if (addtionalData != null)
                    {
                        // Type ids that match none of the cases below fall through the switch and
                        // are ignored.
                        AdditionalDataType additionalDataType = (AdditionalDataType)addtionalData.TaskAdditionalDataTypeId;
                        switch (additionalDataType)
                        {
                            case AdditionalDataType.SystemLink:
                                // Setting true takes the else branch of SetAdditionalDataFlag, so
                                // no confirmation appears and any IsForDelete mark on that type is
                                // cleared.
                                IsSystemLinkSelected = true;
                                SystemLinkData = new SystemLinkViewModel(JsonConvert.DeserializeObject<SystemLink>(addtionalData.Content), NavigationContext);
                                break;
                            case AdditionalDataType.Information:
                                IsInformationSelected = true;
                                InformationData = new InformationViewModel(JsonConvert.DeserializeObject<Information>(addtionalData.Content), NavigationContext);
                                break;
                            case AdditionalDataType.ContactDetails:
                                IsContactDetailSelected = true;
                                ContactDetailData = new ContactDetailsViewModel(JsonConvert.DeserializeObject<ContactDetails>(addtionalData.Content), NavigationContext);
                                break;
                            case AdditionalDataType.Appointment:
                                IsAppointmentSelected = true;
                                AppointmentData = new AppointmentViewModel(JsonConvert.DeserializeObject<Appointment>(addtionalData.Content), NavigationContext);
                                break;
                            case AdditionalDataType.Document:
                                IsDocumentSelected = true;
                                DocumentData = JsonConvert.DeserializeObject<Document>(addtionalData.Content);
                                // Turns SourceType into its integer string so the
                                // SelectedDocumentType setter maps it back onto the same document,
                                // for example External to "n" to External.
                                SelectedDocumentType = ((int)DocumentData.SourceType).ToString();
                                break;
                            case AdditionalDataType.HelloSignContract:
                                IsHelloSignContractSelected = true;
                                HelloSignData = JsonConvert.DeserializeObject<HelloSignContract>(addtionalData.Content);
                                break;
                            case AdditionalDataType.AcceptReject:
                                IsAcceptRejectSelected = true;
                                AcceptRejectData = JsonConvert.DeserializeObject<AcceptReject>(addtionalData.Content);
                                break;
                        }
                    }
                }
            }
            else if (TaskAdditionalDataList != null && TaskAdditionalDataList.Any())
            {
                foreach (UTAdditionalDataViewModel addtionalData in TaskAdditionalDataList)
                {
                    if (addtionalData != null)
                    {
                        AdditionalDataType additionalDataType = (AdditionalDataType)addtionalData.AdditionalDataTypeId;
                        switch (additionalDataType)
                        {
                            case AdditionalDataType.SystemLink:
                                IsSystemLinkSelected = true;
                                SystemLinkData = new SystemLinkViewModel(addtionalData.Link ?? (addtionalData.Link = new SystemLink()), NavigationContext);
                                break;
                            case AdditionalDataType.Information:
                                IsInformationSelected = true;
                                InformationData = new InformationViewModel(addtionalData.Information ?? (addtionalData.Information = new Information()), NavigationContext);
                                break;
                            case AdditionalDataType.ContactDetails:
                                IsContactDetailSelected = true;
                                ContactDetailData = new ContactDetailsViewModel(addtionalData.ContactDetails ?? (addtionalData.ContactDetails = new ContactDetails()), NavigationContext);
                                break;
                            case AdditionalDataType.Appointment:
                                IsAppointmentSelected = true;
                                AppointmentData = new AppointmentViewModel(addtionalData.Appointment ?? (addtionalData.Appointment = new Appointment()), NavigationContext);
                                break;
                            case AdditionalDataType.Document:
                                IsDocumentSelected = true;
                                DocumentData = addtionalData.Document ?? (addtionalData.Document = new Document());
                                SelectedDocumentType = ((int)DocumentData.SourceType).ToString();
                                break;
                            case AdditionalDataType.HelloSignContract:
                                IsHelloSignContractSelected = true;
                                HelloSignData = addtionalData.SignContract ?? (addtionalData.SignContract = new HelloSignContract());
                                break;
                            case AdditionalDataType.AcceptReject:
                                IsAcceptRejectSelected = true;
                                AcceptRejectData = addtionalData.AcceptReject ?? (addtionalData.AcceptReject = new AcceptReject());
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases any earlier token before creating a new one. A cancelled fetch is swallowed and
        /// leaves the empty list. If the service returns nothing, TaskAdditionalDataList keeps its
        /// previous value, and population still runs.
        /// </summary>
        private async Task GetUTAdditionalData()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<UTAdditionalData> userTaskAdditionalData = new List<UTAdditionalData>();
            try
            {
                userTaskAdditionalData = await VMService.DataService.CrewingDataserviceAPI.GetUTAdditionalDataByTaskId(_taskId, token);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();

            if (userTaskAdditionalData != null && userTaskAdditionalData.Any())
            {
                // Each fetched record is wrapped for editing and for deletion marking.
                TaskAdditionalDataList = (from x in userTaskAdditionalData select new UTAdditionalDataViewModel(x, NavigationContext, false)).ToList();
            }
            PopulateAddtionalData();
        }

        /// <summary>
        /// True only when one of the four tracked editors is both ticked and dirty, or when a
        /// stored type was removed. For example, ticking Document and editing it alone leaves Save
        /// disabled.
        /// </summary>
        public bool CanAdd()
        {
            return GetIsContractsChanged();
        }

        /// <summary>
        /// Declared async void because the RelayCommand takes a plain Action. If the appointment is
        /// ticked but fails Validate, nothing happens and the dialog stays open.
        /// </summary>
        public async void AddAddtionalInfoJson()
        {
            if (!IsAppointmentSelected || (AppointmentData != null && AppointmentData.Validate()))
            {
                if (_taskDetail != null)
                {
                    // On the entity path the whole list is replaced on the caller's object, and no
                    // service call is made.
                    _taskDetail.UserTaskAdditionalDatas = GetAddtionalDataToAdd();
                }
                else if (!string.IsNullOrWhiteSpace(_taskId))
                {
                    var additionalDataList = GetAddtionalDataToSave();
                    await SaveAddtionalData(additionalDataList);
                }
                // Clears this view model's dirty state and its navigation contexts' before
                // closing, so no unsaved-changes state remains after a save.
                ClearNavigationIsDirty();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// An empty or null list skips the service call and leaves result false, so the error alert
        /// is shown. A cancelled call is treated the same way.
        /// </summary>
        private async Task SaveAddtionalData(List<UTAdditionalData> additionalDataList)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            bool result = false;
            try
            {
                if (additionalDataList != null && additionalDataList.Any())
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.SaveUTAdditionalData(additionalDataList, CreateCurrentCancelationToken());
                }
            }
            catch (OperationCanceledException) { }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Addtional data saved successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save addtional data.");
            }

            // The callback runs only on success and only when a task id is present. It is told
            // true and the task id.
            if (result && _onUserTaskAdditionalDataDialogSaveExecuted != null && !string.IsNullOrWhiteSpace(_taskId))
            {
                _onUserTaskAdditionalDataDialogSaveExecuted(true, _taskId);
            }
            RemoveIsBusy();
            CloseAfterSave();
        }

        /// <summary>
        /// Builds a fresh list from the ticked flags alone, so an unticked type is simply left out,
        /// which removes it from the entity. The four view-model editors are trimmed and their
        /// Entity is serialized. The three plain objects are serialized as they are.
        /// </summary>
        private List<UserTaskAdditionalData> GetAddtionalDataToAdd()
        {
            List<UserTaskAdditionalData> additionalDataList = new List<UserTaskAdditionalData>();
            if (IsInformationSelected)
            {
                InformationData.TrimAll();
                var informationData = JsonConvert.SerializeObject(InformationData.Entity);
                additionalDataList.Add(new UserTaskAdditionalData { TaskAdditionalDataTypeId = (int)AdditionalDataType.Information, Content = informationData });
            }

            if (IsContactDetailSelected)
            {
                ContactDetailData.TrimAll();
                var contactDetailData = JsonConvert.SerializeObject(ContactDetailData.Entity);
                additionalDataList.Add(new UserTaskAdditionalData { TaskAdditionalDataTypeId = (int)AdditionalDataType.ContactDetails, Content = contactDetailData });
            }

            if (IsAppointmentSelected)
            {
                AppointmentData.TrimAll();
                var appointmentData = JsonConvert.SerializeObject(AppointmentData.Entity);
                additionalDataList.Add(new UserTaskAdditionalData { TaskAdditionalDataTypeId = (int)AdditionalDataType.Appointment, Content = appointmentData });
            }

            if (IsSystemLinkSelected)
            {
                SystemLinkData.TrimAll();
                var systemLinkData = JsonConvert.SerializeObject(SystemLinkData.Entity);
                additionalDataList.Add(new UserTaskAdditionalData { TaskAdditionalDataTypeId = (int)AdditionalDataType.SystemLink, Content = systemLinkData });
            }

            if (IsHelloSignContractSelected)
            {
                var helloSignData = JsonConvert.SerializeObject(HelloSignData);
                additionalDataList.Add(new UserTaskAdditionalData { TaskAdditionalDataTypeId = (int)AdditionalDataType.HelloSignContract, Content = helloSignData });
            }
            if (IsDocumentSelected)
            {
                var documentData = JsonConvert.SerializeObject(DocumentData);
                additionalDataList.Add(new UserTaskAdditionalData { TaskAdditionalDataTypeId = (int)AdditionalDataType.Document, Content = documentData });
            }
            if (IsAcceptRejectSelected)
            {
                var acceptRejectData = JsonConvert.SerializeObject(AcceptRejectData);
                additionalDataList.Add(new UserTaskAdditionalData { TaskAdditionalDataTypeId = (int)AdditionalDataType.AcceptReject, Content = acceptRejectData });
            }
            return additionalDataList;
        }

        /// <summary>
        /// Starts from every loaded record, including those whose wrapper is marked IsForDelete.
        /// For example, with a loaded Information record and Information and Document both ticked,
        /// the result is that Information record plus one new Document record stamped with _taskId.
        /// </summary>
        private List<UTAdditionalData> GetAddtionalDataToSave()
        {
            List<UTAdditionalData> additionalDataList = TaskAdditionalDataList != null ? TaskAdditionalDataList.Select(x => x.Entity).ToList() : new List<UTAdditionalData>();
            //if user try's to save data the same type as previously existed in DB, this causes the Primary Key Error. So, added the below one time check.
            if (IsInformationSelected && !additionalDataList.Any(x => x.AdditionalDataTypeId == (int)AdditionalDataType.Information))
            {
                InformationData.TrimAll();
                additionalDataList.Add(new UTAdditionalData { TaskId = _taskId, AdditionalDataTypeId = (int)AdditionalDataType.Information, Information = InformationData.Entity });
            }

            if (IsContactDetailSelected && !additionalDataList.Any(x => x.AdditionalDataTypeId == (int)AdditionalDataType.ContactDetails))
            {
                ContactDetailData.TrimAll();
                additionalDataList.Add(new UTAdditionalData { TaskId = _taskId, AdditionalDataTypeId = (int)AdditionalDataType.ContactDetails, ContactDetails = ContactDetailData.Entity });
            }

            if (IsAppointmentSelected && !additionalDataList.Any(x => x.AdditionalDataTypeId == (int)AdditionalDataType.Appointment))
            {
                AppointmentData.TrimAll();
                additionalDataList.Add(new UTAdditionalData { TaskId = _taskId, AdditionalDataTypeId = (int)AdditionalDataType.Appointment, Appointment = AppointmentData.Entity });
            }

            if (IsSystemLinkSelected && !additionalDataList.Any(x => x.AdditionalDataTypeId == (int)AdditionalDataType.SystemLink))
            {
                SystemLinkData.TrimAll();
                additionalDataList.Add(new UTAdditionalData { TaskId = _taskId, AdditionalDataTypeId = (int)AdditionalDataType.SystemLink, Link = SystemLinkData.Entity });
            }

            if (IsHelloSignContractSelected && !additionalDataList.Any(x => x.AdditionalDataTypeId == (int)AdditionalDataType.HelloSignContract))
            {
                additionalDataList.Add(new UTAdditionalData { TaskId = _taskId, AdditionalDataTypeId = (int)AdditionalDataType.HelloSignContract, SignContract = HelloSignData });
            }
            if (IsDocumentSelected && !additionalDataList.Any(x => x.AdditionalDataTypeId == (int)AdditionalDataType.Document))
            {
                additionalDataList.Add(new UTAdditionalData { TaskId = _taskId, AdditionalDataTypeId = (int)AdditionalDataType.Document, Document = DocumentData });
            }
            if (IsAcceptRejectSelected && !additionalDataList.Any(x => x.AdditionalDataTypeId == (int)AdditionalDataType.AcceptReject))
            {
                additionalDataList.Add(new UTAdditionalData { TaskId = _taskId, AdditionalDataTypeId = (int)AdditionalDataType.AcceptReject, AcceptReject = AcceptRejectData });
            }
            return additionalDataList;
        }

        /// <summary>
        /// Asks for confirmation only when a ticked flag is being cleared and a stored record of
        /// that type exists in either source. On confirm, it marks the wrapper, sets
        /// _isForDeleteFlag and clears the flag. On decline, nothing changes. Ticking instead
        /// removes the type's IsForDelete marks, undoing an earlier removal.
        /// </summary>
        private void SetAdditionalDataFlag(bool value, bool PropertyValue, AdditionalDataType additionalDataType)
        {
            if (!value && PropertyValue && ((TaskAdditionalDataList != null && TaskAdditionalDataList.Any(x => x.AdditionalDataTypeId == (int)additionalDataType)) || ((_taskDetail != null && _taskDetail.UserTaskAdditionalDatas != null && _taskDetail.UserTaskAdditionalDatas.Any(x => x.TaskAdditionalDataTypeId == (int)additionalDataType)))))
            {
                VMService.DialogService.Confirm("If you uncheck the checkbox for entered Additional Data, this data will be deleted , do you want to continue?", result =>
                {
                    if (result.HasValue && result.Value)
                    {
                        if (TaskAdditionalDataList != null)
                        {
                            // Only wrapper records carry IsForDelete. On the entity path, deletion
                            // takes effect by leaving the type out in GetAddtionalDataToAdd.
                            TaskAdditionalDataList.First(x => x.AdditionalDataTypeId == (int)additionalDataType).IsForDelete = true;
                        }
                        _isForDeleteFlag = true;
                        SetAdditionalDataFlagValue(false, additionalDataType);
                    }
                });
            }
            else
            {
                if (value && TaskAdditionalDataList != null)
                {
                    TaskAdditionalDataList.Where(x => x.AdditionalDataTypeId == (int)additionalDataType && x.IsForDelete).ToList().ForEach(x => x.IsForDelete = false);
                }
                SetAdditionalDataFlagValue(value, additionalDataType);
            }
        }

        /// <summary>
        /// Set raises the property notification, which also triggers this view model's own handler.
        /// The explicit RaiseCommandChanges still re-queries when Set sees no change, such as when
        /// false is stored over false.
        /// </summary>
        private void SetAdditionalDataFlagValue(bool value, AdditionalDataType additionalDataType)
        {
            switch (additionalDataType)
            {
                case AdditionalDataType.SystemLink:
                    Set(() => IsSystemLinkSelected, ref _isSystemLinkSelected, value);
                    break;
                case AdditionalDataType.Information:
                    Set(() => IsInformationSelected, ref _isInformationSelected, value);
                    break;
                case AdditionalDataType.ContactDetails:
                    Set(() => IsContactDetailSelected, ref _isContactDetailSelected, value);
                    break;
                case AdditionalDataType.Appointment:
                    Set(() => IsAppointmentSelected, ref _isAppointmentSelected, value);
                    break;
                case AdditionalDataType.Document:
                    Set(() => IsDocumentSelected, ref _isDocumentSelected, value);
                    break;
                case AdditionalDataType.HelloSignContract:
                    Set(() => IsHelloSignContractSelected, ref _isHelloSignContractSelected, value);
                    break;
                case AdditionalDataType.AcceptReject:
                    Set(() => IsAcceptRejectSelected, ref _isAcceptRejectSelected, value);
                    break;
            }
            RaiseCommandChanges();
        }

        private void ClearNavigationIsDirty()
        {
            ClearIsDirty();

            // Both the navigation context and its parent are cleared, but only when they report
            // dirty.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }

            if (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
            {
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }
        }

        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// Only the four view-model editors are checked, and each counts only while its flag is
        /// ticked. For example, a dirty InformationData with IsInformationSelected false
        /// contributes nothing.
        /// </summary>
        private bool GetIsContractsChanged()
        {
            return ((IsAppointmentSelected && AppointmentData != null && (AppointmentData.IsDirty || AppointmentData.ContactDetails.IsDirty))
                || (IsContactDetailSelected && ContactDetailData != null && ContactDetailData.IsDirty)
                || (IsInformationSelected && InformationData != null && InformationData.IsDirty)
                || (IsSystemLinkSelected && SystemLinkData != null && SystemLinkData.IsDirty)
                || _isForDeleteFlag);
        }
        #endregion

        /// <summary>
        /// Editors are set to null through their setters, whose null checks skip subscription.
        /// DocumentData is nulled before SelectedDocumentType, so that setter skips the mapping.
        /// Each wrapper's Cleanup runs before the list is cleared and dropped.
        /// </summary>
        public override void Cleanup()
        {
            _addAdditionalInfo = null;
            AcceptRejectData = null;
            AppointmentData = null;
            ContactDetailData = null;
            DocumentData = null;
            HelloSignData = null;
            InformationData = null;
            SystemLinkData = null;
            SelectedDocumentType = null;
            PropertyChanged -= AddUserTaskAdditionalDataDialogViewModel_PropertyChanged;
            if(DocumentSourceTypeList != null)
            {
                DocumentSourceTypeList.Clear();
                DocumentSourceTypeList = null;
            }
            if(TaskAdditionalDataList != null)
            {
                TaskAdditionalDataList.ForEach(x => x.Cleanup());
                TaskAdditionalDataList.Clear();
                TaskAdditionalDataList = null;
            }
            if(_onUserTaskAdditionalDataDialogSaveExecuted != null)
            {
                _onUserTaskAdditionalDataDialogSaveExecuted = null;
            }
            base.Cleanup();
        }
    }
}

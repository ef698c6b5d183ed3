/*
 * Runs a dialog that adds, edits, copies or submits one office management-of-change record, with
 * its approvers, stakeholders, attribute selections and attachments. RefreshAsync reads the
 * navigation parameter and sets the title and copy mode. It then loads an existing record by id or
 * builds a new one dated today, loads the attribute lookups and reselects saved values, and
 * finally wires up attachments. Approvers and stakeholders arrive as messages tagged with this
 * instance's ID, sent back by the picker dialogs that AddApprover and AddStakeholder open. The
 * save commands validate the record and use SetSave to copy selections and changed rows into the
 * entity. They then set a status, and SaveAsync posts the record, uploads attachments, clears
 * dirty state, closes the dialog and broadcasts the record id.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Model.MOC;
using EvraTo.Contracts;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddNewOfficeMOCDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Invoked through RaiseExternalChanges each time the attachment collection reports a
        /// change, so an owner can react to attachment edits. Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Record id taken from the parameter. When it is non-blank, RefreshAsync loads that record
        /// instead of creating a new one.
        /// </summary>
        private string _modId;
        /// <summary>
        /// Set from the parameter and possibly switched on by SetCopyMode. When true,
        /// GetMocDetailsAsync clears the loaded ids and dates and blanks each approver or
        /// stakeholder MsaId, so the record is saved as a new one.
        /// </summary>
        private bool _isCopyMode;

        /// <summary>
        /// Set true at the start of GetLookups. The next SelectedType change, normally the restore
        /// of the saved type, therefore keeps NextReviewDate. OnSelectedTypeChanged resets the flag
        /// to false after every change.
        /// </summary>
        private bool _isInitialised;

        /// <summary>
        /// Kept after RefreshAsync because SetCopyMode, AddApprover (SelectedVessel) and SaveAsync
        /// (ModId) read it again later.
        /// </summary>
        private OfficeManagementOfChangeParameter _parameter;

        /// <summary>
        /// Category lookups whose parent id equals the type identifier that sets
        /// IsTemporaryNullable, plus lookups whose parent is "All". SetCategoryList copies this
        /// list into CategoryList.
        /// </summary>
        private List<Lookup> _temperaryList;

        /// <summary>
        /// Category lookups whose parent id equals the other type identifier checked in
        /// SetCategoryList, plus lookups whose parent is "All".
        /// </summary>
        private List<Lookup> _permanentList;

        /// <summary>
        /// Comes from the parameter's SelectedVessel. Its Identifier becomes the VesselId of new
        /// records and of approver and stakeholder rows, and its DisplayText becomes the
        /// VesselName.
        /// </summary>
        private UserMenuItem _selectedOffice;

        private OfficeManagementOfChangeDetailViewModel _managementOfChangeDetail;

        /// <summary>
        /// Rows that have an MsaId are flagged IsDeleted rather than removed. This lets SetSave
        /// send the deletion, while unsaved rows are simply dropped from the list.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel> _stakeholderDetailList;
        private SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel> _approverDetailList;

        private bool _isSendForApproval;
        private bool _isInEditMode;
        private bool _canSubmitMOC;

        /// <summary>
        /// Backing value for the review date. It is pushed into the detail by
        /// OnNextReviewDateChanged and checked by ValidateNextReviewDate.
        /// </summary>
        private DateTime? _nextReviewDate;

        private List<Lookup> _categoryList;

        private bool _isNextReviewDateEnabled;

        /// <summary>
        /// Multi-select options. SetSave turns each option's IsSelected flag into an attribute row,
        /// and GetLookups restores the flags from saved rows.
        /// </summary>
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _affectedAreaList;
        /// <summary>
        /// Maps the detail's temporary/permanent flag to the text shown for it; filled once in the
        /// constructor.
        /// </summary>
        private Dictionary<bool, string> _requestTypeByBoolean;

        private List<Lookup> _typeList;
        private Lookup _selectedType;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _approvalRequiredList;


        private DocumentDetailCollectionViewModel _attachments;
        #endregion

        #region Public Properties
        public UserMenuItem SelectedOffice
        {
            get { return _selectedOffice; }
            set
            {
                Set(() => SelectedOffice, ref _selectedOffice, value);
            }
        }

        public OfficeManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set
            {
                Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        public SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel> StakeholderDetailList
        {
            get { return _stakeholderDetailList; }
            set
            {
                Set(() => StakeholderDetailList, ref _stakeholderDetailList, value);
            }
        }

        public SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel> ApproverDetailList
        {
            get { return _approverDetailList; }
            set
            {
                Set(() => ApproverDetailList, ref _approverDetailList, value);
            }
        }

        public bool IsSendForApproval
        {
            get { return _isSendForApproval; }
            set
            {
                Set(() => IsSendForApproval, ref _isSendForApproval, value);
            }
        }

        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set
            {
                Set(() => IsInEditMode, ref _isInEditMode, value);
            }
        }

        public bool CanSubmitMOC
        {
            get { return _canSubmitMOC; }
            set
            {
                Set(() => CanSubmitMOC, ref _canSubmitMOC, value);
            }
        }

        public DateTime? NextReviewDate
        {
            get { return _nextReviewDate; }
            set
            {
                // Set returns true only when the value actually changes, so the detail is updated
                // only on a real change.
                if (Set(() => NextReviewDate, ref _nextReviewDate, value))
                {
                    OnNextReviewDateChanged();
                }
            }
        }

        public List<Lookup> CategoryList
        {
            get { return _categoryList; }
            set
            {
                Set(() => CategoryList, ref _categoryList, value);
            }
        }

        public bool IsNextReviewDateEnabled
        {
            get { return _isNextReviewDateEnabled; }
            set
            {
                Set(() => IsNextReviewDateEnabled, ref _isNextReviewDateEnabled, value);
            }
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> AffectedAreaList
        {
            get { return _affectedAreaList; }
            set
            {
                Set(() => AffectedAreaList, ref _affectedAreaList, value);
            }
        }

        public Dictionary<bool, string> RequestTypeByBoolean
        {
            get { return _requestTypeByBoolean; }
            set
            {
                Set(() => RequestTypeByBoolean, ref _requestTypeByBoolean, value);
            }
        }

        public List<Lookup> TypeList
        {
            get { return _typeList; }
            set
            {
                Set(() => TypeList, ref _typeList, value);
            }
        }

        public Lookup SelectedType
        {
            get { return _selectedType; }
            set
            {
                // The type drives the category list, review-date enablement and the detail's
                // MoaIdType, so all three are recomputed only when the selection really changes.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    OnSelectedTypeChanged();
                }
            }
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> ApprovalRequiredList
        {
            get { return _approvalRequiredList; }
            set
            {
                Set(() => ApprovalRequiredList, ref _approvalRequiredList, value);
            }
        }

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set
            {
                Set(() => Attachments, ref _attachments, value);
            }
        }
        #endregion

        #region Commands

        private RelayCommand _approvalRequiredCommand;
        public RelayCommand ApprovalRequiredCommand
        {
            get
            {
                // Created lazily on first access. RaiseCommandChanges checks the backing fields,
                // so it never creates a command just to raise an event on it.
                return _approvalRequiredCommand ?? (_approvalRequiredCommand = new RelayCommand(SelectApprovalRequired));
            }
        }

        private RelayCommand _affectedAreasCommand;
        public RelayCommand AffectedAreasCommand
        {
            get
            {
                return _affectedAreasCommand ?? (_affectedAreasCommand = new RelayCommand(AffectedAreas));
            }
        }

        private RelayCommand _addStakeholderCommand;
        public RelayCommand AddStakeholderCommand
        {
            get
            {
                return _addStakeholderCommand ?? (_addStakeholderCommand = new RelayCommand(AddStakeholder));
            }
        }

        private RelayCommand _addApproverCommand;
        public RelayCommand AddApproverCommand
        {
            get
            {
                // Can execute only while no approver remains undeleted, which limits the record to
                // a single live approver.
                return _addApproverCommand ?? (_addApproverCommand = new RelayCommand(AddApprover, CanAddApprover));
            }
        }

        private RelayCommand _saveAsDraftCommand;
        public RelayCommand SaveAsDraftCommand
        {
            get
            {
                // Enabled only once the navigation context has unsaved changes. It is re-evaluated
                // through RaiseCommandChanges, which runs on every detail property change.
                return _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(SaveAsDraft, CanSaveAsDraft));
            }
        }

        private RelayCommand _submitForApprovalCommand;
        public RelayCommand SubmitForApprovalCommand
        {
            get
            {
                // Has no can-execute check; the Validate call inside SubmitForApproval is what
                // stops an invalid submit.
                return _submitForApprovalCommand ?? (_submitForApprovalCommand = new RelayCommand(SubmitForApproval));
            }
        }

        private RelayCommand _rejectCommand;
        public RelayCommand RejectCommand
        {
            get
            {
                return _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject, CanReject));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private RelayCommand<OfficeMOCApproverStakeholderDetailViewModel> _deleteApproverCommand;
        public RelayCommand<OfficeMOCApproverStakeholderDetailViewModel> DeleteApproverCommand
        {
            get
            {
                // Works for both approver and stakeholder rows; DeleteApprover picks the list by
                // the row's MoaId.
                return _deleteApproverCommand ?? (_deleteApproverCommand = new RelayCommand<OfficeMOCApproverStakeholderDetailViewModel>(DeleteApprover, CanDeleteApprover));
            }
        }
        #endregion

        public AddNewOfficeMOCDialogViewModel() : base("Add Office MOC", "Add Office MOC", (BaseIconViewModel)null)
        {
            // Registers ValidateNextReviewDate against the NextReviewDate property, so
            // base.Validate reports its message.
            CreateValidations();

            InitialiseRequestTypeByBoolean();

            // The tokens are prefixed with this instance's ID, which AddApprover and
            // AddStakeholder also pass as ParentId, so only messages sent with that token reach
            // this instance. Two payload types share the same token: a responsibility user is
            // routed to AddApproverDetailForMOC and a user-search result to
            // AddOtherApproverDetailForMOC.
            Messenger.Default.Register<VesselResponsibilityUserDetailViewModel>(this, ID + "AddVesselResponsibilityUserDetail", AddApproverDetailForMOC);
            Messenger.Default.Register<UserSearchResponseViewModel>(this, ID + "AddVesselResponsibilityUserDetail", AddOtherApproverDetailForMOC);

            Messenger.Default.Register<List<EvraTo.DataServices.Shared.Contracts.Common.UserSearchResponse>>(this, ID + "AddUserDetails", AddStakeHolderDetailForMOC);

            // Sample data used only when the designer hosts the view; it never runs at runtime.
            if (IsInDesignMode)
            {
                ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(new EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeManagementOfChangeDetail()
                {
                    VesselName = "ABSHERON",
                    IsTemporary = true,
                    ObjectOfChange = "To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.",
                    DetailsOfChange = "Plug on the gas oil return pipe to gas oil service tank from AE removed and fitted with a pipe and a valve.",
                    ReasonForChange = "Pipe and valve fitted to facilitate drawing the sample of gas oil return from AEs to check the condition of oil in order to find the HSFO ingress to gas oil in case 3 way valves on the AE fuel oil system leaks.",
                    RequestDate = DateTime.Now,
                    ProposedStartDate = DateTime.Now.AddDays(1),
                    EstimatedEndDate = DateTime.Now.AddDays(15),
                    InitiatedBy = "VESSEL"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        #region Properties
        /// <summary>
        /// The order of steps matters. The parameter fields must be set before the title, copy mode
        /// and load-or-create decision read them. Copy mode must be known before
        /// GetMocDetailsAsync, which strips ids when copying.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            SetDialogTitle();

            SetCopyMode();

            if (!string.IsNullOrWhiteSpace(_modId))
            {
                await GetMocDetailsAsync();
            }
            else
            {
                InitialiseOfficeMOC();
            }

            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.SetStartMarkDirty();

                // Any property change on the detail re-evaluates the commands' can-execute state,
                // so for example SaveAsDraft becomes enabled once an edit marks the context dirty.
                ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
            }

            // Lookups load after the detail exists so that its saved AttributeDetail and MoaIdType
            // can be matched and reselected.
            await GetLookups();

            // Runs last so the attachment parameters take SourceId and VesselId from the record
            // that was just loaded or created.
            InitialiseAttachments();
        }

        /// <summary>
        /// Skips any command whose backing field is still null, because no binding has read it yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addApproverCommand != null)
            {
                AddApproverCommand.RaiseCanExecuteChanged();
            }
            if (_saveAsDraftCommand != null)
            {
                SaveAsDraftCommand.RaiseCanExecuteChanged();
            }
            if (_rejectCommand != null)
            {
                RejectCommand.RaiseCanExecuteChanged();
            }
            if (_deleteApproverCommand != null)
            {
                DeleteApproverCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // The detail is validated even when a previous check failed, because its Validate call
            // comes before the && with isValid, so all field errors are shown together.
            bool isValid = true;

            if (_managementOfChangeDetail != null)
            {
                isValid = _managementOfChangeDetail.Validate() && isValid;
            }


            // At least one approver that is not flagged deleted is required. For example, a list
            // holding only a saved approver marked IsDeleted fails and shows the error alert.
            if (ApproverDetailList == null || !ApproverDetailList.Any(x => !x.IsDeleted))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Approver is required");

                isValid = false;
            }

            // base.Validate is evaluated first, so property validations such as the review-date
            // rule always run as well.
            return base.Validate()
                && isValid;
        }

        /// <summary>
        /// A parameter of any other type leaves all fields unchanged, and the dialog then behaves
        /// as a fresh add.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is OfficeManagementOfChangeParameter)
            {
                _parameter = parameter as OfficeManagementOfChangeParameter;

                IsInEditMode = _parameter.IsInEditMode;
                IsSendForApproval = _parameter.SendForApproval;
                _isCopyMode = _parameter.IsCopyMode;
                _modId = _parameter.ModId;
                // The field is assigned directly, so the change notification is raised by hand on
                // the next line.
                _selectedOffice = _parameter.SelectedVessel;

                RaisePropertyChanged(() => SelectedOffice);

                // Submission is allowed only when the dialog was opened to edit an existing
                // record.
                CanSubmitMOC = _isInEditMode;
            }
        }

        /// <summary>
        /// The checks run in order of precedence: send-for-approval, then edit, then copy, then
        /// add. Because this runs before SetCopyMode, the copy title follows only the parameter's
        /// IsCopyMode.
        /// </summary>
        private void SetDialogTitle()
        {
            if (_isSendForApproval)
            {
                Title = "Submit for Approval";
            }
            else if (_isInEditMode)
            {
                Title = Constant.EditMOC;
            }
            else if (_isCopyMode)
            {
                Title = Constant.CopyMOC;
            }
            else
            {
                Title = Constant.AddMOC;
            }
        }

        private void InitialiseOfficeMOC()
        {
            var Now = DateTime.Now;

            // A fresh detail used when no record id was supplied. IsAddMOC is set to true in the
            // same way as for loaded records.
            ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(NavigationContext, false);
            ManagementOfChangeDetail.IsAddMOC = true;

            ManagementOfChangeDetail.InitiatedBy = IsVesselView
                                                    ? "VESSEL"
                                                    : "OFFICE";

            // VesselId and VesselName stay null when no office was passed or its fields are blank.
            ManagementOfChangeDetail.VesselId = _selectedOffice != null
                                               && !string.IsNullOrWhiteSpace(_selectedOffice.Identifier)
                ? _selectedOffice.Identifier
                : null;

            ManagementOfChangeDetail.VesselName = _selectedOffice != null
                                                   && !string.IsNullOrWhiteSpace(_selectedOffice.DisplayText)
                                                    ? _selectedOffice.DisplayText
                                                    : null;

            // Time is dropped from the request date; for example, 14:35 today becomes today at
            // 00:00.
            ManagementOfChangeDetail.RequestDate = new DateTime(Now.Year, Now.Month, Now.Day, 0, 0, 0);
        }

        private void InitialiseAttachments()
        {
            // The collection is created only once; later refreshes reuse it and only update its
            // link and reload it.
            if (_attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.AddMoc,
                    Category = DocumentCategory.OfficeMoc,
                    IsFinalSave = false,
                    DctId = EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.OfficeMoc),
                    EtxId = "GLAS00000208"
                });
            }

            // Links attachments to the record's ModId and VesselId. For a new record the ModId is
            // still null here, so uploads happen in SaveDocuments using the id returned by the
            // save.
            if (_managementOfChangeDetail != null && Attachments.Parameters != null)
            {
                Attachments.Parameters.SourceId = _managementOfChangeDetail.ModId;
                Attachments.Parameters.VesselId = _managementOfChangeDetail.VesselId;
            }

            Attachments.Refresh();

            // Forwards attachment list changes to ExternalChanges.
            Attachments.OnDocumentCollectionChanged += RaiseExternalChanges;
        }

        private void InitialiseRequestTypeByBoolean()
        {
            RequestTypeByBoolean = new Dictionary<bool, string>()
            {
                { true, "Temporary" },
                { false, "Permanent" }
            };
        }

        /// <summary>
        /// An empty string means valid, and any other string is shown as the validation message.
        /// The rule applies only while the review date is enabled.
        /// </summary>
        private string ValidateNextReviewDate()
        {
            if (_isNextReviewDateEnabled && !_nextReviewDate.HasValue)
            {
                return "Next review date cannot be blank.";
            }

            // The review date must fall strictly after the estimated end date. With an end date of
            // 10 March, a review on 10 March fails and a review on 11 March passes. When there is
            // no end date, only the presence of a review date is checked.
            if (_isNextReviewDateEnabled
                && _nextReviewDate.HasValue
                && (_managementOfChangeDetail != null && ManagementOfChangeDetail.EstimatedEndDateTime.HasValue
                    && _nextReviewDate.Value <= _managementOfChangeDetail.EstimatedEndDateTime.Value))
            {
                return "Next review date should be greater than implementation end date.";
            }

            return string.Empty;
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Copy mode is never switched off here, only on. It is switched on when the parameter asks
        /// for it. It is also switched on when the dialog is not editing, has a ModId, and carries
        /// a detail response whose RiskFactorDescription is non-null.
        /// </summary>
        private void SetCopyMode()
        {
            if (_parameter != null && !_parameter.IsInEditMode
                && !string.IsNullOrWhiteSpace(_parameter.ModId)
                && _parameter.SharedObject != null && _parameter.SharedObject is OfficeManagementOfChangeDetailResponseViewModel)
            {
                var _managementOfChange = _parameter.SharedObject as OfficeManagementOfChangeDetailResponseViewModel;

                if ((_managementOfChange != null && _managementOfChange.RiskFactorDescription != null)
                    || _parameter.IsCopyMode)
                {
                    _isCopyMode = true;
                }
            }
            else if (_parameter != null && _parameter.IsCopyMode)
            {
                _isCopyMode = true;
            }
        }

        /// <summary>
        /// Attached to the detail's PropertyChanged in RefreshAsync.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Webservice
        private async Task GetMocDetailsAsync()
        {
            // The busy counter is raised and any earlier request token is released before a new
            // one is created, so this request replaces a pending one.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            OfficeManagementOfChangeDetail response = null;

            // Cancellation is swallowed and leaves response null, in which case no state below is
            // changed.
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocDetail(_modId, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(response, NavigationContext, false);
                ManagementOfChangeDetail.IsAddMOC = true;
                // The office shown comes from the selected office rather than the loaded record;
                // it is null when no office was passed.
                ManagementOfChangeDetail.VesselName = _selectedOffice != null
                                                   && !string.IsNullOrWhiteSpace(_selectedOffice.DisplayText)
                                                    ? _selectedOffice.DisplayText
                                                    : null;
                // The field is assigned directly to skip OnNextReviewDateChanged, which would only
                // copy the same value back into the detail.
                _nextReviewDate = ManagementOfChangeDetail.NextReviewDate;

                RaisePropertyChanged(() => NextReviewDate);

                // In copy mode the loaded record becomes a new one: its id and dates are cleared,
                // the request date is set to today at midnight, and PreviousModId points at the
                // source record.
                if (_isCopyMode)
                {
                    ManagementOfChangeDetail.ModId = null;
                    ManagementOfChangeDetail.ProposedStartDateTime = null;
                    ManagementOfChangeDetail.RequestDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    ManagementOfChangeDetail.EstimatedEndDateTime = null;
                    ManagementOfChangeDetail.PreviousModId = _isCopyMode ? _modId : null;
                }

                if (response.ApproverStakeholderDetail != null)
                {
                    if (_isCopyMode)
                    {
                        // With MsaId cleared, SetSave treats every copied approver and stakeholder
                        // as a new row and sends it.
                        response.ApproverStakeholderDetail.ForEach(x => x.MsaId = null);
                    }

                    // Rows are split by MoaId into stakeholders and approvers. When a kind has no
                    // rows, its list is left as it was, which is null on a first load.
                    if (response.ApproverStakeholderDetail.Any(x => x.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.STAKEHOLDER)))
                    {
                        StakeholderDetailList = new SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel>(NavigationContext,
                                                response.ApproverStakeholderDetail
                                                .Where(x => x.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.STAKEHOLDER))
                                                .Select(x => new OfficeMOCApproverStakeholderDetailViewModel(x, NavigationContext)));
                    }
                    if (response.ApproverStakeholderDetail.Any(x => x.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.APPROVER)))
                    {
                        ApproverDetailList = new SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel>(NavigationContext,
                                             response.ApproverStakeholderDetail
                                             .Where(x => x.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.APPROVER))
                                             .Select(x => new OfficeMOCApproverStakeholderDetailViewModel(x, NavigationContext)));
                    }
                }
                
            }
        }

        private async Task GetLookups()
        {
            // Marks the next SelectedType change, normally the restore below, so that change keeps
            // the loaded review date.
            _isInitialised = true;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // All three lookup kinds are fetched in one call and then split by MoaLookupCode.
            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType>()
            {
                 MOCAttributeLookupType.AffectedArea,
                 MOCAttributeLookupType.OfficeMocType,
                 MOCAttributeLookupType.OfficeMocApprovalRequired
            };

            List<OfficeMOCAttributeLookup> result = null;

            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // When the call fails, is cancelled or returns nothing, the lists keep their previous
            // values.
            if (result != null && result.Any())
            {
                AffectedAreaList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                ApprovalRequiredList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                _temperaryList = new List<Lookup>();
                _permanentList = new List<Lookup>();
                TypeList = new List<Lookup>();

                result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.AffectedArea)).ToList().ForEach(item => AffectedAreaList.Add(new MultiSelectDropdownItemViewModel<Lookup>()
                {
                    Entity = new Lookup()
                    {
                        Description = item.MoaName,
                        Identifier = item.MoaId,
                        LongDescription = item.MoaDescription,
                        LookupCode = item.MoaLookupCode
                    }
                }));

                result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.OfficeMocApprovalRequired)).ToList().ForEach(item => ApprovalRequiredList.Add(new MultiSelectDropdownItemViewModel<Lookup>()
                {
                    Entity = new Lookup()
                    {
                        Description = item.MoaName,
                        Identifier = item.MoaId,
                        LongDescription = item.MoaDescription,
                        LookupCode = item.MoaLookupCode
                    }
                }));

                // Restores selections: any saved attribute whose TextValue equals an option's
                // Identifier marks that option selected, in whichever list holds it.
                if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.Entity != null
                    && ManagementOfChangeDetail.Entity.AttributeDetail != null
                    && ManagementOfChangeDetail.Entity.AttributeDetail.Any())
                {
                    ManagementOfChangeDetail.Entity.AttributeDetail.ForEach(x =>
                    {
                        if (AffectedAreaList != null
                            && AffectedAreaList.Any(area => area.Entity.Identifier == x.TextValue))
                        {
                            AffectedAreaList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea =>
                            {
                                selectedArea.IsSelected = true;
                            });
                        }
                        if (ApprovalRequiredList != null
                            && ApprovalRequiredList.Any(area => area.Entity.Identifier == x.TextValue))
                        {
                            ApprovalRequiredList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea =>
                            {
                                selectedArea.IsSelected = true;
                            });
                        }
                    });
                }

                // The selected counts are refreshed after the restore, so the dropdown summaries
                // match the restored flags.
                SetSelectedColumnsNumber();
                SetSelectedApprovalRequiredNumber();

                // Only top-level type lookups, those with no parent id, become selectable types.
                result.Where(item => item.MoaParentId == null && item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.OfficeMocType)).ToList().ForEach(item => TypeList.Add(new Lookup()
                {
                    Description = item.MoaName,
                    Identifier = item.MoaId,
                    LongDescription = item.MoaDescription,
                    LookupCode = item.MoaLookupCode
                }));

                // Child lookups are sorted into the two category lists by parent id. Lookups under
                // "All" go into both lists.
                result.Where(item => item.MoaParentId == "GLAS00000153" || item.MoaParentId == "All").ToList().ForEach(item => _temperaryList.Add(new Lookup()
                {
                    Description = item.MoaName,
                    Identifier = item.MoaId,
                    LongDescription = item.MoaDescription,
                    LookupCode = item.MoaLookupCode
                }));

                result.Where(item => item.MoaParentId == "GLAS00000152" || item.MoaParentId == "All").ToList().ForEach(item => _permanentList.Add(new Lookup()
                {
                    Description = item.MoaName,
                    Identifier = item.MoaId,
                    LongDescription = item.MoaDescription,
                    LookupCode = item.MoaLookupCode
                }));

                // Setting SelectedType runs OnSelectedTypeChanged, which fills CategoryList, sets
                // review-date enablement and writes MoaIdType back. The flag set at the top of
                // this method keeps the loaded review date.
                if (ManagementOfChangeDetail != null
                    && !string.IsNullOrWhiteSpace(ManagementOfChangeDetail.MoaIdType)
                    && TypeList != null
                    && TypeList.Any(type => type.Identifier == ManagementOfChangeDetail.MoaIdType))
                {
                    SelectedType = TypeList
                                    .Where(type => type.Identifier == ManagementOfChangeDetail.MoaIdType)
                                    .FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Stores how many affected areas are selected; for example, 2 ticked out of 5 gives 2.
        /// </summary>
        private void SetSelectedColumnsNumber()
        {
            if (_affectedAreaList != null)
            {
                AffectedAreaList.SelectedItemCount = _affectedAreaList.Where(x => x.IsSelected).Count();
            }
        }

        private void SetSelectedApprovalRequiredNumber()
        {
            if (_approvalRequiredList != null)
            {
                ApprovalRequiredList.SelectedItemCount = _approvalRequiredList.Where(x => x.IsSelected).Count();
            }
        }

        /// <summary>
        /// The category list and enablement are set first, because the review-date clearing below
        /// reads _isNextReviewDateEnabled.
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            SetCategoryList();

            SetNextDateEnability();

            if (ManagementOfChangeDetail != null)
            {
                // A null or blank type gives false, as does any identifier other than the one
                // checked here.
                ManagementOfChangeDetail.IsTemporaryNullable = _selectedType != null
                                                                && !string.IsNullOrWhiteSpace(_selectedType.Identifier)
                                                                && _selectedType.Identifier == "GLAS00000153";

                ManagementOfChangeDetail.MoaIdType = _selectedType != null ? _selectedType.Identifier : null;

                // Clears a review date that no longer applies. The exception is the first change
                // after lookups load, so a restored type keeps its saved date.
                if (!_isNextReviewDateEnabled && !_isInitialised)
                {
                    NextReviewDate = null;
                }
            }
            _isInitialised = false;
        }

        /// <summary>
        /// Keeps the detail's review date in step with the dialog's own property.
        /// </summary>
        private void OnNextReviewDateChanged()
        {
            if (_managementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.NextReviewDate = _nextReviewDate;
            }
        }

        private void CreateValidations()
        {
            AddPropertyValidation(() => NextReviewDate, ValidateNextReviewDate);
        }

        /// <summary>
        /// Each assignment is a new list, so CategoryList raises a change. A null type or any other
        /// identifier leaves the previous categories in place.
        /// </summary>
        private void SetCategoryList()
        {
            if (_selectedType != null)
            {
                if (_selectedType.Identifier == "GLAS00000153")
                {
                    CategoryList = new List<Lookup>(_temperaryList);
                }
                else if (_selectedType.Identifier == "GLAS00000152")
                {
                    CategoryList = new List<Lookup>(_permanentList);
                }
            }
        }

        /// <summary>
        /// The review date is enabled only for the identifier that also sets IsTemporaryNullable in
        /// OnSelectedTypeChanged.
        /// </summary>
        private void SetNextDateEnability()
        {
            IsNextReviewDateEnabled = _selectedType != null && _selectedType.Identifier == "GLAS00000153";
        }

        /// <summary>
        /// The command does nothing beyond recounting the ticked options.
        /// </summary>
        private void SelectApprovalRequired()
        {
            SetSelectedApprovalRequiredNumber();
        }

        private void AffectedAreas()
        {
            SetSelectedColumnsNumber();
        }

        /// <summary>
        /// The user ids (TextValue) of all current stakeholders, including ones flagged deleted,
        /// are passed as SelectedIds. The chosen users come back through the "AddUserDetails"
        /// message.
        /// </summary>
        private void AddStakeholder()
        {
            var NavigationParameter = new CommonViewNavigationParameter()
            {
                VesselId = _selectedOffice.Identifier,
                ParentId = ID
            };

            if (StakeholderDetailList != null && StakeholderDetailList.Any())
            {
                NavigationParameter.SelectedIds = StakeholderDetailList.Select(x => x.TextValue).ToList();
            }

            VMService.ModuleNavigationService.Common.NavigateToAddStakeholderDialogView(NavigationContext, NavigationParameter);
        }

        /// <summary>
        /// Handles an approver chosen by responsibility. The list is created on first use, the
        /// dialog is marked dirty, and the command states are refreshed so AddApprover disables
        /// once an approver exists.
        /// </summary>
        private void AddApproverDetailForMOC(VesselResponsibilityUserDetailViewModel obj)
        {
            if (ApproverDetailList == null)
            {
                ApproverDetailList = new SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel>(NavigationContext);
            }
            ApproverDetailList.Add(TransformVesselResponsibilityUserDetail(obj));
            AddIsDirty();

            RaiseCommandChanges();
        }

        /// <summary>
        /// TextValue carries the user id, which DeleteApprover later uses to find the row. Role and
        /// Name come from the responsibility's name and value.
        /// </summary>
        private OfficeMOCApproverStakeholderDetailViewModel TransformVesselResponsibilityUserDetail(VesselResponsibilityUserDetailViewModel obj)
        {
            var officeMocApprover = new OfficeMOCApproverStakeholderDetailViewModel(new OfficeMOCApproverStakeholderDetail()
            {
                VesselId = _selectedOffice != null && !string.IsNullOrWhiteSpace(_selectedOffice.Identifier) ? _selectedOffice.Identifier : null,
                MoaId = EnumsHelper.GetKeyValue(MOCApproverType.APPROVER),
                SsmId = EnumsHelper.GetKeyValue(SubModule.AddMoc),
                TextValue = obj.UserId,
                Role = obj.ResponsiblityName,
                Name = obj.ResponsiblityValue,
                Office = obj.Location
            }, NavigationContext);

            return officeMocApprover;
        }

        /// <summary>
        /// Handles an approver chosen from a user search; it is otherwise identical to
        /// AddApproverDetailForMOC.
        /// </summary>
        private void AddOtherApproverDetailForMOC(UserSearchResponseViewModel obj)
        {
            if (ApproverDetailList == null)
            {
                ApproverDetailList = new SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel>(NavigationContext);
            }
            ApproverDetailList.Add(TransformOtherVesselResponsibilityUserDetail(obj));
            AddIsDirty();

            RaiseCommandChanges();
        }

        private OfficeMOCApproverStakeholderDetailViewModel TransformOtherVesselResponsibilityUserDetail(UserSearchResponseViewModel obj)
        {

            var officeMocApprover = new OfficeMOCApproverStakeholderDetailViewModel(new OfficeMOCApproverStakeholderDetail()
            {
                VesselId = _selectedOffice != null && !string.IsNullOrWhiteSpace(_selectedOffice.Identifier) ? _selectedOffice.Identifier : null,
                MoaId = EnumsHelper.GetKeyValue(MOCApproverType.APPROVER),
                SsmId = EnumsHelper.GetKeyValue(SubModule.AddMoc),
                TextValue = obj.UserId,
                Role = obj.UserPrimaryRoleName,
                Name = obj.UserName,
                Office = obj.UserLocation
            }, NavigationContext);

            return officeMocApprover;
        }

        /// <summary>
        /// Appends every stakeholder in the message, marks the dialog dirty and refreshes command
        /// states.
        /// </summary>
        private void AddStakeHolderDetailForMOC(List<EvraTo.DataServices.Shared.Contracts.Common.UserSearchResponse> obj)
        {
            if (StakeholderDetailList == null)
            {
                StakeholderDetailList = new SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel>(NavigationContext);
            }
            StakeholderDetailList.AddRange(TransformStakeholderList(obj));
            AddIsDirty();

            RaiseCommandChanges();
        }

        private List<OfficeMOCApproverStakeholderDetailViewModel> TransformStakeholderList(List<EvraTo.DataServices.Shared.Contracts.Common.UserSearchResponse> obj)
        {
            List<OfficeMOCApproverStakeholderDetailViewModel> stakeholders = new List<OfficeMOCApproverStakeholderDetailViewModel>();

            // Each user becomes a stakeholder row tagged with the stakeholder MoaId and this
            // submodule, and its TextValue holds the user id.
            obj.ForEach(x =>
            {
                OfficeMOCApproverStakeholderDetail stakeholder = new OfficeMOCApproverStakeholderDetail()
                {
                    VesselId = _selectedOffice.Identifier,
                    MoaId = EnumsHelper.GetKeyValue(MOCApproverType.STAKEHOLDER),
                    SsmId = EnumsHelper.GetKeyValue(SubModule.AddMoc),
                    TextValue = x.UserId,
                    Name = x.UserName,
                    Role = x.UserPrimaryRoleName,
                    Office = x.UserLocation
                };

                stakeholders.Add(new OfficeMOCApproverStakeholderDetailViewModel(stakeholder, NavigationContext));
            });

            return stakeholders;
        }

        /// <summary>
        /// True when no list exists yet or every row is flagged deleted. For example, one saved
        /// approver marked IsDeleted still allows a replacement to be added.
        /// </summary>
        private bool CanAddApprover()
        {
           return this.ApproverDetailList == null || (this.ApproverDetailList != null && !this.ApproverDetailList.Any(x => !x.IsDeleted));
        }

        /// <summary>
        /// The check is repeated because Execute can be called directly without the command's
        /// can-execute guard. IsSingleSelect limits the picker to one approver.
        /// </summary>
        private void AddApprover()
        {
            if (CanAddApprover())
            {
                var NavigationParameter = new CommonViewNavigationParameter()
                {
                    VesselId = _parameter.SelectedVessel.Identifier,
                    ParentId = ID,
                    IsSingleSelect = true
                };
                VMService.ModuleNavigationService.Common.NavigateToAddApproverDialogView(NavigationContext, NavigationParameter);
            }
        }

        private bool CanSaveAsDraft()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Validates, copies the selections into the entity, sets DRAFT status and starts the save
        /// without awaiting it. Failures and completion are handled inside SaveAsync.
        /// </summary>
        private void SaveAsDraft()
        {
            if (Validate())
            {
                SetSave();

                _managementOfChangeDetail.StatusId = EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.DRAFT);

                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Same flow as SaveAsDraft, but sets the UNDER_REVIEW status.
        /// </summary>
        private void SubmitForApproval()
        {
            if (Validate())
            {
                SetSave();

                _managementOfChangeDetail.StatusId = EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.UNDER_REVIEW);

                _ = SaveAsync();
            }
        }

        private bool CanReject()
        {
            return true;
        }

        /// <summary>
        /// Same flow as SaveAsDraft, but sets the CANCELED status; the command is always enabled.
        /// </summary>
        private void Reject()
        {
            if (Validate())
            {
                SetSave();

                _managementOfChangeDetail.StatusId = EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.CANCELED);

                _ = SaveAsync();
            }
        }

        private void SetSave()
        {
            if (_managementOfChangeDetail != null && _managementOfChangeDetail.Entity != null)
            {
                // The attribute rows are rebuilt from scratch on each save, so options that were
                // deselected simply drop out.
                _managementOfChangeDetail.Entity.AttributeDetail = new List<OfficeMOCAttributeDetail>();

                // Each selected option produces one row keyed by the lookup Identifier. If the
                // same identifier was already added, the existing row's MoaId is replaced instead
                // of adding a duplicate.
                if (_affectedAreaList != null && _affectedAreaList.Any(area => area.IsSelected))
                {
                    foreach (MultiSelectDropdownItemViewModel<Lookup> approval in _affectedAreaList.Where(areas => areas.IsSelected))
                    {
                        var item = _managementOfChangeDetail.Entity.AttributeDetail.FirstOrDefault(s => s.TextValue == approval.Entity.Identifier);
                        if (item == null)
                        {
                            OfficeMOCAttributeDetail attributeDetail = new OfficeMOCAttributeDetail()
                            {
                                TextValue = approval.Entity.Identifier,
                                VesselId = _managementOfChangeDetail.VesselId,
                                MoaId = EnumsHelper.GetKeyValue(MOCAttribute.AFFECTED_AREA)
                            };

                            _managementOfChangeDetail.Entity.AttributeDetail.Add(attributeDetail);
                        }
                        else
                        {
                            item.MoaId = EnumsHelper.GetKeyValue(MOCAttribute.AFFECTED_AREA);
                        }
                    }
                }

                // Approval-required options run after affected areas. An identifier present in
                // both lists therefore ends up with the approval-required MoaId.
                if (_approvalRequiredList != null && _approvalRequiredList.Any(approval => approval.IsSelected))
                {
                    foreach (MultiSelectDropdownItemViewModel<Lookup> approval in _approvalRequiredList.Where(approval => approval.IsSelected))
                    {
                        var item = _managementOfChangeDetail.Entity.AttributeDetail.FirstOrDefault(s => s.TextValue == approval.Entity.Identifier);
                        if (item == null)
                        {
                            OfficeMOCAttributeDetail attributeDetail = new OfficeMOCAttributeDetail()
                            {
                                TextValue = approval.Entity.Identifier,
                                VesselId = _managementOfChangeDetail.VesselId,
                                MoaId = EnumsHelper.GetKeyValue(MOCAttribute.APPROVAL_REQUIRED)
                            };

                            _managementOfChangeDetail.Entity.AttributeDetail.Add(attributeDetail);
                        }
                        else
                        {
                            item.MoaId = EnumsHelper.GetKeyValue(MOCAttribute.APPROVAL_REQUIRED);
                        }
                    }
                }

                if (_managementOfChangeDetail != null && _managementOfChangeDetail.Entity != null)
                {
                    _managementOfChangeDetail.Entity.ApproverStakeholderDetail = new List<OfficeMOCApproverStakeholderDetail>();

                    if (ApproverDetailList != null)
                    {
                        foreach (OfficeMOCApproverStakeholderDetailViewModel approver
                               in ApproverDetailList)
                        {
                            // Only changes are sent: new rows (blank MsaId, not deleted) and saved
                            // rows flagged deleted. For example, with A saved and kept, B new and
                            // C saved but deleted, B and C are sent and A is omitted.
                            if ((string.IsNullOrWhiteSpace(approver.MsaId) && !approver.IsDeleted)
                               || (!string.IsNullOrWhiteSpace(approver.MsaId) && approver.IsDeleted))
                            {
                                _managementOfChangeDetail.Entity.ApproverStakeholderDetail.Add(approver.Entity);
                            }
                        }
                    }

                    if (StakeholderDetailList != null)
                    {
                        foreach (OfficeMOCApproverStakeholderDetailViewModel add
                               in StakeholderDetailList)
                        {
                            if ((string.IsNullOrWhiteSpace(add.MsaId) && !add.IsDeleted)
                              || (!string.IsNullOrWhiteSpace(add.MsaId) && add.IsDeleted))
                            {
                                _managementOfChangeDetail.Entity.ApproverStakeholderDetail.Add(add.Entity);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The busy counter and request token are handled as in GetMocDetailsAsync. A cancelled or
        /// empty response leaves the dialog open with nothing else done.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            UpdateResponse<OfficeManagementOfChangeDetail> response = null;

            try
            {
                if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.Validate())
                {
                    // PreviousModId is set from IsCopyRA: the parameter's ModId when that flag is
                    // true, otherwise null.
                    ManagementOfChangeDetail.PreviousModId = ManagementOfChangeDetail.IsCopyRA ? _parameter.ModId : null;

                    response = await VMService.DataService.OfficeMOCServiceCoreAPI.AddEditOfficeMOCDetail(ManagementOfChangeDetail.Entity, true, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Attachments upload only after a successful save, because they need the ModId that
            // the save returns.
            if (response != null && response.Result != null)
            {
                AddIsBusy();
                await SaveDocuments(response.Result);
                RemoveIsBusy();
                OnDocumentsUpload(response.Result);
            }
        }

        private async Task SaveDocuments(OfficeManagementOfChangeDetail result)
        {
            // Skipped when the returned record has no id or there are no attachments. Uploads are
            // filed under the returned VesselId and ModId.
            if (result != null && !string.IsNullOrWhiteSpace(result.ModId))
            {
                if (Attachments != null && Attachments.Any())
                {
                    AddIsBusy();

                    try
                    {
                        await Attachments.UploadAttachments(result.VesselId, result.ModId, DocumentCategory.OfficeMocAttachment, null);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
        }

        /// <summary>
        /// Dirty state is cleared before CloseAfterSave, in the same order Cancel uses before
        /// Close. The detail is rebuilt from the saved result so ModId holds the returned id.
        /// </summary>
        private void OnDocumentsUpload(OfficeManagementOfChangeDetail result)
        {
            ClearAllIsDirty();

            ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(result, NavigationContext, false);
            ManagementOfChangeDetail.IsAddMOC = true;

            CloseAfterSave();

            AlertOnUI();

            // The record id is broadcast under one of two tokens, depending on whether an existing
            // record was edited or a new one was created.
            Messenger.Default.Send(ManagementOfChangeDetail.ModId, _isInEditMode ? "ModIdStatusUpdated" : "ModIdCreated");
        }

        private void AlertOnUI()
        {
            if (_isInEditMode)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Office management of change updated successfully");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Office management of change created successfully");
            }
        }

        /// <summary>
        /// Discards edits by clearing every dirty flag, then closes without saving.
        /// </summary>
        private void Cancel()
        {
            ClearAllIsDirty();

            Close();
        }

        private bool CanDeleteApprover(OfficeMOCApproverStakeholderDetailViewModel obj)
        {
            return obj != null;
        }
        /// <summary>
        /// Saved rows (with an MsaId) are only flagged deleted so SetSave can send the deletion,
        /// while unsaved rows are removed from their list. The list is chosen by the row's MoaId,
        /// and the first row with the same user id is removed.
        /// </summary>
        private void DeleteApprover(OfficeMOCApproverStakeholderDetailViewModel obj)
        {
            if (obj != null)
            {
                if (!string.IsNullOrWhiteSpace(obj.MsaId))
                {
                    obj.IsDeleted = true;
                }
                else if (obj.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.APPROVER))
                {
                    var approver = ApproverDetailList.Where(x => x.TextValue == obj.TextValue).FirstOrDefault();
                    if (approver != null)
                    {
                        ApproverDetailList.Remove(approver);
                    }
                }
                else
                {
                    var stakeholder = StakeholderDetailList.Where(x => x.TextValue == obj.TextValue).FirstOrDefault();
                    if (stakeholder != null)
                    {
                        StakeholderDetailList.Remove(stakeholder);
                    }
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Clears dirty state on the detail, this dialog's navigation context, its parent context
        /// and the view model itself.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.ClearIsDirty();
            }

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            ClearIsDirty();
        }
        #endregion

        /// <summary>
        /// The handlers are unregistered with the same types, tokens and callbacks used when
        /// registering them. The attachment handler is detached before the collection is cleaned
        /// up.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<VesselResponsibilityUserDetailViewModel>(this, ID + "AddVesselResponsibilityUserDetail", AddApproverDetailForMOC);
            Messenger.Default.Unregister<UserSearchResponseViewModel>(this, ID + "AddVesselResponsibilityUserDetail", AddOtherApproverDetailForMOC);

            Messenger.Default.Unregister<List<EvraTo.DataServices.Shared.Contracts.Common.UserSearchResponse>>(this, ID + "AddUserDetails", AddStakeHolderDetailForMOC);

            if (_temperaryList != null)
            {
                _temperaryList.Clear();
                _temperaryList = null;
            }

            if (_permanentList != null)
            {
                _permanentList.Clear();
                _permanentList = null;
            }

            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.Cleanup();
                _managementOfChangeDetail = null;
            }

            if (RequestTypeByBoolean != null)
            {
                RequestTypeByBoolean.Clear();
                RequestTypeByBoolean = null;
            }

            if (ApproverDetailList != null)
            {
                ApproverDetailList.Cleanup();
                ApproverDetailList = null;
            }

            if (StakeholderDetailList != null)
            {
                StakeholderDetailList.Cleanup();
                StakeholderDetailList = null;
            }

            if (_attachments != null)
            {
                _attachments.OnDocumentCollectionChanged -= RaiseExternalChanges;

                _attachments.Cleanup();
                _attachments = null;
            }

            if (CategoryList != null)
            {
                CategoryList.Clear();
                CategoryList = null;
            }

            if (AffectedAreaList != null)
            {
                AffectedAreaList.Cleanup();
                AffectedAreaList = null;
            }

            if(TypeList!= null)
            {
                TypeList.Clear();
                TypeList = null;
            }

            if (ApprovalRequiredList != null)
            {
                ApprovalRequiredList.Clear();
                ApprovalRequiredList = null;
            }

            // The field assignments below drop the lazily created commands, so any later access
            // would create new ones.
            if (SelectedType != null)
            {
                SelectedType = null;
            }

            _addStakeholderCommand = null;
            _addApproverCommand = null;
            _approvalRequiredCommand = null;
            _submitForApprovalCommand = null;
            _affectedAreasCommand = null;
            _saveAsDraftCommand = null;
            _rejectCommand = null;
            _cancelCommand = null;
            _parameter = null;
            ExternalChanges = null;
            base.Cleanup();
        }

    }
}

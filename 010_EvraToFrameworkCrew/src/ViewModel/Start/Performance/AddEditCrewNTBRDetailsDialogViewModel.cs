/*
 * Backs a dialog for adding, editing or viewing one NTBR record for a crew member. Refresh seeds
 * NTBRRequest from the dialog parameter, giving new records today's date and the current vessel
 * user as initiator. It then loads the status list, the reason list and the active service record
 * in parallel, and in edit mode it loads the saved record afterwards and matches its ids into the
 * two selections. The selection setters copy ids into NTBRRequest, and the status setter
 * recomputes whether the initiated-on date is mandatory. Save posts NTBRRequest.Entity, uploads
 * attachments that arrived through the messenger against the returned id, and reports back through
 * the parameter's SaveExecuted callback.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
  public class AddEditCrewNTBRDetailsDialogViewModel : BaseViewModel
  {
    private AddEditCrewNTBRDetailsDialogParameter _parameter;
    /// <summary>
    /// Copied from the parameter by Refresh. It is used for the service lookup, for stamping
    /// attachments and for the message sent after a save, and it stays null until Refresh runs with
    /// a parameter.
    /// </summary>
    private string _crewId = (string) null;
    /// <summary>
    /// Set when the parameter carries a non-blank NtnId. Refresh clears it once the saved record is
    /// loaded, so it only marks the pending load for the current Refresh.
    /// </summary>
    private bool _isEdit;
    /// <summary>
    /// First record returned for the active service status, or null when none came back; while
    /// null, OnNTBRStatusChanged always makes initiated-on optional.
    /// </summary>
    private CrewServiceDetailResponse _activeServiceRecord;
    /// <summary>
    /// Raised by one for each attachment SaveExecuted event and added to the response's
    /// AttachmentCount before it is handed back; nothing in this class resets it.
    /// </summary>
    private int _attachmentCount = 0;
    private CrewDocumentEntityResponseViewModel _documentDetails;
    private SpecialisedObservableCollection<ReEmployStatusDetails> _nTBRStatusList;
    private ReEmployStatusDetails _nTBRStatusListSelectedItem;
    private SpecialisedObservableCollection<NTBRReasonTypeDetails> _nTBRReasonList;
    private NTBRReasonTypeDetails _nTBRReasonListSelectedItem;
    private NTBRDetailsViewModel _nTBRRequest;
    private UserLookupControlViewModel _userLookup;
    private bool _canViewNTBR;
    private string _vesselName;
    private string _rankShortCode;
    private string _stsShortCode;
    private DateTime? _startDate;
    private DateTime? _endDate;
    /// <summary>
    /// Staged attachments received through the messenger. A null value makes AddAttachment open the
    /// file picker; otherwise the edit dialog opens on this collection.
    /// </summary>
    private AttachmentEditableCollectionViewModel _attachmentCollection = (AttachmentEditableCollectionViewModel) null;
    private AttachmentParameter _attachmentParameter = (AttachmentParameter) null;
    private RelayCommand _addAttachmentCommand;
    private RelayCommand _saveCommand;
    private RelayCommand _linkServiceRecordCommand;
    private RelayCommand _cancelCommand;
    /// <summary>
    /// Button caption, which changes to "Edit Attachment (n)" once a non-empty collection is
    /// received.
    /// </summary>
    private string _addAttachmentContent = "Add Attachment";

    public CrewDocumentEntityResponseViewModel DocumentDetails
    {
      get => this._documentDetails;
      set
      {
        this.Set<CrewDocumentEntityResponseViewModel>((System.Linq.Expressions.Expression<Func<CrewDocumentEntityResponseViewModel>>) (() => this.DocumentDetails), ref this._documentDetails, value);
      }
    }

    public SpecialisedObservableCollection<ReEmployStatusDetails> NTBRStatusList
    {
      get => this._nTBRStatusList;
      set
      {
        this.Set<SpecialisedObservableCollection<ReEmployStatusDetails>>((System.Linq.Expressions.Expression<Func<SpecialisedObservableCollection<ReEmployStatusDetails>>>) (() => this.NTBRStatusList), ref this._nTBRStatusList, value);
      }
    }

    public ReEmployStatusDetails NTBRStatusListSelectedItem
    {
      get => this._nTBRStatusListSelectedItem;
      set
      {
        // Acts only when the value really changed and is non-null, so clearing the selection
        // leaves the previous EmployeeStatusId on the request. Changing the status also re-runs
        // the initiated-on mandatory rule.
        if (!this.Set<ReEmployStatusDetails>((System.Linq.Expressions.Expression<Func<ReEmployStatusDetails>>) (() => this.NTBRStatusListSelectedItem), ref this._nTBRStatusListSelectedItem, value) || this.NTBRStatusListSelectedItem == null)
          return;
        this.NTBRRequest.EmployeeStatusId = this.NTBRStatusListSelectedItem.CRSId;
        this.OnNTBRStatusChanged();
      }
    }

    public SpecialisedObservableCollection<NTBRReasonTypeDetails> NTBRReasonList
    {
      get => this._nTBRReasonList;
      set
      {
        this.Set<SpecialisedObservableCollection<NTBRReasonTypeDetails>>((System.Linq.Expressions.Expression<Func<SpecialisedObservableCollection<NTBRReasonTypeDetails>>>) (() => this.NTBRReasonList), ref this._nTBRReasonList, value);
      }
    }

    public NTBRReasonTypeDetails NTBRReasonListSelectedItem
    {
      get => this._nTBRReasonListSelectedItem;
      set
      {
        // As with the status selection, only a changed non-null reason writes its NTBId into
        // EventStatusId; clearing keeps the old id.
        if (!this.Set<NTBRReasonTypeDetails>((System.Linq.Expressions.Expression<Func<NTBRReasonTypeDetails>>) (() => this.NTBRReasonListSelectedItem), ref this._nTBRReasonListSelectedItem, value) || this.NTBRReasonListSelectedItem == null)
          return;
        this.NTBRRequest.EventStatusId = this.NTBRReasonListSelectedItem.NTBId;
      }
    }

    public NTBRDetailsViewModel NTBRRequest
    {
      get => this._nTBRRequest;
      set
      {
        this.Set<NTBRDetailsViewModel>((System.Linq.Expressions.Expression<Func<NTBRDetailsViewModel>>) (() => this.NTBRRequest), ref this._nTBRRequest, value);
      }
    }

    public UserLookupControlViewModel UserLookup
    {
      get => this._userLookup;
      set
      {
        this.Set<UserLookupControlViewModel>((System.Linq.Expressions.Expression<Func<UserLookupControlViewModel>>) (() => this.UserLookup), ref this._userLookup, value);
      }
    }

    public bool CanViewNTBR
    {
      get => this._canViewNTBR;
      set
      {
        // Filled from the parameter's IsInViewMode in Refresh.
        this.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.CanViewNTBR), ref this._canViewNTBR, value);
      }
    }

    public string VesselName
    {
      get => this._vesselName;
      set
      {
        // Vessel, rank, status code and dates are display-only; they come either from the loaded
        // record or from a linked service history entry, and only ServiceId is written into the
        // request.
        this.Set<string>((System.Linq.Expressions.Expression<Func<string>>) (() => this.VesselName), ref this._vesselName, value);
      }
    }

    public string RankShortCode
    {
      get => this._rankShortCode;
      set
      {
        this.Set<string>((System.Linq.Expressions.Expression<Func<string>>) (() => this.RankShortCode), ref this._rankShortCode, value);
      }
    }

    public string StsShortCode
    {
      get => this._stsShortCode;
      set
      {
        this.Set<string>((System.Linq.Expressions.Expression<Func<string>>) (() => this.StsShortCode), ref this._stsShortCode, value);
      }
    }

    public DateTime? StartDate
    {
      get => this._startDate;
      set
      {
        this.Set<DateTime?>((System.Linq.Expressions.Expression<Func<DateTime?>>) (() => this.StartDate), ref this._startDate, value);
      }
    }

    public DateTime? EndDate
    {
      get => this._endDate;
      set
      {
        this.Set<DateTime?>((System.Linq.Expressions.Expression<Func<DateTime?>>) (() => this.EndDate), ref this._endDate, value);
      }
    }

    public string AddAttachmentContent
    {
      get => this._addAttachmentContent;
      set
      {
        this.Set<string>((System.Linq.Expressions.Expression<Func<string>>) (() => this.AddAttachmentContent), ref this._addAttachmentContent, value);
      }
    }

    public RelayCommand AddAttachmentCommand
    {
      // Commands are created lazily on first read. Cleanup nulls the backing fields, so a later
      // read builds a fresh command.
      get => this._addAttachmentCommand ?? (this._addAttachmentCommand = new RelayCommand(new Action(this.AddAttachment)));
    }

    public RelayCommand SaveCommand
    {
      get
      {
        // CanExecute is CanSave, which is re-queried whenever NTBRRequest raises PropertyChanged
        // (see RaiseCommandChange).
        return this._saveCommand ?? (this._saveCommand = new RelayCommand(new Action(this.Save), new Func<bool>(this.CanSave)));
      }
    }

    public RelayCommand LinkServiceRecordCommand
    {
      get
      {
        return this._linkServiceRecordCommand ?? (this._linkServiceRecordCommand = new RelayCommand(new Action(this.LinkServiceRecord), new Func<bool>(this.CanLinkServiceRecord)));
      }
    }

    public RelayCommand CancelCommand
    {
      get => this._cancelCommand ?? (this._cancelCommand = new RelayCommand(new Action(this.Cancel)));
    }

    public AddEditCrewNTBRDetailsDialogViewModel(INavigationContext navigationContext)
      : base(navigationContext)
    {
      this.NTBRStatusList = new SpecialisedObservableCollection<ReEmployStatusDetails>();
      this.NTBRReasonList = new SpecialisedObservableCollection<NTBRReasonTypeDetails>();
      // The request view model that Save validates and posts; every id, date and note the dialog
      // edits ends up here.
      this.NTBRRequest = new NTBRDetailsViewModel(this.NavigationContext, false);
      // Keeps the Save button's enabled state in step with edits to the request; Cleanup removes
      // this handler.
      this.NTBRRequest.PropertyChanged += new PropertyChangedEventHandler(this.RaiseCommandChange);
      // The user lookup is limited to the Crew department, and its selection callback writes
      // InitiatedById into the request.
      this.UserLookup = new UserLookupControlViewModel(this.NavigationContext, new List<UserDepartmentViewModel>()
      {
        new UserDepartmentViewModel(Departments.Crew, this.NavigationContext)
      }, (UserDepartmentViewModel) null, new Action<BaseScrollItem<UserSearchResponse>>(this.OnUserLookUpSelectedItemChanged), true);
      // The token joins "DocumentAdd", the key of the AdditionalDetailsAttachments category and
      // the navigation context id, so only attachment results for this dialog's context reach
      // OnAttchmentAdded. Cleanup must unregister with the same token.
      Messenger.Default.Register<AttachmentEditableCollectionViewModel>((object) this, "DocumentAdd" + EnumsHelper.GetKeyValue<DocumentCategory>(DocumentCategory.AdditionalDetailsAttachments) + navigationContext.ID, new Action<AttachmentEditableCollectionViewModel>(this.OnAttchmentAdded));
      // Registers the required-status rule that Save checks through Validate.
      this.CreateValidations();
    }

    /// <summary>
    /// Being async void, callers cannot await it; the dialog fills in as each load finishes. A null
    /// parameter skips the seeding but still reloads the lists.
    /// </summary>
    public async void Refresh(AddEditCrewNTBRDetailsDialogParameter parameter)
    {
      if (parameter != null && parameter != null)
      {
        this._parameter = parameter;
        this._crewId = this._parameter.CrewId;
        if (!string.IsNullOrWhiteSpace(this._parameter.NtnId))
          this._isEdit = true;
        this.CanViewNTBR = this._parameter.IsInViewMode;
        if (this.NTBRStatusList == null)
          this.NTBRStatusList = new SpecialisedObservableCollection<ReEmployStatusDetails>();
        if (this.NTBRReasonList == null)
          this.NTBRReasonList = new SpecialisedObservableCollection<NTBRReasonTypeDetails>();
        // A new record defaults to today's date and the current vessel user as initiator. An
        // existing record keeps the values loaded later by GetNTBRDetailsByIdAsync.
        if (string.IsNullOrWhiteSpace(this._parameter.NtnId))
        {
          this.NTBRRequest.InitiatedOn = new DateTime?(DateTime.Today);
          UserLookupControlViewModel lookupControlViewModel = this.UserLookup;
          BaseScrollItem<UserSearchResponse> baseScrollItem = new BaseScrollItem<UserSearchResponse>()
          {
            Entity = new UserSearchResponse()
            {
              UserId = this.VMService.ModuleService.VesselUserDetail.UsrId,
              UserName = this.VMService.ModuleService.VesselUserDetail.UserDisplayName,
              RoleIdentifier = this.VMService.ModuleService.VesselUserDetail.RoleId,
              UserPrimaryRoleName = this.VMService.ModuleService.VesselUserDetail.RoleName
            }
          };
          lookupControlViewModel.SelectedItem = baseScrollItem;
        }
        // Copies the initiator explicitly rather than relying on the lookup callback. In edit mode
        // the lookup may have no selection yet, so this is null until the saved record updates the
        // lookup.
        this.NTBRRequest.InitiatedById = this.UserLookup == null || this.UserLookup.SelectedItem == null ? (string) null : this.UserLookup.SelectedItem.Entity.UserId;
        if (!string.IsNullOrEmpty(parameter.CrewId) && this.NTBRRequest != null)
          this.NTBRRequest.CrewId = parameter.CrewId;
        if (!string.IsNullOrEmpty(parameter.NtnId) && this.NTBRRequest != null)
          this.NTBRRequest.NTNId = parameter.NtnId;
      }
      // Replaces the current cancellation token; all three parallel loads and the edit load share
      // the new one.
      this.ReleaseCurrentCancelationToken();
      CancellationToken token = this.CreateCurrentCancelationToken();
      // The saved record is loaded only after all three finish. Matching its ids needs both lists
      // filled, and the status setter's mandatory rule needs the active service record.
      await Task.WhenAll(this.GetEmployeeStatus(token), this.GetEmployeeEvents(token), this.GetCrewServiceDetailsAsync(token));
      if (this._isEdit)
      {
        this.AddIsBusy();
        try
        {
          if (this._parameter != null)
            await this.GetNTBRDetailsByIdAsync(this._parameter.NtnId, token);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
          this.RemoveIsBusy();
        }
        // Cleared so that a later Refresh without an NtnId does not reload the old record.
        this._isEdit = false;
      }
      // Runs only after every load above has written into the request.
      NTBRDetailsViewModel nbrRequest = this.NTBRRequest;
      if (nbrRequest != null)
        nbrRequest.SetStartMarkDirty();
    }

    /// <summary>
    /// Asks for this crew's service details filtered to the active service status, with inactive
    /// crews included, and keeps the first result. With a blank crew id nothing is requested and
    /// the stored record is unchanged.
    /// </summary>
    private async Task GetCrewServiceDetailsAsync(CancellationToken token)
    {
      List<CrewServiceDetailResponse> details = (List<CrewServiceDetailResponse>) null;
      if (!string.IsNullOrWhiteSpace(this._crewId))
      {
        CrewServiceDetailRequest request = new CrewServiceDetailRequest()
        {
          CrewIds = new List<string>() { this._crewId },
          SasIds = new List<int>()
          {
            Convert.ToInt32(EnumsHelper.GetKeyValue<CrewServiceActiveStatus>(CrewServiceActiveStatus.Active))
          },
          IncludeInactiveCrews = true
        };
        try
        {
          // A null response becomes an empty list. Because of ConfigureAwait(false), the code
          // after this await may run off the calling context. A cancelled call, or an empty
          // response, leaves the previous _activeServiceRecord in place.
          details = await this.VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false) ?? new List<CrewServiceDetailResponse>();
        }
        catch (OperationCanceledException)
        {
        }
        if (details != null && details.Any<CrewServiceDetailResponse>())
          this._activeServiceRecord = details.FirstOrDefault<CrewServiceDetailResponse>();
      }
    }

    /// <summary>
    /// Decides IsInitiatedOnMandatory from the chosen status and the active service's StsId. For
    /// ConfirmedNTBRInspection or Overtune it is mandatory unless the service status is
    /// AgentNotified, Pending, Terminated or NTBR, so a Pending service gives false. For Overuned
    /// it is mandatory only for Terminated or NTBR. Any other status, or no service record, gives
    /// false.
    /// </summary>
    private void OnNTBRStatusChanged()
    {
      if (this.NTBRRequest == null)
        return;
      if (this._activeServiceRecord != null && this.NTBRStatusListSelectedItem != null && !string.IsNullOrWhiteSpace(this.NTBRStatusListSelectedItem.CRSId))
      {
        if (this.NTBRStatusListSelectedItem.CRSId == EnumsHelper.GetKeyValue<CrewNTBRStatus>(CrewNTBRStatus.ConfirmedNTBRInspection) || this.NTBRStatusListSelectedItem.CRSId == EnumsHelper.GetKeyValue<CrewNTBRStatus>(CrewNTBRStatus.Overtune))
        {
          List<CrewStatus> source = new List<CrewStatus>()
          {
            CrewStatus.AgentNotified,
            CrewStatus.Pending,
            CrewStatus.Terminated,
            CrewStatus.NTBR
          };
          this.NTBRRequest.IsInitiatedOnMandatory = !source.Any<CrewStatus>(x => EnumsHelper.GetKeyValue<CrewStatus>(x) == this._activeServiceRecord.StsId);
        }
        else if (this.NTBRStatusListSelectedItem.CRSId == EnumsHelper.GetKeyValue<CrewNTBRStatus>(CrewNTBRStatus.Overuned))
        {
          List<CrewStatus> source = new List<CrewStatus>()
          {
            CrewStatus.Terminated,
            CrewStatus.NTBR
          };
          this.NTBRRequest.IsInitiatedOnMandatory = source.Any<CrewStatus>(x => EnumsHelper.GetKeyValue<CrewStatus>(x) == this._activeServiceRecord.StsId);
        }
        else
          this.NTBRRequest.IsInitiatedOnMandatory = false;
      }
      else
        this.NTBRRequest.IsInitiatedOnMandatory = false;
    }

    private void CreateValidations()
    {
      // Guards against adding the same dictionary key twice if this runs again.
      if (this.ValidationRules.ContainsKey(GetPropertyName<ReEmployStatusDetails>((System.Linq.Expressions.Expression<Func<ReEmployStatusDetails>>) (() => this.NTBRStatusListSelectedItem))))
        return;
      this.ValidationRules.Add(GetPropertyName<ReEmployStatusDetails>((System.Linq.Expressions.Expression<Func<ReEmployStatusDetails>>) (() => this.NTBRStatusListSelectedItem)), (Func<string>) (() =>
      {
        // Returns a message while no status is selected and an empty string once one is selected.
        return this.NTBRStatusListSelectedItem == null ? "Employment Status Cannot Be Blank" : string.Empty;
      }));
    }

    private void RaiseCommandChange(object sender, PropertyChangedEventArgs e)
    {
      // The field is read directly because it stays null until SaveCommand is first accessed, and
      // reading the property would create the command here.
      RelayCommand saveCommand = this._saveCommand;
      if (saveCommand == null)
        return;
      saveCommand.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// A null collection is ignored. An empty one resets the caption and drops the stored
    /// collection, so the next AddAttachment opens the file picker. A collection of 3 gives "Edit
    /// Attachment (3)".
    /// </summary>
    private void OnAttchmentAdded(AttachmentEditableCollectionViewModel collection)
    {
      if (collection != null)
      {
        this._attachmentCollection = collection;
        if (collection != null && collection.Count == 0)
        {
          this.AddAttachmentContent = "Add Attachment";
          this._attachmentCollection = (AttachmentEditableCollectionViewModel) null;
        }
        else
          this.AddAttachmentContent = string.Format("Edit Attachment ({0})", (object) (this._attachmentCollection != null ? this._attachmentCollection.Count : 0));
      }
    }

    /// <summary>
    /// Reads _parameter without a null check, so Refresh must have run first. For a new record the
    /// NtnId passed here is empty; UploadDocumentAsync later stamps the saved id.
    /// </summary>
    private void AddAttachment()
    {
      if (this._attachmentParameter == null)
        this._attachmentParameter = new AttachmentParameter();
      this._attachmentParameter.CrewId = this._parameter.CrewId;
      this._attachmentParameter.ForeignKeyMatchedId = this._parameter.NtnId;
      this._attachmentParameter.DocumentCategoryType = new DocumentCategory?(DocumentCategory.AdditionalDetailsAttachments);
      if (this._attachmentCollection == null)
      {
        string[] fileNames = (string[]) null;
        // The callback keeps names only when the dialog result is true and at least one file was
        // picked. The navigation below runs only if fileNames has been set by the time
        // OpenFileDialog returns.
        this.VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), (Action<bool?, FileDialogParameters>) ((b, result) =>
        {
          if (b.GetValueOrDefault() && result.FileNames != null && ((IEnumerable<string>) result.FileNames).Any<string>())
            fileNames = result.FileNames;
        }));
        if (fileNames != null && ((IEnumerable<string>) fileNames).Any<string>())
          this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(this.NavigationContext, (IEnumerable<string>) fileNames, this._attachmentParameter.CrewId, (object) null, (object) this._attachmentParameter, true, (Action) null);
      }
      else
        this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(this.NavigationContext, (IEnumerable<string>) null, this._attachmentParameter.CrewId, (object) this._attachmentCollection, (object) this._attachmentParameter, true, (Action) null);
    }

    /// <summary>
    /// The id comes from UserLookup.SelectedItem rather than from the argument. A null argument
    /// clears InitiatedById, and other combinations leave it unchanged.
    /// </summary>
    private void OnUserLookUpSelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
    {
      if (selectedItem != null && this.NTBRRequest != null && this.UserLookup != null && this.UserLookup.SelectedItem != null)
      {
        this.NTBRRequest.InitiatedById = this.UserLookup.SelectedItem.Entity.UserId;
      }
      else
      {
        if (selectedItem != null || this.NTBRRequest == null)
          return;
        this.NTBRRequest.InitiatedById = (string) null;
      }
    }

    /// <summary>
    /// Loads one saved record and copies its fields into the display properties and the request; a
    /// blank id does nothing. RankShortCode is filled from RankDescription.
    /// </summary>
    private async Task GetNTBRDetailsByIdAsync(string ntnID, CancellationToken token)
    {
      if (!string.IsNullOrWhiteSpace(ntnID))
      {
        NTBRDetails nbrDetails = (NTBRDetails) null;
        this.AddIsBusy();
        try
        {
          NTBRDetails ntbrDetails = await this.VMService.DataService.SSCrewingAPI.GetNTBRDetailsById(ntnID, token);
          nbrDetails = ntbrDetails;
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
          this.RemoveIsBusy();
        }
        if (nbrDetails != null && this.NTBRRequest != null)
        {
          this.VesselName = nbrDetails.VesselName;
          this.StsShortCode = nbrDetails.StsShortCode;
          this.RankShortCode = nbrDetails.RankDescription;
          this.StartDate = nbrDetails.StartDate;
          this.EndDate = nbrDetails.EndDate;
          this.NTBRRequest.Notes = nbrDetails.Notes;
          this.NTBRRequest.InitiatedOn = nbrDetails.InitiatedOn;
          if (!string.IsNullOrWhiteSpace(nbrDetails.InitiatedById) && this.UserLookup != null)
            await this.UserLookup.UpdateSelectionFromId(nbrDetails.InitiatedById);
          this.NTBRRequest.ServiceId = nbrDetails.ServiceId;
          // Selections are set only while the collection's own SelectedItem is null. An id with no
          // match in the list yields null, which the setter ignores. Setting the status runs the
          // mandatory rule against the service record loaded beforehand.
          if (this.NTBRReasonList != null && this.NTBRReasonList.SelectedItem == null)
            this.NTBRReasonListSelectedItem = this.NTBRReasonList.Where<NTBRReasonTypeDetails>(x => x.NTBId == nbrDetails.EventStatusId).FirstOrDefault<NTBRReasonTypeDetails>();
          if (this.NTBRStatusList != null && this.NTBRStatusList.SelectedItem == null)
            this.NTBRStatusListSelectedItem = this.NTBRStatusList.Where<ReEmployStatusDetails>(x => x.CRSId == nbrDetails.EmployeeStatusId).FirstOrDefault<ReEmployStatusDetails>();
        }
      }
    }

    /// <summary>
    /// Rebuilds the status list from the service response, filtered by permission: MustNotLoose
    /// always, PendingNTBR only with the first security key, and NTBR plus Overtune only with the
    /// second. A user holding just the second key sees MustNotLoose, NTBR and Overtune, in that
    /// order.
    /// </summary>
    private async Task GetEmployeeStatus(CancellationToken token)
    {
      // Emptied first so that a repeated Refresh does not append duplicates.
      if (this.NTBRStatusList != null && this.NTBRStatusList.Any<ReEmployStatusDetails>())
        this.NTBRStatusList.Clear();
      List<ReEmployStatusDetails> details = (List<ReEmployStatusDetails>) null;
      this.AddIsBusy();
      try
      {
        List<ReEmployStatusDetails> employStatusDetailsList = await this.VMService.DataService.SSCrewingAPI.GetReEmployStatusList(token);
        details = employStatusDetailsList;
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        this.RemoveIsBusy();
      }
      if (details != null)
      {
        // A cancelled or empty response leaves the list empty.
        if (!details.Any<ReEmployStatusDetails>())
          return;
        this.NTBRStatusList.AddRange(details.Where<ReEmployStatusDetails>(item => item.CRSId.Equals(EnumsHelper.GetKeyValue<CrewNTBR>(CrewNTBR.MustNotLoose))));
        if (this.VMService.ModuleService.GetSecurityKey("Crew", "09FCEE22-1371-45D8-B2A0-163794062BE2").Permission)
          this.NTBRStatusList.AddRange(details.Where<ReEmployStatusDetails>(item => item.CRSId.Equals(EnumsHelper.GetKeyValue<CrewNTBR>(CrewNTBR.PendingNTBR))));
        if (!this.VMService.ModuleService.GetSecurityKey("Crew", "0EB7A9AD-4537-4A80-B21F-CC3A3A96A96A").Permission)
          return;
        this.NTBRStatusList.AddRange(details.Where<ReEmployStatusDetails>(item => item.CRSId.Equals(EnumsHelper.GetKeyValue<CrewNTBR>(CrewNTBR.NTBR)) || item.CRSId.Equals(EnumsHelper.GetKeyValue<CrewNTBR>(CrewNTBR.Overtune))));
      }
    }

    /// <summary>
    /// Rebuilds the reason list from the service response without any filtering; a cancelled call
    /// leaves it empty.
    /// </summary>
    private async Task GetEmployeeEvents(CancellationToken token)
    {
      if (this.NTBRReasonList != null && this.NTBRReasonList.Any<NTBRReasonTypeDetails>())
        this.NTBRReasonList.Clear();
      List<NTBRReasonTypeDetails> details = (List<NTBRReasonTypeDetails>) null;
      this.AddIsBusy();
      try
      {
        List<NTBRReasonTypeDetails> reasonTypeDetailsList = await this.VMService.DataService.SSCrewingAPI.GetNTBRReasonTypes(token);
        details = reasonTypeDetailsList;
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        this.RemoveIsBusy();
      }
      if (details == null)
        return;
      this.NTBRReasonList.AddRange((IEnumerable<NTBRReasonTypeDetails>) details);
    }

    /// <summary>
    /// Save is enabled when either the navigation context or the request reports unsaved changes.
    /// </summary>
    private bool CanSave()
    {
      INavigationContext navigationContext = this.NavigationContext;
      if (navigationContext != null && navigationContext.IsDirty)
        return true;
      NTBRDetailsViewModel nbrRequest = this.NTBRRequest;
      return nbrRequest != null && nbrRequest.IsDirty;
    }

    private async void Save()
    {
      NTBRDetailsViewModel ntbrRequest = this.NTBRRequest;
      // Both validations are evaluated before the check, so the view-model rule runs even when
      // entity validation fails; either failure stops the save.
      bool entityValidated = ntbrRequest != null && ntbrRequest.Entity != null && ntbrRequest.Validate();
      bool vmValidated = this.Validate();
      if (!entityValidated || !vmValidated)
        return;
      this.AddIsBusy();
      try
      {
        // ServiceId is set only by loading an existing record or by linking a service record.
        // Without it the user sees a notice and nothing is posted.
        if (string.IsNullOrWhiteSpace(this.NTBRRequest.ServiceId))
        {
          this.VMService.DialogService.AlertOnUI(MessageType.Notification, "Service details missing!");
        }
        else
        {
          UpdateResponse<NTBRDetailsResponse> result = await this.VMService.DataService.SSCrewingAPI.AddEditNTBRDetails(this.NTBRRequest.Entity, this.GetCurrentCancellationToken());
          // Success needs OperationSuccess and a returned NTNId. Attachments are uploaded against
          // that id first, so their saves are counted before the count is added to the result
          // passed to SaveExecuted.
          if (result != null && result.OperationSuccess && result.Result.NTNId != null)
          {
            await this.UploadDocumentAsync(result.Result);
            this.VMService.DialogService.AlertOnUI(MessageType.Success, "Success! These NTBR details have been saved.");
            this.NavigationContext.ClearIsDirty();
            result.Result.AttachmentCount += this._attachmentCount;
            this._parameter.SaveExecuted(result.Result);
          }
          else
            this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! These NTBR Details has not been saved.");
          // Sends the crew id on a fixed message token only after a successful save, and only when
          // a crew id is known.
          if (result != null && result.OperationSuccess && result.Result.NTNId != null && !string.IsNullOrWhiteSpace(this._crewId))
            Messenger.Default.Send<string>(this._crewId, "CE9439E6-0DF2-49B6-BEB7-D8EF91D558A0");
        }
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        this.RemoveIsBusy();
      }
    }

    /// <summary>
    /// Stamps each staged attachment, both the wrapper and its parameter, with the crew id and the
    /// saved NTNId, then saves the attachments one at a time. Each SaveExecuted event adds one to
    /// _attachmentCount. Nothing happens without a response, attachments or crew id.
    /// </summary>
    private async Task UploadDocumentAsync(NTBRDetailsResponse entity)
    {
      if (entity != null && this._attachmentCollection != null && this._attachmentCollection.Any<AttachmentWrapper>() && !string.IsNullOrEmpty(this._crewId))
      {
        foreach (AttachmentWrapper attachment in (Collection<AttachmentWrapper>) this._attachmentCollection)
        {
          attachment.CrewId = this._crewId;
          attachment.AttachmentParam.CrewId = this._crewId;
          attachment.MatchedId = entity.NTNId;
          attachment.AttachmentParam.ForeignKeyMatchedId = entity.NTNId;
          attachment.SaveExecuted += new EventHandler<Framework.Common.Events.EventArgs<bool>>(this.Attachment_SaveExecuted);
          await ((BaseEntityWrapper<Contracts.Custom.Document.CloudDocumentSearchResponse>) attachment).Save();
        }
      }
    }

    private void Attachment_SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> e)
    {
      ++this._attachmentCount;
    }

    /// <summary>
    /// Cleans only the request and leaves the rest of the dialog intact, unlike Cleanup.
    /// </summary>
    public void CleanupData()
    {
      this.NTBRRequest.Cleanup();
    }

    private void LinkServiceRecord()
    {
      if (!this.CanLinkServiceRecord() || this._parameter == null)
        return;
      // Opens the service record picker for this crew, which returns the chosen entry to
      // LinkServiceDetails.
      this.VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(this.NavigationContext, (List<CrewServiceHistory>) null, this._parameter.CrewId, false, new Action<object>(this.LinkServiceDetails), new DateTime?(), null, false, false, true, false, (Action) null);
    }

    private bool CanLinkServiceRecord() => true;

    /// <summary>
    /// Ignores anything that is not a CrewServiceHistory. Setting ServiceId lets Save get past its
    /// service check.
    /// </summary>
    private void LinkServiceDetails(object serviceDetails)
    {
      if (!(serviceDetails is CrewServiceHistory crewServiceHistory) || this.NTBRRequest == null)
        return;
      this.VesselName = crewServiceHistory.VesselName;
      this.RankShortCode = crewServiceHistory.RankShortCode;
      this.StartDate = crewServiceHistory.ServiceStartDate;
      this.EndDate = crewServiceHistory.ServiceEndDate;
      this.NTBRRequest.ServiceId = crewServiceHistory.CrewServiceId;
      this.StsShortCode = crewServiceHistory.StatusShortCode;
    }

    /// <summary>
    /// Clears the dirty flag first, then calls SaveExecuted with null to report that nothing was
    /// saved.
    /// </summary>
    private void Cancel()
    {
      if (this.NavigationContext != null)
        this.NavigationContext.ClearIsDirty();
      if (this._parameter == null)
        return;
      Action<NTBRDetailsResponse> saveExecuted = this._parameter.SaveExecuted;
      if (saveExecuted == null)
        return;
      saveExecuted((NTBRDetailsResponse) null);
    }

    public override void Cleanup()
    {
      // Must use the same token as the constructor and reads NavigationContext.ID, so the context
      // must still be set here.
      Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>((object) this, "DocumentAdd" + EnumsHelper.GetKeyValue<DocumentCategory>(DocumentCategory.AdditionalDetailsAttachments) + this.NavigationContext.ID, new Action<AttachmentEditableCollectionViewModel>(this.OnAttchmentAdded));
      // Unsubscribes before the request is released; NTBRRequest must not be null at this point.
      this.NTBRRequest.PropertyChanged -= new PropertyChangedEventHandler(this.RaiseCommandChange);
      if (this._parameter != null)
        this._parameter = (AddEditCrewNTBRDetailsDialogParameter) null;
      NTBRDetailsViewModel ntbrRequest = this.NTBRRequest;
      if (ntbrRequest != null)
      {
        ntbrRequest.Cleanup();
        this.NTBRRequest = (NTBRDetailsViewModel) null;
      }
      UserLookupControlViewModel userLookup1 = this.UserLookup;
      if (userLookup1 != null)
      {
        userLookup1.Cleanup();
        this.UserLookup = (UserLookupControlViewModel) null;
      }
      // The lists are cleaned up and dropped only when they hold items; empty lists are kept.
      if (this.NTBRStatusList != null && this.NTBRStatusList.Any<ReEmployStatusDetails>())
      {
        this.NTBRStatusList.Cleanup();
        this.NTBRStatusList = (SpecialisedObservableCollection<ReEmployStatusDetails>) null;
      }
      if (this.NTBRReasonList != null && this.NTBRReasonList.Any<NTBRReasonTypeDetails>())
      {
        this.NTBRReasonList.Cleanup();
        this.NTBRReasonList = (SpecialisedObservableCollection<NTBRReasonTypeDetails>) null;
      }
      if (this.NTBRStatusListSelectedItem != null)
        this.NTBRStatusListSelectedItem = (ReEmployStatusDetails) null;
      if (this.NTBRReasonListSelectedItem != null)
        this.NTBRReasonListSelectedItem = (NTBRReasonTypeDetails) null;
      CrewDocumentEntityResponseViewModel documentDetails = this.DocumentDetails;
      if (documentDetails != null)
      {
        documentDetails.Cleanup();
        this.DocumentDetails = (CrewDocumentEntityResponseViewModel) null;
      }
      UserLookupControlViewModel userLookup2 = this.UserLookup;
      if (userLookup2 != null)
      {
        userLookup2.Cleanup();
        this.UserLookup = (UserLookupControlViewModel) null;
      }
      AttachmentEditableCollectionViewModel collectionViewModel = this._attachmentCollection;
      if (collectionViewModel != null)
      {
        collectionViewModel.Cleanup();
        this._attachmentCollection = (AttachmentEditableCollectionViewModel) null;
      }
      if (this._attachmentParameter != null)
        this._attachmentParameter = (AttachmentParameter) null;
      if (this._activeServiceRecord != null)
        this._activeServiceRecord = (CrewServiceDetailResponse) null;
      this.VesselName = (string) null;
      this.StsShortCode = (string) null;
      this.RankShortCode = (string) null;
      this.StartDate = new DateTime?();
      this.EndDate = new DateTime?();
      // Drops the lazily built commands so that any later access creates new ones; base.Cleanup
      // runs last.
      this._saveCommand = (RelayCommand) null;
      this._linkServiceRecordCommand = (RelayCommand) null;
      this._cancelCommand = (RelayCommand) null;
      this._addAttachmentCommand = (RelayCommand) null;
      base.Cleanup();
    }
  }
}

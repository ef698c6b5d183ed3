/*
 * Backs the implementation tab of a change record, holding its checklist answers and two
 * attachment collections, one for manuals and drawings and one for training material. Refresh
 * loads the checklist in one of two ways: in edit mode it rebuilds it from the saved checklist on
 * the shared entity, and otherwise it fetches the questions from the lookup service. Refresh then
 * points both attachment collections at the record's ModId and vessel. Changes to checklist items
 * or attachments are passed to the owner through the PropertyChange callback. Before the owner
 * saves, it should call SetSaveData to copy the checklist back onto the shared entity, and
 * SaveAllAttachmentsAsync to upload documents that are new or edited. ValidateImplementation
 * depends on an earlier Refresh, because it reads the ModId from the stored refresh parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using static EvraTo.Framework.ManagementOfChange.ViewModel.Data.Enumeration;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start;

public class ImplementationTabViewModel :
    TabItemViewModel<ManagementOfChangeParameter>
{
    /// <summary>
    /// Vessel identifier taken from the last refresh parameter that had a vessel, and copied onto
    /// both attachment collections; a later parameter without a vessel leaves the old value in
    /// place.
    /// </summary>
    private string _vesId;
    /// <summary>
    /// Callback supplied by the owner and invoked when a checklist item or either attachment
    /// collection changes, so the owner can re-evaluate its commands.
    /// </summary>
    public Action PropertyChange;
    /// <summary>
    /// Runs only after the user accepts the pending-task confirmation, and immediately after
    /// CloseDialog.
    /// </summary>
    public Action CloseAndNavigateToTaskTab;
    private Action CloseDialog;

    /// <summary>
    /// Closes the dialog that holds the tab (set by a dialog that builds the tab without it).
    /// </summary>
    public Action CloseCurrentTab
    {
        get { return CloseDialog; }
        set { CloseDialog = value; }
    }

    /// <summary>
    /// Last non-null parameter given to Refresh; CheckAllTaskClosedAsync skips the server check
    /// while it is null.
    /// </summary>
    private ManagementOfChangeParameter _refreshParameter;

    #region Public Properties

    private bool _isFullyImplemented;

    /// <summary>
    /// Recomputed on every checklist item change in OnPropertyChanged; it is not set anywhere else
    /// in this class.
    /// </summary>
    public bool IsFullyImplemented
    {
        get => _isFullyImplemented;
        set => Set(() => IsFullyImplemented, ref _isFullyImplemented, value);
    }

    private User _userDetails;

    public User UserDetails
    {
        get => _userDetails;
        set => Set(() => UserDetails, ref _userDetails, value);
    }

    private MocImplementationDetailViewModel _sharedObject;

    public MocImplementationDetailViewModel SharedObject
    {
        get => _sharedObject;
        set => Set(() => SharedObject, ref _sharedObject, value);
    }

    private List<MocCheckListDetailViewModel> _checkList;

    public List<MocCheckListDetailViewModel> CheckList
    {
        get => _checkList;
        set => Set(() => CheckList, ref _checkList, value);
    }

    private DocumentDetailCollectionViewModel _manualDrawingDocs;
    public DocumentDetailCollectionViewModel ManualDrawingDocs
    {
        get => _manualDrawingDocs;
        set => Set(() => ManualDrawingDocs, ref _manualDrawingDocs, value);
    }


    private DocumentDetailCollectionViewModel _trainingDocs;
    public DocumentDetailCollectionViewModel TrainingDocs
    {
        get => _trainingDocs;
        set => Set(() => TrainingDocs, ref _trainingDocs, value);
    }


    private bool _isPostponeWorkOrderViaMoc;
    public bool IsPostponeWorkOrderViaMoc
    {
        get => _isPostponeWorkOrderViaMoc;
        set => Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value);
    }


    private SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>
        _associatedJobsToReschedule;
    public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> AssociatedJobsToReschedule
    {
        get => _associatedJobsToReschedule;
        set => Set(() => AssociatedJobsToReschedule, ref _associatedJobsToReschedule, value);
    }

    #endregion

    /// <summary>
    /// Stores the shared detail object and the owner's callbacks as given; nothing is loaded until
    /// Refresh is called.
    /// </summary>
    public ImplementationTabViewModel(INavigationContext context,
        MocImplementationDetailViewModel sharedObject,
        Action raisedCommandChanges,
        Action closeAndNavigateToTaskTab,
        Action closeDialog
    )
    : base(context, "IMPLEMENTATION")
    {
        SharedObject = sharedObject;
        PropertyChange = raisedCommandChanges;
        CloseAndNavigateToTaskTab = closeAndNavigateToTaskTab;
        CloseDialog = closeDialog;
    }

    /// <summary>
    /// Parameterless constructor using the design navigation context; in design mode it fills four
    /// unchecked sample questions and empty document collections, and outside design mode it leaves
    /// them all null.
    /// </summary>
    public ImplementationTabViewModel() :
        base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "IMPLEMENTATION")
    {
        if (IsInDesignMode)
        {
            CheckList = new List<MocCheckListDetailViewModel>
            {
                new(new MocCheckListDetail
                {
                    QuestionText = "Mitigation measures completed",
                    IsChecked = false
                }, NavigationContext),
                new(new MocCheckListDetail
                {
                    QuestionText = "Notification of change completed",
                    IsChecked = false
                }, NavigationContext),
                new(new MocCheckListDetail
                {
                    QuestionText = "Details of change communicated",
                    IsChecked = false,
                }, NavigationContext),
                new(new MocCheckListDetail
                {
                    QuestionText = "Change process complete",
                    IsChecked = false
                }, NavigationContext)
            };

            ManualDrawingDocs = new DocumentDetailCollectionViewModel();
            TrainingDocs = new DocumentDetailCollectionViewModel();
        }
    }

    /// <summary>
    /// A null parameter is ignored entirely, so the previous checklist, vessel and attachment state
    /// remain unchanged.
    /// </summary>
    public override void Refresh(ManagementOfChangeParameter parameter)
    {
        if (parameter != null)
        {
            _refreshParameter = parameter;

            if (_refreshParameter.SelectedVessel != null)
            {
                _vesId = _refreshParameter.SelectedVessel.Identifier;
            }

            // Edit mode with a non-empty saved checklist wraps each saved entry and subscribes to
            // its changes; any other case starts the lookup load without awaiting it, so CheckList
            // is replaced later, when the service answers.
            if (_refreshParameter.IsInEditMode && SharedObject != null && SharedObject.Entity != null &&
                SharedObject.Entity.ImplementationCheckList != null &&
                SharedObject.Entity.ImplementationCheckList.Any())
            {
                CheckList = SharedObject.Entity.ImplementationCheckList
                    .Select(x => new MocCheckListDetailViewModel(x, NavigationContext)).ToList();
                CheckList.ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
            }
            else
            {
                _ = RefreshAsync();
            }

            // While IsPostponeWorkOrderViaMoc is true, the attachment collections are neither
            // created nor refreshed here.
            if (!IsPostponeWorkOrderViaMoc)
            {
                // Each collection is created only once; later refreshes reuse it and only update
                // its source and vessel ids.
                if (ManualDrawingDocs == null)
                {
                    ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext,
                        new AttachmentParameters
                        {
                            DocumentSubModule = SubModule.ChangeManagement,
                            Category = DocumentCategory.MOCAttachments,
                            DctId = DocumentCategoryType.ManualDrawing.GetKeyValue(),
                            EtxId = "GLAS00000090",
                        });
                    // The delegate held by PropertyChange at this moment is what gets subscribed,
                    // so reassigning PropertyChange afterwards does not change what the collection
                    // calls.
                    ManualDrawingDocs.OnDocumentCollectionChanged += PropertyChange;
                }

                if (TrainingDocs == null)
                {
                    TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                    {
                        DocumentSubModule = SubModule.ChangeManagement,
                        Category = DocumentCategory.MOCAttachments,
                        DctId = DocumentCategoryType.TrainingMaterial.GetKeyValue(),
                        EtxId = "GLAS00000090"
                    });
                    TrainingDocs.OnDocumentCollectionChanged += PropertyChange;
                }

                // Both collections receive the same source id (the record's ModId) and the same
                // vessel id; in each chained assignment the training value is set first, then the
                // manual value.
                if (_refreshParameter != null && ManualDrawingDocs != null && ManualDrawingDocs.Parameters != null &&
                    TrainingDocs != null && TrainingDocs.Parameters != null)
                {
                    ManualDrawingDocs.Parameters.SourceId = TrainingDocs.Parameters.SourceId
                        = _refreshParameter.ModId;
                    ManualDrawingDocs.Parameters.VesselId = TrainingDocs.Parameters.VesselId =
                        _vesId;
                }

                // Reloads each collection's documents for the ids just set.
                ManualDrawingDocs.Refresh();
                TrainingDocs.Refresh();
            }
        }
    }

    /// <summary>
    /// Loads the current user while the busy indicator is shown; a cancellation is swallowed, and a
    /// null result leaves UserDetails at its previous value.
    /// </summary>
    private async Task GetUserInformation(CancellationToken token)
    {
        User userDetails = null;

        AddIsBusy();
        try
        {
            userDetails = await VMService.UserSessionData.GetCurrentUser();
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            RemoveIsBusy();
        }

        if (userDetails != null)
        {
            UserDetails = userDetails;
        }
    }

    /// <summary>
    /// Cancels any operation still running under the current token, creates a fresh token and runs
    /// the checklist lookup and the user load concurrently, keeping the busy indicator raised until
    /// both have finished.
    /// </summary>
    private async Task RefreshAsync()
    {
        AddIsBusy();
        ReleaseCurrentCancelationToken();
        var token = CreateCurrentCancelationToken();

        var tasks = new[]
        {
            GetMocAttributesAsync(token),
            GetUserInformation(token)
        };

        await Task.WhenAll(tasks);
        RemoveIsBusy();
    }

    /// <summary>
    /// Requests only the implementation checklist attribute type; each returned attribute becomes
    /// an unchecked question keyed by its MoaId, with its description as the question text.
    /// </summary>
    private async Task GetMocAttributesAsync(CancellationToken token)
    {
        List<MOCAttributeLookup> attributeList = null;
        var lookupCodes = new List<MOCAttributeLookupType>
        {
            MOCAttributeLookupType.ImplementationCheckList
        };

        try
        {
            attributeList = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes,token);
        }
        catch (OperationCanceledException)
        {
        }

        // A null result, including one left by cancellation, or an empty list keeps the current
        // CheckList unchanged.
        if (attributeList != null && attributeList.Any())
        {
            CheckList = attributeList.Select(obj => new MocCheckListDetailViewModel(new MocCheckListDetail
            {
                MoaId = obj.MoaId,
                QuestionText = obj.MoaDescription
            }, NavigationContext)).ToList();
            CheckList.ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
        }
    }

    /// <summary>
    /// Fires on any property change of any checklist item. For example, if the item with that MoaId
    /// has IsChecked true, the result is true; false or null gives false. It then cancels any user
    /// load still running, starts a new one, and notifies the owner.
    /// </summary>
    private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
    {
        IsFullyImplemented = CheckList.Any(x =>
                x.MoaId == "GLAS00000024" &&
                x.IsChecked == true
        );

        ReleaseCurrentCancelationToken();
        var token = CreateCurrentCancelationToken();
        _ = GetUserInformation(token);
        RaisePropertyChanged();
    }

    private void RaisePropertyChanged()
    {
        PropertyChange?.Invoke();
    }

    /// <summary>
    /// Writes each item's entity back to the shared entity in list order, replacing its previous
    /// checklist; it does nothing when the shared object, its entity or the checklist is null.
    /// </summary>
    public void SetSaveData()
    {
        if (SharedObject != null && SharedObject.Entity != null && CheckList != null)
        {
            SharedObject.Entity.ImplementationCheckList =
                CheckList.Select(x => x.Entity).ToList();
        }
    }

    #region Save Attachment and Determine save/update

    /// <summary>
    /// Needs the shared ModId and the vessel identifier from the base class's Parameter, not from
    /// the stored refresh parameter. It uploads manuals and drawings first, then training material,
    /// one after the other, and each collection only if it holds a new or dirty document. A
    /// cancellation is swallowed.
    /// </summary>
    public async Task SaveAllAttachmentsAsync()
    {
        if (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.ModId) &&
            Parameter is
            {
                SelectedVessel: not null,
            } &&
            !string.IsNullOrWhiteSpace(Parameter.SelectedVessel.Identifier)
           )
        {
            AddIsBusy();
            try
            {
                if (ManualDrawingDocs != null &&
                    ManualDrawingDocs.Any(x => x.IsNew || x.IsDirty)
                   )
                {
                    await ManualDrawingDocs.UploadAttachments(
                        Parameter.SelectedVessel.Identifier, SharedObject.ModId,
                        DocumentCategory.MOCAttachments
                    );
                }

                if (TrainingDocs != null && TrainingDocs.Any(x => x.IsNew || x.IsDirty))
                {
                    await TrainingDocs.UploadAttachments(
                        Parameter.SelectedVessel.Identifier, SharedObject.ModId,
                        DocumentCategory.MOCAttachments
                    );
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                ClearIsBusy();
            }
        }
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, each null check guards only its own collection;
    /// the result is true if either collection has at least one new or dirty document.
    /// </summary>
    public bool CanSaveAttachments()
    {
        return
            ManualDrawingDocs != null &&
            ManualDrawingDocs.Any(x => x.IsNew || x.IsDirty) ||
            TrainingDocs != null && TrainingDocs.Any(x => x.IsNew || x.IsDirty);
    }

    #endregion

    /// <summary>
    /// True means the change may proceed to closure as far as task status is concerned.
    /// </summary>
    public async Task<bool> ValidateImplementation()
    {
        var isValidPossible = await CheckAllTaskClosedAsync();

        return isValidPossible;
    }

    /// <summary>
    /// Starts as valid, and asks the server only when the fully implemented question exists and is
    /// checked. An empty checklist, a missing or unchecked question, no earlier refresh, or a
    /// cancelled server call all return true.
    /// </summary>
    private async Task<bool> CheckAllTaskClosedAsync()
    {
        var isValid = true;

        if (CheckList != null && CheckList.Any() && _refreshParameter != null)
        {
            var fullyImplementedQues =
                CheckList.FirstOrDefault(x => x.MoaId == CloseCheckListIdEnum.FullyImplemented.GetKeyValue());

            // GetValueOrDefault treats an unanswered (null) question as unchecked.
            var isFullyImplemented =
                fullyImplementedQues != null &&
                fullyImplementedQues.IsChecked.GetValueOrDefault();
            if (isFullyImplemented)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                try
                {
                    isValid = await VMService.DataService.VesselMOCServiceCoreAPI.ValidateTaskStatusForCloseMOC(
                        _refreshParameter.ModId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A failed check shows a confirmation and returns false whichever button is
                // chosen. Choosing the navigate button (value true) clears all dirty flags, closes
                // the dialog and then opens the task tab, but only when both callbacks were
                // supplied.
                if (!isValid)
                {
                    var dialogParameters = new DialogParameters
                    {
                        Content = "Kindly complete all pending task to close the change .",
                        CancelButtonContent = "Close",
                        OkButtonContent = "Navigate To Task Details",
                        Closed = (value) =>
                        {
                            if (Equals(value, true) && CloseDialog != null &&
                                CloseAndNavigateToTaskTab != null)
                            {
                                ClearAllIsDirty();
                                CloseDialog();
                                CloseAndNavigateToTaskTab();
                            }
                        }
                    };
                    VMService.DialogService.Confirm(dialogParameters);
                }
            }
        }

        return isValid;
    }

    /// <summary>
    /// Resets the dirty state of every checklist item and of both attachment collections, skipping
    /// any that are null.
    /// </summary>
    public void ClearAllIsDirty()
    {
        if (CheckList != null)
        {
            CheckList.ForEach(obj => { obj.ClearIsDirty(); });
        }

        if (ManualDrawingDocs != null)
        {
            ManualDrawingDocs.ClearIsDirty();
        }

        if (TrainingDocs != null)
        {
            TrainingDocs.ClearIsDirty();
        }
    }

    /// <summary>
    /// Drops the owner callback, then cleans up and releases the shared object, each checklist item
    /// and the collections before calling the base cleanup. Handlers are removed from checklist
    /// items before those items are cleaned up.
    /// </summary>
    public override void Cleanup()
    {
        if (PropertyChange != null)
        {
            PropertyChange = null;
        }

        // The shared object was handed in through the constructor, yet it is cleaned up here, so
        // it must not be used through this tab afterwards.
        if (SharedObject != null)
        {
            SharedObject.Cleanup();
            SharedObject = null;
        }

        if (CheckList != null)
        {
            CheckList.ForEach(x =>
            {
                x.PropertyChanged -= OnPropertyChanged;
                x.Cleanup();
            });
            CheckList.Clear();
            CheckList = null;
        }

        if (ManualDrawingDocs != null)
        {
            ManualDrawingDocs.OnDocumentCollectionChanged -= RaisePropertyChanged;
            ManualDrawingDocs.Cleanup();
            ManualDrawingDocs = null;
        }

        if (TrainingDocs != null)
        {
            TrainingDocs.OnDocumentCollectionChanged -= RaisePropertyChanged;
            TrainingDocs.Cleanup();
            TrainingDocs = null;
        }

        if (AssociatedJobsToReschedule != null)
        {
            AssociatedJobsToReschedule.Cleanup();
            AssociatedJobsToReschedule = null;
        }

        base.Cleanup();
    }
}

/*
 * Loads, edits and shows the condition-based monitoring data of one schedule task: standard
 * condition values, vibration parameters, conditional trigger jobs, the component image and the
 * attachment list. Standard values reach the CBMStandardList rows in three ways, each matched by
 * TcmId: from the server for the selected standard, from the conditions saved on the entity, or
 * from an editor message that switches the selection to "User Defined". Image, path and
 * edited-standard messages arrive through MVVM Light Messenger registrations that use PtrId as the
 * token, which is also the id passed when opening the image editor. The flags _isLoaded,
 * _isJobListLoaded and _isInitialImageLoad limit Refresh, GetJobList and the image fetch to one
 * run per instance. Every AddIsBusy is paired with a RemoveIsBusy in a finally block, so the busy
 * count stays balanced when a call is cancelled or throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using Path = System.IO.Path;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        #region Actions

        #region A330 Standards

        /// <summary>
        /// To get the condition based monitoring values
        /// </summary>
        public async Task GetCbmTaskConditionValues()
        {
            // Stays null when CbmTaskId is blank or the call is cancelled, and in both cases
            // control falls to the reset branch below.
            List<CBMTaskCondition> conditionList = null;
            // Cancellation is swallowed below, but any other exception leaves this method after
            // the finally block has run, and the rows are not updated.
            AddIsBusy();
            try
            {
                // The guard reads the CbmTaskId property, while the request sends the _cbmTaskId
                // field together with SelectedStandardId as the PttId.
                if (!string.IsNullOrWhiteSpace(CbmTaskId))
                {
                    conditionList = await VMService.DataService.VesselServiceCoreAPI.GetCbmTaskConditionValues(
                        new GetCbmTaskConditionValuesRequest
                        {
                            PttId = SelectedStandardId,
                            CbtId = _cbmTaskId
                        },
                        GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // With server rows, each one is matched to a row of CBMStandardList. Without them,
            // every row is reset instead.
            if (conditionList != null && conditionList.Any())
            {
                foreach (var condition in conditionList)
                {
                    if (CBMStandardList != null && CBMStandardList.Any())
                    {
                        // Only the first row with the same TcmId receives the values. Server
                        // conditions that have no matching row are ignored.
                        var cbmTaskCondition = CBMStandardList.Where(x => x.TcmId == condition.TcmId)
                            .FirstOrDefault();
                        if (cbmTaskCondition != null)
                        {
                            // The third argument is null here, so no TtvId is kept, unlike
                            // SetConditionValues, which passes the saved TtvId.
                            cbmTaskCondition.SetFromAndToValue(condition.FromValue, condition.ToValue, null);
                            // Rows filled from a chosen standard are locked. Rows the server did
                            // not return keep their previous values and read-only state.
                            cbmTaskCondition.IsReadOnly = true;
                        }
                    }
                }
            }
            else
            {
                // An empty result, for example a standard with no conditions or a cancelled call,
                // sets every row to 0 to 0 and makes it editable again.
                if (CBMStandardList != null && CBMStandardList.Any())
                {
                    CBMStandardList.ToList().ForEach(x =>
                    {
                        x.SetFromAndToValue(0m, 0m, null);
                        x.IsReadOnly = false;
                    });
                }
            }
        }

        /// <summary>
        /// Copies the conditions already stored on the entity for the current PstId into the
        /// matching rows without calling any service, and keeps each TtvId. Rows with no saved
        /// match are left untouched.
        /// </summary>
        public void SetConditionValues()
        {
            // The filtered Any acts as the guard. If the entity only holds conditions for other
            // PstId values, nothing changes.
            if (Entity != null && Entity.CBMTaskConditions != null && Entity.CBMTaskConditions.Any(x=>x.PstId == PstId))
            {
                foreach (var condition in Entity.CBMTaskConditions.Where(x=>x.PstId == PstId).ToList())
                {
                    if (CBMStandardList != null && CBMStandardList.Any())
                    {
                        var cbmTaskCondition = CBMStandardList.Where(x => x.TcmId == condition.TcmId)
                            .FirstOrDefault();
                        if (cbmTaskCondition != null)
                        {
                            cbmTaskCondition.SetFromAndToValue(condition.FromValue, condition.ToValue, condition.TtvId);
                            cbmTaskCondition.IsReadOnly = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// To set the cbm task conditions
        /// </summary>
        /// <param name="editedStandrds"></param>
        private void SetEditedStandards(SpecialisedObservableCollection<CBMTaskConditionViewModel> editedStandrds)
        {
            // Writing the backing field and then raising both notifications shows "User Defined"
            // without going through the SelectedStandardId setter.
            _selectedStandardId = "User Defined";
            this.RaisePropertyChanged(() => SelectedStandardId);
            RaiseSelectedStandardIdChanged();
            // Edited values are copied by TcmId. The read-only flag is not changed, and rows
            // missing from the edited set keep their values.
            if (CBMStandardList != null && CBMStandardList.Any())
            {
                if (editedStandrds != null && editedStandrds.Any())
                {
                    foreach (var item in editedStandrds)
                    {
                        var cbmTaskCondition = CBMStandardList.Where(x => x.TcmId == item.TcmId)
                            .FirstOrDefault();
                        if (cbmTaskCondition != null)
                        {
                            cbmTaskCondition.SetFromAndToValue(item.FromValue, item.ToValue, item.TtvId);
                        }
                    }
                }
            }
            // The task is marked dirty even when the list is empty or no row matched.
            AddIsDirty();
            RaiseValuesChanged();
        }

        #endregion

        #region Vibration Analysis

        /// <summary>
        /// To Set the vibration analysis data
        /// </summary>
        private void SetVibrationAnalysisData()
        {
            // Each call replaces VibrationList with a new collection. Toggling a parameter's
            // checked value marks the task dirty through MakeScheduletaskDirty.
            VibrationList = new JobsMaintainerVibrationParamterAddEditCollection(NavigationContext, false)
            {
                ParamterCheckedValueChanged = MakeScheduletaskDirty
            };
            // When the entity has no parameter values, this stays empty and SetVibrationList is
            // not called, so the new collection stays empty.
            List<List<CBMTaskParameterValue>> vibrationList = new List<List<CBMTaskParameterValue>>();
            if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any())
            {
                vibrationList = new List<List<CBMTaskParameterValue>>();
                var localvalue = Entity.CBMTaskParameterValue.ToList();
                // Rows are grouped by the Section and SectionNumber pair. For example, rows with
                // (A,1), (A,1) and (A,2) give two inner lists, of two rows and one row, in order
                // of first appearance.
                var vibrationListGroups = localvalue.GroupBy(x => new { x.Section, x.SectionNumber }).ToList();
                foreach (var group in vibrationListGroups)
                {
                    vibrationList.Add(group.ToList());
                }

                VibrationList.SetVibrationList(vibrationList);
            }

            // With no PttId but a saved PstId, the label is "User Defined". Otherwise it is PttId,
            // which is null when both are missing.
            _selectedStandardId =
                PttId == null && !string.IsNullOrWhiteSpace(PstId)
                ? "User Defined"
                : PttId;
            this.RaisePropertyChanged(() => SelectedStandardId);
            RaiseSelectedStandardIdChanged();
        }

        #endregion

        /// <summary>
        /// Check whether we can show the image
        /// </summary>
        /// <returns></returns>
        private bool CanDownloadImage()
        {
            // Requires an image that is already loaded and a task id.
            return ComponentImageSource != null && !string.IsNullOrWhiteSpace(PstId);
        }

        /// <summary>
        /// To download the image
        /// </summary>
        private void DownloadImage()
        {
            // The task is discarded, so any exception thrown by ViewDocument is not observed here.
            _ = ViewDocument();
        }

        private void EditImage()
        {
            // PtrId is the same value that RegisterMessengers uses as the messenger token.
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateImageEditorView(NavigationContext,
                ComponentImageSource,PtrId, null, true);
        }

        /// <summary>
        /// To view the document
        /// </summary>
        /// <returns></returns>
        private async Task ViewDocument()
        {
            if (CanDownloadImage())
            {
                // Stays null when there is no previous image id or the download is cancelled. In
                // that case nothing is opened and no alert is shown.
                string documentPath = null;
                if (!string.IsNullOrWhiteSpace(PreviousImageEttId))
                {
                    AddIsBusy();
                    var request = new CloudDocumentDownloadRequest
                    {
                        Identifier = PreviousImageEttId,
                        DocumentCategory = DocumentCategory.AIMSCloud,
                        DocumentFileType = DocumentFileType.MSS
                    };

                    // A fresh cancellation token replaces the current one for this download.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    // Cleanup runs first because CreateProgress only builds an indicator when
                    // Progress is null. The download call itself receives its own new
                    // ProgressIndicator.
                    CleanupProgess();
                    CreateProgress();
                    try
                    {
                        // Uses the AIMSCloud category and the MSS file type, whereas GetCbmImage
                        // fetches the same EttId as a JobImage.
                        documentPath = await VMService.DataService.DocumentService.GetCloudEntityDocument(request,new ProgressIndicator(),cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    // Process.Start with a file path opens the file in its associated application.
                    if (File.Exists(documentPath))
                    {
                        System.Diagnostics.Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Critical,
                            "Cannot view document. File does not exist.");
                    }
                }
            }
        }

        /// <summary>
        /// Unhooks the handler before dropping the reference, so the old indicator no longer calls
        /// back into this view model.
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
        /// Does nothing when an indicator already exists, so calling it twice never attaches the
        /// handler twice.
        /// </summary>
        private void CreateProgress()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// The indicator removes itself once it reports completion.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Specify an image from a file and open it in the image editor
        /// </summary>
        private void AddImage()
        {
            //Create an instance of the open file dialog
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog
            {
                // Set title and filter for file extension
                Title = "Select an image.",
                Filter =
                    "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png|All supported graphics (*.jpg;*.jpeg;*.png;*.gif)|*.jpg;*.jpeg;*.png;*.gif"
            };
            // Call the ShowDialog method to show the dialog box.
            bool? userClickedOk = openFileDialog.ShowDialog();

            // Process input if the user clicked OK.
            if (userClickedOk == true)
            {
                // The extension is checked again after the dialog closes, because the dialog
                // filter can be bypassed by typing a name.
                if (openFileDialog.FileName != null)
                {
                    string[] extensions =
                        {
                            "*.jpg",
                            "*.jpeg",
                            "*.png",
                            "*.gif",
                            "*.bmp"
                        };
                    var fileExtension = Path.GetExtension(openFileDialog.FileName);
                    // Lowercasing turns ".PNG" into "*.png", so the match ignores case. ".bmp" is
                    // accepted here though the dialog filter does not offer it, and a file with no
                    // extension gives "*" and is rejected.
                    if (extensions.Any(s =>
                        s.Equals($"*{fileExtension.ToLower()}")))
                    {
                        long length = new FileInfo(openFileDialog.FileName).Length;

                        // Empty files are rejected first, then names longer than 30 characters
                        // including the extension. For example, a 27-character name plus ".png" is
                        // 31 characters and is rejected.
                        if (length == 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Critical,
                                "Logo file size has to be greater than zero byte");
                        }
                        else if (Path.GetFileName(openFileDialog.FileName).Length > 30)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Critical,
                                "Maximum logo file name length (with file extension) allowed is 30 characters.");
                        }
                        else
                        {
                            // The chosen file is handed to the image editor under PtrId, and the
                            // edited result comes back through the messenger handlers.
                            ImageSource selectedImage = new BitmapImage(new Uri(openFileDialog.FileName));
                            VMService.ModuleNavigationService.PlannedMaintenance.NavigateImageEditorView(NavigationContext,
                                selectedImage, PtrId, null, true);
                            // SafeFileName holds only the file name without its folder. It is
                            // stored as the image name after navigation has started.
                            _componentImageName = openFileDialog.SafeFileName;
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Critical, "Invalid file selected");
                    }
                }
            }
        }

        /// <summary>
        /// To get the image of the component
        /// </summary>
        /// <returns></returns>
        public async Task GetCbmImage()
        {
            // Only the first call fetches anything. Later calls just re-raise the notification for
            // the current image and refresh the commands.
            if (_isInitialImageLoad)
            {
                if (!string.IsNullOrWhiteSpace(PstId))
                {
                    var cancelToken = GetCurrentCancellationToken();
                    AddIsBusy();
                    try
                    {
                        // Looks up the documents filed under this task in the condition-based
                        // monitoring submodule. Only the first document is kept as the previous
                        // image.
                        var documents = await VMService.DataService.SSMarineDocumentAPI.GetDocumentDetails(new DocumentDetailRequest
                        {
                            SourceId = PstId,
                            SsmId = SubModule.ConditionBasedMonitoring.GetKeyValue()
                        }, cancelToken);
                        if (documents != null && documents.Any())
                        {
                            PreviousComponentImage = documents.FirstOrDefault();
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // If no document was found, the previous-image fields stay unchanged and no
                    // download happens.
                    if (PreviousComponentImage != null)
                    {
                        PreviousImageId = PreviousComponentImage.DatId;
                        PreviousImageEttId = PreviousComponentImage.EttId;
                        _componentImageName = PreviousComponentImage.Title;

                        // The file type is chosen by comparing the extension of CloudFileName, dot
                        // included, with each DocumentFileType key. With no match, FirstOrDefault
                        // gives the enum's default value.
                        var request = new CloudDocumentDownloadRequest
                        {
                            Identifier = PreviousComponentImage.EttId,
                            DocumentCategory = DocumentCategory.JobImage,
                            DocumentFileType =
                                EnumsHelper.GetValues<DocumentFileType>()
                                    .Where(x => x.GetKeyValue() == Path.GetExtension(PreviousComponentImage.CloudFileName))
                                    .FirstOrDefault(),
                        };
                        AddIsBusy();
                        try
                        {
                            // Writes the backing field, so the change is only announced by the
                            // RaisePropertyChanged call at the end.
                            _componentImageSource = await VMService.DataService.DocumentService.GetCloudImageEntityDocument(request,cancelToken);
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

                // Cleared even when PstId is blank or a call was cancelled, so later calls never
                // retry the fetch.
                _isInitialImageLoad = false;
            }

            this.RaisePropertyChanged(() => ComponentImageSource);
            RaiseCommandChanges();
        }

        /// <summary>
        /// To set the conditional jobs
        /// </summary>
        /// <param name="cBMStandardList">The cbm standard list to be linked with conditional job criteria viewmodel</param>
        public void SetConditionalTriggers(SpecialisedObservableCollection<CBMTaskConditionViewModel> cBMStandardList)
        {
            // Created once and reused on later calls.
            if (ConditionJobList == null)
            {
                ConditionJobList = new ConditionalJobsMaintainerAddEditViewModel(NavigationContext);
            }

            // The handler is attached only while none is set, so repeated calls do not subscribe
            // twice.
            if (ConditionJobList.ConditionalValuesChanged == null)
            {
                ConditionJobList.ConditionalValuesChanged += MakeScheduletaskDirty;
            }

            // Fills only an empty collection, which prevents duplicate rows on repeated calls. It
            // passes the current JobList, which GetJobList fills.
            if (Entity != null && Entity.CBMConditionalTriggerJob != null && Entity.CBMConditionalTriggerJob.Any() &&
                !ConditionJobList.Any())
            {
                ConditionJobList.SetData(Entity.CBMConditionalTriggerJob, JobList, cBMStandardList);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// To Refresh the data
        /// </summary>
        public void Refresh()
        {
            // Runs once per instance, and _isLoaded is set after the first refresh.
            if (!_isLoaded)
            {
                if (Items == null)
                {
                    Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters());
                    // Subscribed once, when the collection is created.
                    Items.OnRefreshComplete += RaiseRefreshComplete;
                }

                if (Items != null && Items.Parameters != null)
                {
                    Items.Parameters.VesselId = _vesselId;
                    Items.Parameters.SourceId = PstId;
                    // Defect inspection allows up to three image uploads as job images. Vibration
                    // condition allows no uploads and shows procedure documents. Other task types
                    // keep the default parameters.
                    if (_cbmTaskId == ConditionBasedMonitoringParameters.DefectInspection.GetKeyValue())
                    {
                        Items.Parameters.FileFilter =
                            "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png";
                        Items.Parameters.MaxUploadFileCount = 3;
                        Items.Parameters.DocumentSubModule = SubModule.ConditionBasedMonitoring;
                        Items.Parameters.Category = DocumentCategory.JobImage;
                        Items.Parameters.EtxId = "GLAS00000085";
                    }
                    else if (_cbmTaskId == ConditionBasedMonitoringParameters.VibrationCondition.GetKeyValue())
                    {
                        Items.Parameters.FileFilter = null;
                        Items.Parameters.MaxUploadFileCount = 0;
                        Items.Parameters.DocumentSubModule = SubModule.Procedure;
                        Items.Parameters.Category = DocumentCategory.ProcedureTaskDocuments;
                        Items.Parameters.EtxId = "GLAS00000093";
                    }
                }

                // Refresh runs only after the parameters are set, so the query uses this task's
                // vessel and source ids.
                Items.Refresh();
                _isLoaded = true;
                // Vibration data is loaded only for vibration condition tasks, and only on this
                // first refresh.
                if (_cbmTaskId == ConditionBasedMonitoringParameters.VibrationCondition.GetKeyValue())
                {
                    SetVibrationDetails();
                }
            }
        }

        /// <summary>
        /// Loads the vibration groups and then reapplies the same "User Defined" or PttId label
        /// rule.
        /// </summary>
        private void SetVibrationDetails()
        {
            SetVibrationAnalysisData();
            _selectedStandardId =
                PttId == null && !string.IsNullOrWhiteSpace(PstId)
                    ? "User Defined"
                    : PttId;
            this.RaisePropertyChanged(() => SelectedStandardId);
            RaiseSelectedStandardIdChanged();
        }

        /// <summary>
        /// To Raise the refresh complete
        /// </summary>
        private void RaiseRefreshComplete()
        {
            // Called after each refresh. The null checks attach each handler only once, whatever
            // the number of refreshes.
            if (Items != null)
            {
                if (Items.OnDocumentCollectionChanged == null)
                {
                    Items.OnDocumentCollectionChanged += RaiseCommandChanges;
                }

                if (Items.OnPropertyValuesChanged == null)
                {
                    Items.OnPropertyValuesChanged += RaiseValuesChanged;
                }
            }
        }

        #endregion

        #region Data actions

        /// <summary>
        /// To get the job list dependent on the cbm type and the jobs available to the particular component
        /// </summary>
        public async Task GetJobList()
        {
            // Runs once. The flag is set even when PtrId is blank or the call is cancelled, so no
            // retry follows.
            if (!_isJobListLoaded)
            {
                if (JobList == null)
                {
                    JobList = new SpecialisedObservableCollection<JobsToTriggerViewModel>();
                }

                //Get job list
                List<JobsToTrigger> result = null;
                if (!string.IsNullOrWhiteSpace(PtrId))
                {
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.VesselServiceCoreAPI.GetScheduleTaskByComponent(
                            new GetScheduleTaskByComponentRequest
                            {
                                ComponentId = PtrId,
                                JobId = PstId
                            },
                            GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // The old entries are cleaned up before adding. A cancelled call leaves result
                    // null, so the list stays empty after cleanup.
                    JobList.Cleanup();
                    if (result != null)
                    {
                        // Each returned job is wrapped in its own view model that shares this
                        // navigation context.
                        JobList.AddRange(result.Select(x =>
                            new JobsToTriggerViewModel(x, NavigationContext)));
                    }
                }

                _isJobListLoaded = true;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Register messengers
        /// </summary>
        private void RegisterMessengers()
        {
            // All three registrations use PtrId as the token, so only messages sent with that same
            // token and payload type reach these handlers.
            Messenger.Default.Register<string>(this, PtrId, SetImageLocation);
            Messenger.Default.Register<ImageSource>(this, PtrId, SetImage);
            Messenger.Default.Register<SpecialisedObservableCollection<CBMTaskConditionViewModel>>(this, PtrId,
                SetEditedStandards);
        }

        /// <summary>
        /// To set the image location
        /// </summary>
        /// <param name="filePath"></param>
        private void SetImageLocation(string filePath)
        {
            // A previously stored image file is deleted from disk before the new path replaces it,
            // and the displayed image is cleared first.
            if (!string.IsNullOrWhiteSpace(ImagePath))
            {
                ComponentImageSource = null;
                if (File.Exists(ImagePath))
                {
                    File.Delete(ImagePath);
                }
            }

            ImagePath = filePath;
        }

        /// <summary>
        /// To set the image
        /// </summary>
        /// <param name="image"></param>
        private void SetImage(ImageSource image)
        {
            // Refreshing the commands updates, among others, whether the image can be downloaded,
            // which depends on this value.
            ComponentImageSource = image;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Shared callback for vibration parameter and conditional job changes. It marks the task
        /// dirty and notifies listeners.
        /// </summary>
        private void MakeScheduletaskDirty()
        {
            AddIsDirty();
            RaiseValuesChanged();
        }

        /// <summary>
        /// Does nothing when no listener is attached.
        /// </summary>
        private void RaiseValuesChanged()
        {
            if (ValuesChanged != null)
            {
                ValuesChanged();
            }
        }

        //To determine the schedule task
        private void CheckScheduleTaskType()
        {
            //To check whether component is cbm task or not
            _isCbmTask = !string.IsNullOrWhiteSpace(_cbmTaskId);
            //Check is oil job
            _isAnOilJob =
                    _cbmTaskId == ConditionBasedMonitoringParameters.OilCleannessAnalysis.GetKeyValue() ||
                    _cbmTaskId == ConditionBasedMonitoringParameters.OilConditionAnalysis.GetKeyValue();
        }

        /// <summary>
        /// An empty string means the value is valid. The analysing company is required only when
        /// _isAnOilJob is set, which CheckScheduleTaskType computes from _cbmTaskId.
        /// </summary>
        private void CreateFluidAnalysisValidations()
        {
            AddPropertyValidation(() => SelectedOilSourceId, OilSourceValidation);
            AddPropertyValidation(() => SelectedAnalyseCompanyId,
                () => !_isAnOilJob || !string.IsNullOrWhiteSpace(SelectedAnalyseCompanyId)
                    ? string.Empty
                    : "Analyse by company cannot be blank.");
            AddPropertyValidation(() => SelectedOilGrade, OilGradeValidation);
        }

        #endregion
    }
}

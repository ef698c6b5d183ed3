/*
 * Shows one PDF preview of a lineup letter template per crew member, with its tag placeholders
 * filled from the server. Refresh resets the state and runs three loads at once: the lineup
 * summary, the tag values for every crew service id, and a download of the template to a shared
 * local folder. Once all three finish, and if the load was not cancelled, it steps to the first
 * crew member. Next and Previous move an index through the crew list, and each selection builds
 * that member's PDF or reuses its cached copy. Cleanup deletes the downloaded template and every
 * generated PDF.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Spire.Doc.Documents;
using Spire.Doc;
using Spire.Pdf.Graphics;
using Path = System.IO.Path;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class CrewLetterTemplatePreviewViewModel : BaseNavigationViewModel
    {
        #region LoadFolder

        private static string _documentLoadFolder; // holds path of folder the templates are loaded into.
        private static DocStoreConfig _config; // holds config information

        #endregion

        public CrewLetterTemplatePreviewViewModel() : base("", "", new ResourceIcon(""))
        {

        }

        #region static constructor

        /// <summary>
        /// Runs once, before the first use of the type, so every instance shares one load folder:
        /// the local directory, then the config's temp folder, then its subfolder.
        /// </summary>
        static CrewLetterTemplatePreviewViewModel()
        {
            _config = new DocStoreConfig("Crew Letter Templates");
            _documentLoadFolder = System.IO.Path.Combine(
                Directories.GetLocalDirectory(),
                _config.TempFolderName,
                _config.SubFolderName);
            // A static constructor has no instance, so the logger is resolved through the service
            // locator instead of this.VMService.
            var logger = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IViewModelService>().LoggerService;
            Directories.EnsureDirectoryExists(_documentLoadFolder, logger);
        }

        #endregion

        #region attributes

        /// <summary>
        /// Per-load state. All of it is replaced or reset by Refresh and released by Cleanup.
        /// </summary>
        private LineupGenerateDocumentParameter _parameter = null;
        private List<CrewListDetailViewModel> _crewDetails = null;
        private List<CrewFormTemplateTagsResponse> _tagsValues = null;
        /// <summary>
        /// Maps a crew service id to the path of the PDF already generated for it, so each member's
        /// PDF is built at most once per load.
        /// </summary>
        private Dictionary<string, string> _generatedFileCache = new Dictionary<string, string>();
        /// <summary>
        /// -1 means no crew member is selected yet. The first Next moves it to 0.
        /// </summary>
        private int _currentSelectedIndex = -1;
        /// <summary>
        /// Index of the last crew member, or -1 when there is none, which keeps both navigation
        /// commands disabled.
        /// </summary>
        private int _maxIndex = -1;
        private string _templateFilePath = null;

        #endregion

        #region overridden methods

        /// <summary>
        /// Cancels any load still running from an earlier Refresh, so that load's results are
        /// thrown away when it returns.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.GetCurrentCancellationToken();
            _currentSelectedIndex = -1;
            _generatedFileCache = new Dictionary<string, string>();
            _parameter = parameter as LineupGenerateDocumentParameter;
            if (_parameter != null)
            {
                this.Title = "Preview " + _parameter.Title;
                // Records only count when they are a non-empty List<CrewListDetail>. In any other
                // case _crewDetails keeps whatever it held before.
                List<CrewListDetail> list = _parameter.LineupCrewRecords as List<CrewListDetail>;
                if (list != null && list.Any())
                {
                    _crewDetails = list.Select(x => new CrewListDetailViewModel(x, this.NavigationContext)).ToList();
                    // TotalItemsCount has no setter, so its change must be raised here by hand.
                    this.RaisePropertyChanged(() => this.TotalItemsCount);
                }
                // With 3 crew members: Count 3 gives _maxIndex 2. With no list: 0 - 1 gives -1.
                _maxIndex = (_crewDetails == null ? 0 : _crewDetails.Count) - 1;
                CrewFormTemplateTagsRequest request = new CrewFormTemplateTagsRequest
                {
                    LineupId = _parameter.CrewLineUpId,
                    TemplateTypeId = _parameter.FttId
                };
                if (_crewDetails != null && _crewDetails.Any())
                {
                    // Asks for tag values for each crew member's service id. The response is later
                    // filtered per member by Identifier.
                    request.SetIds = _crewDetails.Select(x => x.CrewServiceId).ToList();
                }
                // The three loads run at the same time. Each one catches its own cancellation, so
                // WhenAll still completes when the token is cancelled.
                var taskList = new Task[] {
                                    this.FetchLineupSummaryDetailsAsync(_parameter.CrewLineUpId, token),
                                    this.FetchFormTagDetailsAsync(request, token),
                                    this.DownloadTemplateAsync(_parameter.DocumentFileName, token)
                            };
                await Task.WhenAll(taskList);
                if (token.IsCancellationRequested)
                {
                    return;
                }
                // Selects the first crew member, index -1 to 0, which generates its PDF from the
                // template and the tags loaded above.
                if (this.CanNext())
                {
                    this.Next();
                }
            }
        }

        /// <summary>
        /// The navigation commands are created lazily on first access, so each is checked for null
        /// before its can-execute state is re-raised.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_previousCommand != null)
            {
                _previousCommand.RaiseCanExecuteChanged();
            }
            if (_nextCommand != null)
            {
                _nextCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Skips the call when the lineup id is blank. A cancelled call leaves LineupSummaryDetails
        /// as it was.
        /// </summary>
        private async Task FetchLineupSummaryDetailsAsync(string lineupId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(lineupId))
            {
                this.AddIsBusy();
                try
                {
                    this.LineupSummaryDetails = await this.VMService.DataService.SSCrewingAPI.GetLineUpSummaryDetails(lineupId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        private async Task FetchFormTagDetailsAsync(CrewFormTemplateTagsRequest request, CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // Holds tags for all crew members together. SelectedCrewDetails picks out the ones
                // whose Identifier matches the selected member.
                this._tagsValues = await this.VMService.DataService.SSCrewingAPI.GetCrewFormTemplateTags(request, token);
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
        /// Picks a unique local target path for the template and downloads it, storing the returned
        /// path in _templateFilePath.
        /// </summary>
        private async Task DownloadTemplateAsync(string templateFileName, CancellationToken token)
        {
            CustomQueueRequest customQueue = null;
            if (Directories.EnsureDirectoryExists(_documentLoadFolder, this.VMService.LoggerService))
            {
                // Name is the cleaned file name, then a timestamp, then the original extension,
                // and GetAvailableFilePath then adjusts it to a free path. If the folder cannot be
                // ensured, customQueue stays null and the download gets no target.
                string fileName = templateFileName.AsFilePath().RemoveInvalidChars()
                    + DateTime.Now.ToString("ddMMyyyyHHssfffff")
                    + templateFileName.AsFilePath().GetFileExtension();
                string saveFilePath = System.IO.Path.Combine(_documentLoadFolder, fileName);
                saveFilePath = saveFilePath.AsFilePath().GetAvailableFilePath();
                customQueue = new CustomQueueRequest
                {
                    FilePath = saveFilePath,
                    HideDownloadedDocumentOnUI = true
                };
            }
            // Cleared first, so a cancelled download leaves no path pointing at an earlier load's
            // file.
            this._templateFilePath = null;
            this.AddIsBusy();
            try
            {
                this._templateFilePath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadCrewTemplate(templateFileName, new ProgressIndicator(), customQueue, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private void UpdateSelectedCrewDetailNumber()
        {
            // Converts the 0-based index into the 1-based number shown to the user: index 0
            // displays as 1.
            SelectedCrewDetailNumber = _currentSelectedIndex + 1;
        }

        /// <summary>
        /// Returns the cached PDF path for setId if there is one. Otherwise it loads the template,
        /// replaces each tag name with its value (case-sensitive, whole word, null becomes empty),
        /// saves the result as a PDF under a new GUID name, and caches the path.
        /// </summary>
        private string GetGenerateTemplateFilePath(List<CrewFormTemplateTagsResponse> tagsValues, string setId)
        {
            if (_generatedFileCache != null && _generatedFileCache.ContainsKey(setId))
            {
                return _generatedFileCache[setId];
            }
            else
            {
                Document document = new Document();
                try
                {
                    // A failed load is ignored, and the remaining steps run on the empty new
                    // document.
                    document.LoadFromFile(this._templateFilePath);
                }
                catch { }
                foreach (CrewFormTemplateTagsResponse tag in tagsValues)
                {
                    document.Replace(tag.FormFieldName, tag.FormFieldValue == null ? string.Empty : tag.FormFieldValue, true, true);
                }
                string path = Path.Combine(_documentLoadFolder, Guid.NewGuid().ToString().AsFilePath().RemoveInvalidChars() + ".pdf");
                document.SaveToFile(path, FileFormat.PDF);
                document.Dispose();
                // Add cannot hit a duplicate key here, because the ContainsKey check above already
                // returned for a known setId.
                _generatedFileCache.Add(setId, path);
                return path;
            }
        }

        #endregion

        #region properties

        #region SelectedCrewDetailNumber

        public int SelectedCrewDetailNumber
        {
            get { return _selectedCrewDetailNumber; }
            set { this.Set(() => SelectedCrewDetailNumber, ref _selectedCrewDetailNumber, value); }
        }
        private int _selectedCrewDetailNumber;

        #endregion

        #region TotalItemsCount

        public int TotalItemsCount
        {
            get
            {
                return this._crewDetails == null ? 0 : this._crewDetails.Count;
            }
        }

        #endregion

        #region LineupSummaryDetails

        public LineupSummaryDetails LineupSummaryDetails
        {
            get { return _lineupSummaryDetails; }
            set { this.Set(() => LineupSummaryDetails, ref _lineupSummaryDetails, value); }
        }
        private LineupSummaryDetails _lineupSummaryDetails;

        #endregion

        #region SelectedCrewDetails

        /// <summary>
        /// Set returns true only when the value actually changes. Assigning the same member again,
        /// or null, takes the else branch and clears the PDF path and email.
        /// </summary>
        public CrewListDetailViewModel SelectedCrewDetails
        {
            get { return _selectedCrewDetails; }
            set
            {
                bool updated = false;
                if (this.Set(() => SelectedCrewDetails, ref _selectedCrewDetails, value))
                {
                    updated = true;
                }
                if (updated && value != null)
                {
                    // Generating the PDF here means navigation blocks the caller while the
                    // document is built on first visit.
                    PdfDocumentPath = GetGenerateTemplateFilePath(this._tagsValues.Where(t => t.Identifier == value.CrewServiceId).ToList(), value.CrewServiceId);
                }
                else
                {
                    SelectedCrewCrewPrimaryEmailAdd = null;
                    PdfDocumentPath = null;
                }
            }
        }
        private CrewListDetailViewModel _selectedCrewDetails;

        #endregion

        #region SelectedCrewCrewPrimaryEmailAdd

        public string SelectedCrewCrewPrimaryEmailAdd
        {
            get { return _selectedCrewCrewPrimaryEmailAdd; }
            set { this.Set(() => SelectedCrewCrewPrimaryEmailAdd, ref _selectedCrewCrewPrimaryEmailAdd, value); }
        }
        private string _selectedCrewCrewPrimaryEmailAdd;

        #endregion

        #region PdfDocumentPath

        public string PdfDocumentPath
        {
            get { return _PdfDocumentPath; }
            set { this.Set(() => PdfDocumentPath, ref _PdfDocumentPath, value); }
        }
        private string _PdfDocumentPath;

        #endregion

        #endregion

        #region commands

        #region NextCommand

        public RelayCommand NextCommand
        {
            get
            {
                if (_nextCommand == null)
                {
                    _nextCommand = new RelayCommand(Next, CanNext);
                }
                return _nextCommand;
            }
        }
        private RelayCommand _nextCommand;
        /// <summary>
        /// Enabled while a later member exists. With 3 members, index 2 is not below _maxIndex 2,
        /// so the command turns off.
        /// </summary>
        private bool CanNext()
        {
            return _currentSelectedIndex < _maxIndex;
        }
        private void Next()
        {
            // Order matters here: the index moves first, then the displayed number, then the
            // selection (which builds the PDF), and only then are both commands re-evaluated
            // against the new index.
            _currentSelectedIndex++;
            UpdateSelectedCrewDetailNumber();
            SelectedCrewDetails = _crewDetails[_currentSelectedIndex];
            RaiseCommandChanges();
        }

        #endregion

        #region PreviousCommand

        public RelayCommand PreviousCommand
        {
            get
            {
                if (_previousCommand == null)
                {
                    _previousCommand = new RelayCommand(Previous, CanPrevious);
                }
                return _previousCommand;
            }
        }
        private RelayCommand _previousCommand;

        /// <summary>
        /// Disabled at index 0 and at -1, so Previous never indexes below the start of the list.
        /// </summary>
        private bool CanPrevious()
        {
            return _currentSelectedIndex > 0;
        }
        private void Previous()
        {
            _currentSelectedIndex--;
            UpdateSelectedCrewDetailNumber();
            SelectedCrewDetails = _crewDetails[_currentSelectedIndex];
            RaiseCommandChanges();
        }

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Cleans up the crew view models, then deletes the downloaded template and each cached PDF
        /// that still exists on disk, before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            this.LineupSummaryDetails = null;
            this._parameter = null;
            this._previousCommand = null;
            this._nextCommand = null;
            this._selectedCrewDetails = null;
            if (this._crewDetails != null)
            {
                this._crewDetails.ForEach(x => x.Cleanup());
                this._crewDetails = null;
            }
            if (!string.IsNullOrWhiteSpace(_templateFilePath) && File.Exists(_templateFilePath))
            {
                File.Delete(_templateFilePath);
            }
            if (_generatedFileCache != null)
            {
                _generatedFileCache.Values.ToList().ForEach(path =>
                {
                    if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
                    {
                        File.Delete(path);
                    }
                });
                _generatedFileCache.Clear();
                _generatedFileCache = null;
            }
            base.Cleanup();
        }

        #endregion

    }
}

/*
 * Shows the modules a document file is linked to, together with details of its last published
 * version. RefreshAsync takes the file id, folder name and criticality from the parameter. It then
 * runs two server requests in parallel under the same cancellation token. One fills
 * LinkedModulesList and selects its first entry, which loads that module's detail listing. The
 * other stores the published-version details and formats their file size into a readable string.
 * Each request adds and removes its own busy indicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    public class DocManLinkedModuleDetailsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by ExtractParameters; both server requests are keyed by it.
        /// </summary>
        private string _dmfId;

        private SpecialisedObservableCollection<DocManLinkedModuleResponseViewModel> _linkedModulesList;
        public SpecialisedObservableCollection<DocManLinkedModuleResponseViewModel> LinkedModulesList
        {
            get => _linkedModulesList;
            set => Set(() => LinkedModulesList, ref _linkedModulesList, value);
        }

        private DocManLinkedModuleResponseViewModel _selectedModule;
        public DocManLinkedModuleResponseViewModel SelectedModule
        {
            get => _selectedModule;
            set
            {
                // Set returns true only when the value actually changes, so re-selecting the same
                // module does not reload its details.
                if (Set(() => SelectedModule, ref _selectedModule, value))
                {
                    OnSelectedModuleChanged();
                }
            }
        }

        private DocumentManagerFileCommentRequest _publishedFileDetails;
        public DocumentManagerFileCommentRequest PublishedFileDetails
        {
            get => _publishedFileDetails;
            set => Set(() => PublishedFileDetails, ref _publishedFileDetails, value);
        }

        private string _parentFolder;
        public string ParentFolder
        {
            get => _parentFolder;
            set => Set(() => ParentFolder, ref _parentFolder, value);
        }

        private string _criticality;
        public string Criticality
        {
            get => _criticality;
            set => Set(() => Criticality, ref _criticality, value);
        }

        private string _convertedFileSizeDisplay;
        public string ConvertedFileSizeDisplay
        {
            get => _convertedFileSizeDisplay;
            set => Set(() => ConvertedFileSizeDisplay, ref _convertedFileSizeDisplay, value);
        }

        public DocManLinkedModuleDetailsDialogViewModel()
            : base("Linked Modules", "Linked Modules", null)
        {
        }

        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            CancellationToken token = GetCurrentCancellationToken();
            // Cancellation inside either request is swallowed so WhenAll can complete; other
            // exceptions propagate out of RefreshAsync.
            await Task.WhenAll(GetLinkedModuleDetails(token)
                ,GetLastPublishedFileVersionDetailsAsync(token));
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                var param = (DocumentManagerParameter)parameter;
                _dmfId = param.DMFId;
                ParentFolder = param.FolderName;
                Criticality = param.Criticality;
            }
        }

        /// <summary>
        /// A cancelled, null or empty result leaves the existing list and selection untouched.
        /// </summary>
        private async Task GetLinkedModuleDetails(CancellationToken token)
        {
            AddIsBusy();
            List<DocManLinkedModuleResponse> response = new List<DocManLinkedModuleResponse>();
            try
            {
                response = await VMService.DataService.DocumentManagerCoreAPI.GetDocManLinkedModules(_dmfId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                LinkedModulesList = new SpecialisedObservableCollection<DocManLinkedModuleResponseViewModel>(NavigationContext
                    , response.Select(x => new DocManLinkedModuleResponseViewModel(x, NavigationContext, true, _dmfId)));
                // Selecting the first entry goes through the SelectedModule setter and so triggers
                // OnSelectedModuleChanged.
                SelectedModule = LinkedModulesList.FirstOrDefault();
            }
        }

        private async Task GetLastPublishedFileVersionDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            DocumentManagerFileCommentRequest response = null;
            try
            {
                response = await VMService.DataService.DocumentManagerAPI.GetLastPublishedFileVersionDetails(_dmfId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or null result keeps the previous details and size text.
            if (response != null)
            {
                PublishedFileDetails = response;
                SetFileSize();
            }
        }

        /// <summary>
        /// Divides by 1024 while the value is above 1024, stepping the unit up and stopping at
        /// Exabyte. Example: 5,242,880 bytes becomes 5,120 Kilobyte, then 5 Megabyte, shown as
        /// "5.00" plus the Megabyte key value. Exactly 1024 stays in bytes, because the test is
        /// strictly greater than. The en-US culture fixes the comma grouping and the decimal point
        /// regardless of the user's culture.
        /// </summary>
        private void SetFileSize()
        {
            if (PublishedFileDetails != null && PublishedFileDetails.FileSize.HasValue)
            {
                decimal fileSize = PublishedFileDetails.FileSize.Value;
                FileSizeUnits unit = FileSizeUnits.Byte;
                while (fileSize > 1024 && unit != FileSizeUnits.Exabyte)
                {
                    fileSize = ConvertToUpperFileSizeUnit(fileSize);
                    unit = GetUpperFileSizeUnit(unit);
                    continue;
                }
                string convertedValue = EnumsHelper.GetKeyValue(unit);
                _convertedFileSizeDisplay = fileSize.ToString("N2", System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) + " " + convertedValue;
                // The backing field is written directly, so the change notification is raised by
                // hand.
                RaisePropertyChanged(() => ConvertedFileSizeDisplay);
            }
        }

        /// <summary>
        /// Exabyte maps to itself and unknown values are returned unchanged, so repeated calls
        /// never step past the largest unit.
        /// </summary>
        private FileSizeUnits GetUpperFileSizeUnit(FileSizeUnits source)
        {
            switch (source)
            {
                case FileSizeUnits.Byte:
                    return FileSizeUnits.Kilobyte;
                case FileSizeUnits.Kilobyte:
                    return FileSizeUnits.Megabyte;
                case FileSizeUnits.Megabyte:
                    return FileSizeUnits.Gigabyte;
                case FileSizeUnits.Gigabyte:
                    return FileSizeUnits.Terabyte;
                case FileSizeUnits.Terabyte:
                    return FileSizeUnits.Petabyte;
                case FileSizeUnits.Petabyte:
                    return FileSizeUnits.Exabyte;
                case FileSizeUnits.Exabyte:
                    return FileSizeUnits.Exabyte;
                default:
                    return source;
            }
        }

        private decimal ConvertToUpperFileSizeUnit(decimal fileSize)
        {
            return fileSize / 1024;
        }

        /// <summary>
        /// Details load only for a module with a non-blank SsmId, fire-and-forget, so the selection
        /// change does not wait for them.
        /// </summary>
        private void OnSelectedModuleChanged()
        {
            if (SelectedModule != null && !String.IsNullOrWhiteSpace(SelectedModule.SsmId))
            {
                _ = SelectedModule.LoadLinkedModuleDetailListing();
            }
        }

        /// <summary>
        /// Releases the list, the selected module and the published details; base.Cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (_linkedModulesList != null)
            {
                _linkedModulesList.Cleanup();
                _linkedModulesList = null;
            }
            if (_selectedModule != null)
            {
                _selectedModule.Cleanup();
                _selectedModule = null;
            }
            if (_publishedFileDetails != null)
            {
                _publishedFileDetails = null;
            }
            base.Cleanup();
        }
    }
}

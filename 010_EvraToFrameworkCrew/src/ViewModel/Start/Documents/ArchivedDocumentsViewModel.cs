using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using static EvraTo.Framework.Common.Constant;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// ArchiveDocumentsViewModel is contains the view model method for Archive Document View.
    /// </summary>
    public class ArchivedDocumentsViewModel : BaseViewModel
    {
        #region Private Properties

        /// <summary>
        /// Private property of ArchiveDocumentCollectionViewModel
        /// </summary>
        private ArchivedDocumentCollectionViewModel _archivedDocumentList;

        /// <summary>
        /// Private property of IsActive.
        /// </summary>        
        private bool _isActive;

        /// <summary>
        /// Private property of _exportAndMergeDocumentsCommand
        /// </summary>
        private RelayCommand _exportAndMergeDocumentsCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets one ArchivedDocumentList.
        /// </summary>
        /// <value>
        /// The ArchiveDocumentList.
        /// </value>
        public ArchivedDocumentCollectionViewModel ArchivedDocumentList
        {
            get
            {
                return _archivedDocumentList;
            }

            set
            {
                Set(() => ArchivedDocumentList, ref _archivedDocumentList, value);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the ViewModel is active
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }

            set
            {
                // Set returns true only on a real change, so the list is updated once per change
                // and only if it exists.
                if (Set(() => IsActive, ref _isActive, value))
                {
                    if (ArchivedDocumentList != null)
                    {
                        ArchivedDocumentList.IsActive = value;
                    }
                }
            }
        }
        #endregion

        #region Command Properties
        /// <summary>
        /// Gets or sets AddDocumentCommand.
        /// </summary>
        public RelayCommand AddDocumentCommand => ArchivedDocumentList.AddCommand;


        /// <summary>
        /// Gets or sets EditDocumentCommand.
        /// </summary>
        public RelayCommand EditDocumentCommand => ArchivedDocumentList.EditCommand;


        /// <summary>
        /// Gets or sets ViewDocumentCommand.
        /// </summary>
        public RelayCommand ViewDocumentCommand => ArchivedDocumentList.ViewDocumentCommand;


        /// <summary>
        /// Gets or sets DeleteDocumentCommand.
        /// </summary>
        public RelayCommand DeleteDocumentCommand => ArchivedDocumentList.DeleteCommand;


        /// <summary>
        /// Gets or sets ArchiveDocumentCommand.
        /// </summary>
        public RelayCommand ArchiveDocumentCommand => ArchivedDocumentList.ArchiveDocumentCommand;


        /// <summary>
        /// Gets or sets UnarchiveDocumentCommand.
        /// </summary>
        public RelayCommand UnarchiveDocumentCommand => ArchivedDocumentList.UnarchiveDocumentCommand;
        /// <summary>
        /// Gets or sets ViewByGroupUpdatedCommand.
        /// </summary>
        public RelayCommand<bool> ViewByGroupUpdatedCommand => ArchivedDocumentList.ViewByGroupUpdatedCommand;
        /// <summary>
        /// Gets or sets CovidVaccineDetailsCommand
        /// </summary>
        public RelayCommand CovidVaccineDetailsCommand => ArchivedDocumentList.CovidVaccineDetailsCommand;
        /// <summary>
        /// Gets or sets ExportDocAndCertCommand
        /// </summary>
        public RelayCommand ExportDocAndCertCommand => ArchivedDocumentList.ExportDocAndCertCommand;

        /// <summary>
        /// Gets or sets ExportAndMergeDocumentsCommand.
        /// </summary>
        public RelayCommand ExportAndMergeDocumentsCommand
        {
            // This command is owned here rather than read from the list, so it is created on first
            // access and cleared in Cleanup.
            get { return _exportAndMergeDocumentsCommand ?? (_exportAndMergeDocumentsCommand = new RelayCommand(ExportAndMergeDocuments, CanExportAndMergeDocumentsCommand)); }
        }

        #endregion

        #region Constructor
        public ArchivedDocumentsViewModel(INavigationContext navigationContext, CrewWorkingList crewDetails)
            : base(navigationContext)
        {
            // The list starts with this view model's IsActive so both share the same activation
            // state.
            ArchivedDocumentList = new ArchivedDocumentCollectionViewModel(NavigationContext, crewDetails) { IsActive = IsActive };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArchivedDocumentsViewModel"/> class.
        /// </summary>
        public ArchivedDocumentsViewModel()
        {
            // The parameterless constructor is for the designer. At run time ArchivedDocumentList
            // stays null until Refresh creates it, and the list-backed commands read through it.
            if (IsInDesignMode)
            {
                ArchivedDocumentCollectionViewModel documentDataList = new ArchivedDocumentCollectionViewModel(NavigationContext, null);
                // The sample rows cover three dates relative to today. The first expires in 2
                // days. The second was issued 30 days ago and expired 25 days ago. The third is
                // issued 30 days from now and expires 95 days from now.
                documentDataList.Add(new CrewArchiveDocumentDetailsResponseViewModel
                {
                    CrdApprovedBy = "GLAS",
                    CrdExpiry = System.DateTime.Today.AddDays(2),
                    CrdNumber = "Num0001",
                    CrdCountry = "IND",
                    CrdIssued = System.DateTime.Today,
                    CrewDocumentType = new CrewDocumentTypeDetails { DocDesc = "Passport" },
                    CrewDocumentStatu = new CrewDocumentStatusDetials { DstDescription = "Held by seafarer" }
                });
                documentDataList.Add(new CrewArchiveDocumentDetailsResponseViewModel
                {
                    CrdApprovedBy = "GLAS",
                    CrdExpiry = System.DateTime.Today.AddDays(-25),
                    CrdNumber = "Num0002",
                    CrdCountry = "IND",
                    CrdIssued = System.DateTime.Today.AddDays(-30),
                    CrewDocumentType = new CrewDocumentTypeDetails { DocDesc = "Visa" },
                    CrewDocumentStatu = new CrewDocumentStatusDetials { DstDescription = "Held by seafarer" }
                });
                documentDataList.Add(new CrewArchiveDocumentDetailsResponseViewModel
                {
                    CrdApprovedBy = "GLAS",
                    CrdExpiry = System.DateTime.Today.AddDays(95),
                    CrdNumber = "Num0003",
                    CrdCountry = "IND",
                    CrdIssued = System.DateTime.Today.AddDays(30),
                    CrewDocumentType = new CrewDocumentTypeDetails { DocDesc = "Certificate" },
                    CrewDocumentStatu = new CrewDocumentStatusDetials { DstDescription = "Held by seafarer" }
                });
                ArchivedDocumentList = documentDataList;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Refresh the list when the user is loaded to page module
        /// </summary>
        /// <param name="parameter">
        /// parameter for refresh.
        /// </param>
        /// /// <param name="token">
        /// parameter for refresh.
        /// </param>
        public Task Refresh(BaseScrollItem<CrewWorkingList> parameter, CancellationToken token)
        {
            // The first refresh builds the list for the crew in parameter and loads it. Later
            // refreshes reload the existing list for the new crew, and do nothing when the
            // parameter or its entity is null.
            if (ArchivedDocumentList == null)
            {
                ArchivedDocumentList = new ArchivedDocumentCollectionViewModel(NavigationContext, parameter.Entity) { IsActive = IsActive };
                ArchivedDocumentList.Refresh();
            }
            else if (parameter != null && parameter.Entity != null)
            {
                // IsActive is copied onto the existing list again before it reloads for the new
                // crew.
                ArchivedDocumentList.IsActive = IsActive;
                ArchivedDocumentList.RefreshForCrewDetails(parameter.Entity);
            }

            // This returns a task that has already completed. Loading inside the list is not
            // awaited here.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Method to check if we can perform the export and merge docs command
        /// </summary>
        /// <returns>Method to check if we can perform the export and merge docs command</returns>
        private bool CanExportAndMergeDocumentsCommand()
        {
            return false;
        }

        /// <summary>
        /// Method to export and merge documents
        /// </summary>
        private void ExportAndMergeDocuments()
        {
        }
        /// <summary>
        /// Cleanup Method
        /// </summary>
        public override void Cleanup()
        {
            // This goes through the field, not the property, so clearing the list during cleanup
            // raises no change notification.
            if (_archivedDocumentList != null)
            {
                _archivedDocumentList.Cleanup();
                _archivedDocumentList = null;
            }
            // Only the command owned here is cleared. The other commands belong to the list that
            // was just cleaned up.
            _exportAndMergeDocumentsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

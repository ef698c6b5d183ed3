using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using static EvraTo.Framework.Common.Constant;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// ActiveDocumentsViewModel contains view model method for ActiveDocumensView.
    /// </summary>
    public class ActiveDocumentsViewModel : BaseViewModel
    {
        #region Private Properties
        /// <summary>
        /// Delegate for opening add new document
        /// </summary>
        private Action<bool> _onOpenAddNewDocument;

        /// <summary>
        /// Private property of ActiveDocumentList.
        /// </summary>
        private ActiveDocumentCollectionViewModel _activeDocumentList;

        /// <summary>
        /// Private property of IsActive.
        /// </summary>        
        private bool _isActive;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the ActiveDocumentList.
        /// </summary>
        /// <value>
        /// The ActiveDocumentList.
        /// </value>
        public ActiveDocumentCollectionViewModel ActiveDocumentList
        {
            get
            {
                return _activeDocumentList;
            }

            set
            {
                Set(() => ActiveDocumentList, ref _activeDocumentList, value);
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
                // Set returns true only when the value changes, so the list hears about a real
                // change once, and only if the list exists. A list created later gets the flag
                // from its initializer instead.
                if (Set(() => IsActive, ref _isActive, value))
                {
                    if (ActiveDocumentList != null)
                    {
                        ActiveDocumentList.IsActive = value;
                    }
                }
            }
        }
        #endregion

        #region Command Properties
        /// <summary>
        /// Gets or sets AddDocumentCommand.
        /// </summary>
        public RelayCommand AddDocumentCommand => ActiveDocumentList.AddCommand;


        /// <summary>
        /// Gets or sets EditDocumentCommand.
        /// </summary>
        public RelayCommand EditDocumentCommand => ActiveDocumentList.EditCommand;


        /// <summary>
        /// Gets or sets ViewDocumentCommand.
        /// </summary>
        public RelayCommand ViewDocumentCommand => ActiveDocumentList.ViewDocumentCommand;


        /// <summary>
        /// Gets or sets DeleteDocumentCommand.
        /// </summary>
        public RelayCommand DeleteDocumentCommand => ActiveDocumentList.DeleteCommand;


        /// <summary>
        /// Gets or sets ArchiveDocumentCommand.
        /// </summary>
        public RelayCommand ArchiveDocumentCommand => ActiveDocumentList.ArchiveDocumentCommand;
        /// <summary>
        /// Gets or sets CovidVaccineDetailsCommand
        /// </summary>
        public RelayCommand CovidVaccineDetailsCommand => ActiveDocumentList.CovidVaccineDetailsCommand;
        /// <summary>
        /// Gets or sets UnarchiveDocumentCommand.
        /// </summary>
        public RelayCommand UnarchiveDocumentCommand => ActiveDocumentList.UnarchiveDocumentCommand;

        /// <summary>
        /// Gets or sets ViewByGroupUpdatedCommand.
        /// </summary>
        public RelayCommand<bool> ViewByGroupUpdatedCommand => ActiveDocumentList.ViewByGroupUpdatedCommand;

        /// <summary>
        /// Gets or sets ExportDocAndCertCommand
        /// </summary>
        public RelayCommand ExportDocAndCertCommand => ActiveDocumentList.ExportDocAndCertCommand;

        /// <summary>
        /// Gets or sets ExportAndMergeDocumentsCommand.
        /// </summary>
        public RelayCommand ExportAndMergeDocumentsCommand => ActiveDocumentList.ExportAndMergeDocumentsCommand;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveDocumentsViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="crewDetails">The crew entity</param>
        public ActiveDocumentsViewModel(INavigationContext navigationContext, CrewWorkingList crewDetails)
            : this(navigationContext, crewDetails, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveDocumentsViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="crewDetails">The crew entity</param>
        public ActiveDocumentsViewModel(INavigationContext navigationContext, CrewWorkingList crewDetails, Action<bool> onOpenAddNewDocument)
            : base(navigationContext)
        {
            _onOpenAddNewDocument = onOpenAddNewDocument;
            // The list starts with this view model's IsActive and receives the same add-document
            // callback, so both hold the same state from the start.
            ActiveDocumentList = new ActiveDocumentCollectionViewModel(NavigationContext, crewDetails, onOpenAddNewDocument) { IsActive = IsActive };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveDocumentsViewModel"/> class.
        /// </summary>
        public ActiveDocumentsViewModel()
        {
            // The parameterless constructor is for the designer. Outside design mode it leaves
            // ActiveDocumentList null until Refresh creates it, and every command property reads
            // through that list.
            if (IsInDesignMode)
            {
                // Sample rows with a null crew for the designer. All three were issued today and
                // expire two days from today, so they differ only in number and type.
                ActiveDocumentCollectionViewModel activeDocumentList = new ActiveDocumentCollectionViewModel(NavigationContext, null);
                activeDocumentList.Add(new CrewDocumentEntityResponseViewModel
                {
                    Entity = new CrewDocumentEntityResponse
                    {
                        CrdApprovedBy = "GLAS",
                        CrdExpiry = DateTime.Today.AddDays(2),
                        CrdNumber = "Num0001",
                        CrdCountry = "IND",
                        CrdIssued = DateTime.Today,
                        CrewDocumentType = new CrewDocumentTypeDetails { DocDesc = "Visa" },
                        CrewDocumentStatu = new CrewDocumentStatusDetials { DstDescription = "Held by seafarer" },
                        CrdStatus = "0"
                    }

                });
                activeDocumentList.Add(new CrewDocumentEntityResponseViewModel
                {
                    Entity = new CrewDocumentEntityResponse
                    {
                        CrdApprovedBy = "GLAS",
                        CrdExpiry = DateTime.Today.AddDays(2),
                        CrdNumber = "Num0002",
                        CrdCountry = "IND",
                        CrdIssued = DateTime.Today,
                        CrewDocumentType = new CrewDocumentTypeDetails { DocDesc = "Passport" },
                        CrewDocumentStatu = new CrewDocumentStatusDetials { DstDescription = "Held by seafarer" },
                        CrdStatus = "0"
                    }

                });
                activeDocumentList.Add(new CrewDocumentEntityResponseViewModel
                {
                    Entity = new CrewDocumentEntityResponse
                    {
                        CrdApprovedBy = "GLAS",
                        CrdExpiry = DateTime.Today.AddDays(2),
                        CrdNumber = "Num0003",
                        CrdCountry = "IND",
                        CrdIssued = DateTime.Today,
                        CrewDocumentType = new CrewDocumentTypeDetails { DocDesc = "Certificate" },
                        CrewDocumentStatu = new CrewDocumentStatusDetials { DstDescription = "Held by seafarer" },
                        CrdStatus = "0"
                    }

                });
                ActiveDocumentList = activeDocumentList;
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
            // refreshes reuse the list and reload it for the new crew. They do nothing when the
            // parameter or its entity is null.
            if (ActiveDocumentList == null)
            {
                ActiveDocumentList = new ActiveDocumentCollectionViewModel(NavigationContext, parameter.Entity, _onOpenAddNewDocument) { IsActive = IsActive };
                ActiveDocumentList.Refresh();
            }
            else if (parameter != null && parameter.Entity != null)
            {
                // IsActive is copied onto the existing list again before it reloads for the new
                // crew.
                ActiveDocumentList.IsActive = IsActive;
                ActiveDocumentList.RefreshForCrew(parameter.Entity);
            }

            // This returns a task that has already completed. Whatever loading the list starts is
            // not awaited here.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// On Navigated away from the Active Document View
        /// </summary>
        public void NavigatedFrom()
        {
            // Navigating away releases only the open details view model. The list itself is kept,
            // so returning to the view reuses it.
            if (ActiveDocumentList != null && ActiveDocumentList.ActiveDocumentDetails != null)
            {
                // Cleanup runs before the reference is cleared so the details view model can
                // release its own resources first.
                ActiveDocumentList.ActiveDocumentDetails.Cleanup();
                ActiveDocumentList.ActiveDocumentDetails = null;
            }
        }

        /// <summary>
        /// Cleanup Method
        /// </summary>
        public override void Cleanup()
        {
            // The callback is cleared first so the list being torn down no longer leads back to
            // this instance.
            _onOpenAddNewDocument = null;

            // This goes through the field, not the property, so clearing the list during cleanup
            // raises no change notification. Base cleanup runs last.
            if (_activeDocumentList != null)
            {
                _activeDocumentList.Cleanup();
                _activeDocumentList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}

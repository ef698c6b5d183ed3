/*
 * Holds the document shown on the contract preview tab. The tab does not load the document itself:
 * when it is selected with no document yet, or when the refresh command runs, it sends a selection
 * message through the default messenger carrying its navigation context id, and DocumentSource is
 * expected to be set from outside. Refresh is enabled only while the navigation context reports
 * IsDirty.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Documents.Fixed;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class CrewContractPreviewTabViewModel : TabItemViewModel
    {
        #region Fields
        private FixedDocumentStreamSource _documentSource;
        private RelayCommand _refreshCommand;

        #endregion

        #region Properties

        public FixedDocumentStreamSource DocumentSource
        {
            get => _documentSource;
            set => Set(() => DocumentSource, ref _documentSource, value);
        }
        /// <summary>
        /// Created on first access; its enabled state is re-read only when RaiseCanExecuteChanged
        /// is raised on it.
        /// </summary>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPreviewTab, CanRefreshPreviewTab));
        #endregion

        #region Constructor
        public CrewContractPreviewTabViewModel()
            : base(NavigationContext.DesignContext(),"")
        {
            if (IsInDesignMode)
            {

            }
        }
        public CrewContractPreviewTabViewModel(INavigationContext context)
            : base(context, "CONTRACT PREVIEW", true)
        { }
        #endregion

   

        #region Methods

        #region Override

        protected override void OnSelected()
        {
            if (DocumentSource == null)
            {
                // The payload is null and the id falls back to an empty string without a context;
                // listeners can match the request to this tab's context by the id.
                Messenger.Default.Send(new SelectionMessage<CrewContractPreviewTabViewModel>(null, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }

            base.OnSelected();
        }
        #endregion

        #region Private Methods

        private  void RefreshPreviewTab()
        {
            Messenger.Default.Send(new SelectionMessage<CrewContractPreviewTabViewModel>(null, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }

        private bool CanRefreshPreviewTab()
        {
            // Needs a context, so a tab without one can never refresh.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        #endregion

        #endregion

        public override void Cleanup()
        {
            if (_documentSource != null)
            {
                _documentSource= null;
            }

            // Dropping the command means the next access to RefreshCommand builds a new one.
            _refreshCommand = null;
            base.Cleanup();
        }
    }
}

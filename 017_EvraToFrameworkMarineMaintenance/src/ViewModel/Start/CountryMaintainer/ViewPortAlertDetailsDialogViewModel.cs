/*
 * Shows one port alert in a dialog. Refresh takes the navigation parameter as a CountryAlertDetail
 * and stores it. When that detail has a non-blank PatId, Refresh loads the alert's attachments.
 * The attachment collection is created once, scoped to the country maintainer submodule and the
 * port alert document category with PatId as its source, and it is refreshed on every load.
 * Cleanup drops the selected alert and cleans up PortAlert before the base cleanup runs.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    public class ViewPortAlertDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        PortAlertDetailViewModel _portAlert;
        /// <summary>
        /// Set from the navigation parameter in Refresh.
        /// </summary>
        CountryAlertDetail _selectedPortAlert;
        /// <summary>
        /// Created on the first document load and kept for later loads.
        /// </summary>
        DocumentDetailCollectionViewModel _attachmentDetail;

        #endregion

        #region Public Properties

        public PortAlertDetailViewModel PortAlert
        {
            get { return _portAlert; }
            set { Set(() => PortAlert, ref _portAlert, value); }
        }

        public CountryAlertDetail SelectedPortAlert
        {
            get { return _selectedPortAlert; }
            set { Set(() => SelectedPortAlert, ref _selectedPortAlert, value); }
        }

        public DocumentDetailCollectionViewModel AttachmentDetail
        {
            get { return _attachmentDetail; }
            set { Set(() => AttachmentDetail, ref _attachmentDetail, value); }
        }
        #endregion

        #region Constructor
        public ViewPortAlertDetailsDialogViewModel()
            : base("View Port Alert", "View Port Alert", null)
        {
        }
        #endregion
        
        #region Public Methods

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // A parameter of any other type becomes null through the as cast, so nothing is
                // loaded.
                SelectedPortAlert = parameter as CountryAlertDetail;
                // A blank or whitespace PatId skips the load and leaves AttachmentDetail as it
                // was.
                if (SelectedPortAlert != null
                    && !string.IsNullOrWhiteSpace(SelectedPortAlert.PatId))
                {
                    GetPortAlertDocument(SelectedPortAlert.PatId);
                }
            }
        }
        /// <summary>
        /// Function to get the port alert documents
        /// </summary>
        private void GetPortAlertDocument(string selectedPortId)
        {
            // Built only when absent, so SourceId stays the PatId from the first load and later
            // calls only refresh it.
            if (AttachmentDetail == null)
            {
                AttachmentDetail = new DocumentDetailCollectionViewModel(NavigationContext,
                    new AttachmentParameters()
                    {
                        DocumentSubModule = SubModule.CountryMaintainer,
                        Category = DocumentCategory.PortAlert,
                        DctId = EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.PortAlert),
                        SourceId = selectedPortId,
                        EtxId = "GLAS00000135"
                    });
            }
            // Runs on every load, whether the collection was just created or already existed.
            AttachmentDetail.Refresh();
        }

        /// <summary>
        /// Function to cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedPortAlert != null)
            {
                _selectedPortAlert = null;
            }
            if (PortAlert != null)
            {
                PortAlert.Cleanup();
                PortAlert = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}

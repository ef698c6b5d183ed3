using GalaSoft.MvvmLight;
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer
{
    /// <summary>
    /// Attachments tab for an alert. Its documents are uploaded only after the alert itself has
    /// been saved.
    /// </summary>
    public class AlertMaintainerAttachmentsAndLinksTabViewModel : TabItemViewModel<AlertMaintainerResponseViewModel>
    {
        #region Members

        public Action ExternalChanges;
        #endregion

        #region Properties

        private AlertMaintainerResponseViewModel _countryPortDetail;
        /// <summary>
        /// Gets or sets the country port detail.
        /// </summary>
        /// <value>
        /// The country port detail.
        /// </value>
        public AlertMaintainerResponseViewModel CountryPortDetail
        {
            get { return _countryPortDetail; }
            set
            {
                Set(nameof(CountryPortDetail), ref _countryPortDetail, value);
            }
        }

        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(nameof(Items), ref _items, value); }
        }

        private bool _isViewMode;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is view mode.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is view mode; otherwise, <c>false</c>.
        /// </value>
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(nameof(IsViewMode), ref _isViewMode, value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AlertMaintainerAttachmentsAndLinksTabViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="countryPortDetail">The country port detail.</param>
        /// <param name="isViewMode">if set to <c>true</c> [is view mode].</param>
        /// <param name="raiseCommandChanges">The raise command changes.</param>
        public AlertMaintainerAttachmentsAndLinksTabViewModel(INavigationContext navigationContext, AlertMaintainerResponseViewModel countryPortDetail, bool isViewMode, Action raiseCommandChanges) : base(navigationContext, "ATTACHMENTS AND LINKS", true, false)
        {
            CountryPortDetail = countryPortDetail;
            IsViewMode = isViewMode;
            // Wired before InitialiseAttachments, which subscribes this callback to collection
            // changes.
            ExternalChanges = raiseCommandChanges;
            InitialiseAttachments();
        }

        #endregion

        #region Functions
        /// <summary>
        /// Determines whether [is tab dirty].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is tab dirty]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsTabDirty()
        {
            // The tab counts as dirty if the tab itself or any single document in it has changed.
            return IsDirty || (Items != null && Items.Any(x => x.IsDirty));
        }

        /// <summary>
        /// Saves the documents.
        /// </summary>
        public async System.Threading.Tasks.Task SaveDocuments()
        {
            // Uses the alert id as it stands after the save, so that a new alert's documents are
            // linked to the id that was just assigned.
            await Items.UploadAttachments(_countryPortDetail.VesselId, _countryPortDetail.AldId, DocumentCategory.AlertMaintainer, null);
        }

        /// <summary>
        /// Initialises the attachments.
        /// </summary>
        private void InitialiseAttachments()
        {
            if (Items == null)
            {
                // Requires a non-null detail object; the source id is null for an alert that has
                // not been saved yet.
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = _countryPortDetail.AldId,
                    VesselId = _countryPortDetail.VesselId,
                    DocumentSubModule = SubModule.CoursesAndCertificates,
                    Category = DocumentCategory.AlertMaintainer,
                    EtxId = "METX00000003",
                    HasDocumentManagerLinking = true
                });
            }

            // Subscribing here lets the dialog's Save state follow attachments being added or
            // removed.
            Items.OnDocumentCollectionChanged += ExternalChanges;
            Items.Refresh();

        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Performs custom clean up
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (_countryPortDetail != null)
            {
                // This tab cleans up the shared detail object, which the dialog and the other tabs
                // also hold a reference to.
                _countryPortDetail.Cleanup();
                _countryPortDetail = null;
            }

            if (ExternalChanges != null)
            {
                ExternalChanges = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}

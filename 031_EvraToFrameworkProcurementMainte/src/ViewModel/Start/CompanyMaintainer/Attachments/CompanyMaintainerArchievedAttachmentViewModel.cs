/*
 * Backs the archived tab of the attachment viewer. It loads a title's archived documents into a
 * busy-aware observable list and opens a preview when a row is double-clicked or a document id is
 * passed to the view command. The constructor only stores the title and company ids. Initialise
 * must create the list before Refresh uses it, and Cleanup releases it. Both command paths meet in
 * ViewDocument, which builds the preview parameter dictionary and hands it to the navigation
 * service.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;

using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;


using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.DataServices.Shared.Contracts.Common;


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Attachments
{
    public class CompanyMaintainerArchievedAttachmentViewModel: TabItemViewModel<string>
    {
        #region member variables
        /// <summary>
        /// Title id passed to the archived-documents query on every Refresh; it is set once by the
        /// constructor.
        /// </summary>
        private string _titleId;
        /// <summary>
        /// Company id forwarded unchanged in the preview parameters; loading does not use it.
        /// </summary>
        private string _companyId;
        private SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> _archivedAttachmentList;

        private RelayCommand<string> _viewDocumentCommand;
        private RelayCommand _doubleClickViewCommand;
        #endregion

        #region public properties
        /// <summary>
        /// Grid source. Set raises change notification, so a bound view picks up the new instance
        /// from Initialise or the null from Cleanup.
        /// </summary>
        public SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> ArchivedAttachmentList
        {
            get { return _archivedAttachmentList; }
            set { Set(() => ArchivedAttachmentList, ref _archivedAttachmentList, value); }
        }
        #endregion
        #region public commands
        public RelayCommand<string> ViewDocumentCommand
        {
            get
            {
                // Created on first access and cached. Cleanup clears the field, so a later access
                // builds a fresh command.
                return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand<string>(ViewDocument, CanViewDocument));
            }
        }
        public RelayCommand DoubleClickViewCommand
        {
            get { return _doubleClickViewCommand ?? (_doubleClickViewCommand = new RelayCommand(DoubleClickView)); }
        }
        #endregion

        #region public constructor
        public CompanyMaintainerArchievedAttachmentViewModel(INavigationContext context, string titleId, string companyId) : base(context, "ARCHIVED", true, true)
        {
            _titleId = titleId;
            _companyId = companyId;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Always true, so the view command stays enabled; ViewDocument filters blank ids instead.
        /// </summary>
        private bool CanViewDocument(string documentId)
        {
            return true;
        }
        private void ViewDocument(string documentMetadataId)
        {
            // Null, empty or whitespace ids are ignored silently, so no preview opens and nothing
            // is reported.
            if(!string.IsNullOrWhiteSpace(documentMetadataId))
            {
                // The archived tab sends "1" here, the same value as the self-supplied tab, while
                // the vetting tab sends "0".
                var documentStatusId = "1";
                var previewParameter = new Dictionary<string, object>
                {
                    { "CompanyId", _companyId },
                    { "DocumentMetadataId", documentMetadataId },
                    { "DocumentStatusId", documentStatusId }
                };
                VMService.ModuleNavigationService.Common.NavigatePreviewDocument(NavigationContext, previewParameter );
            }
        }
        private void DoubleClickView()
        {
            // With no list (before Initialise or after Cleanup) or no selected row, the
            // double-click does nothing.
            if(ArchivedAttachmentList != null && ArchivedAttachmentList.SelectedItem != null)
            {
                ViewDocument(ArchivedAttachmentList.SelectedItem.DocumentMetadataId);
            }
        }
        #endregion

        #region public methods
        public override void Initialise()
        {
            ArchivedAttachmentList = new SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails>();
        }
        public async override void Refresh(string parameter)
        {
            // Clearing before the await empties the grid at once, so old rows never show beside
            // the busy marker. This needs Initialise to have run and Cleanup not to have run,
            // since the list is not null-checked.
            ArchivedAttachmentList.Clear();
            List<CompanyVettingTitleDocumentDetails> documents = new List<CompanyVettingTitleDocumentDetails>();

            ArchivedAttachmentList.AddIsBusy();
            try
            {
                // A cancelled load is swallowed and leaves documents as the empty list, so the
                // grid stays empty. Other exceptions still pass through the finally block and
                // leave the method.
                documents = await VMService.DataService.ShipsureMaintainerService.GetArchivedDocuments(_titleId);
            }
            catch(OperationCanceledException)
            { }
            finally
            {
                // Runs on success, cancellation or error, so the busy marker added above is
                // removed in every case.
                ArchivedAttachmentList.RemoveIsBusy();
            }
            if(documents != null && documents.Any())
            {
                ArchivedAttachmentList.AddRange(documents);
            }
        }
        /// <summary>
        /// Cleans the list before dropping it and nulls the cached commands, so the base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            if(ArchivedAttachmentList != null)
            {
                ArchivedAttachmentList.Cleanup();
                ArchivedAttachmentList = null;
            }

            _viewDocumentCommand = null;
            _doubleClickViewCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

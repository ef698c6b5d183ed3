/*
 * Backs the vetting tab, the one the parent viewer creates as selected. It loads a title's active
 * vetting documents, marks which of them show a delete button, and lists them in a busy-aware
 * observable collection. Rows open in the document preview through the view command or a
 * double-click, and both paths go to ViewDocument with a status value of "0". Initialise must
 * create the list before Refresh fills it, and Cleanup releases it and the cached commands.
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
    public class CompanyMaintainerVettingAttachmentViewModel: TabItemViewModel<string>
    {
        #region member variables
        /// <summary>
        /// Title id passed to the active-vetting-documents query on every Refresh.
        /// </summary>
        private string _titleId;
        /// <summary>
        /// Company id forwarded unchanged in the preview parameters.
        /// </summary>
        private string _companyId;
        private SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> _activeAttachmentList;

        private RelayCommand<string> _viewDocumentCommand;
        private RelayCommand _doubleClickViewCommand;
        #endregion

        #region public properties
        /// <summary>
        /// Grid source. Set raises change notification for the instance from Initialise and the
        /// null from Cleanup.
        /// </summary>
        public SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> ActiveAttachmentList
        {
            get { return _activeAttachmentList; }
            set { Set(() => ActiveAttachmentList, ref _activeAttachmentList, value); }
        }
        #endregion
        #region public commands
        public RelayCommand<string> ViewDocumentCommand
        {
            get
            {
                // Created on first access and cached; Cleanup clears the field, so a later access
                // builds a new command.
                return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand<string>(ViewDocument, CanViewDocument));
            }
        }
        public RelayCommand DoubleClickViewCommand
        {
            get { return _doubleClickViewCommand ?? (_doubleClickViewCommand = new RelayCommand(DoubleClickView)); }
        }
        #endregion

        #region public constructor
        public CompanyMaintainerVettingAttachmentViewModel(INavigationContext context, string titleId, string companyId) : base(context, "VETTING", true, true)
        {
            _titleId = titleId;
            _companyId = companyId;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Always true, so the command stays enabled; ViewDocument filters blank ids instead.
        /// </summary>
        private bool CanViewDocument(string documentId)
        {
            return true;
        }
        private void ViewDocument(string documentMetadataId)
        {
            // Null, empty or whitespace ids are ignored silently.
            if (!string.IsNullOrWhiteSpace(documentMetadataId))
            {
                // This differs from the self-supplied and archived tabs, which send "1"; the value
                // is passed on as a string.
                var documentStatusId = "0";
                var previewParameter = new Dictionary<string, object>
                {
                    { "CompanyId", _companyId },
                    { "DocumentMetadataId", documentMetadataId },
                    { "DocumentStatusId", documentStatusId }
                };
                VMService.ModuleNavigationService.Common.NavigatePreviewDocument(NavigationContext, previewParameter);
            }
        }
        private void DoubleClickView()
        {
            // With no list or no selected row, the double-click does nothing.
            if(ActiveAttachmentList != null && ActiveAttachmentList.SelectedItem != null)
            {
                ViewDocument(ActiveAttachmentList.SelectedItem.DocumentMetadataId);
            }
        }
        #endregion

        #region public methods
        public override void Initialise()
        {
            ActiveAttachmentList = new SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails>();
        }
        public async override void Refresh(string parameter)
        {
            // Empties the grid before the await. Initialise must have run first, since the list is
            // not null-checked.
            ActiveAttachmentList.Clear();
            List<CompanyVettingTitleDocumentDetails> documents = new List<CompanyVettingTitleDocumentDetails>();

            ActiveAttachmentList.AddIsBusy();
            try
            {
                // A cancelled load leaves documents as the empty list, so nothing is added.
                documents = await VMService.DataService.ShipsureMaintainerService.GetActiveVettingDocuments(_titleId);
            }catch( OperationCanceledException)
            { }
            finally
            {
                // Runs on every outcome, so the busy marker is removed even when the load fails.
                ActiveAttachmentList.RemoveIsBusy();
            }

            if (documents != null && documents.Any())
            {
                // Each document's flag is set before the rows are added, so the grid binds to
                // final values.
                documents.ForEach(x =>
                {
                    // The delete button shows exactly when the document cannot be unlinked to
                    // self-supplied: CanUnlinkToSelfSupplied true gives false, and false gives
                    // true.
                    x.IsShowDeleteButton = x.CanUnlinkToSelfSupplied ? false : true;
                });

                ActiveAttachmentList.AddRange(documents);
            }
        }
        /// <summary>
        /// Only forwards to the base selection handling; nothing is reloaded here.
        /// </summary>
        protected async override void OnSelected()
        {        
            base.OnSelected();
        }
        /// <summary>
        /// Cleans the list before dropping it and nulls the cached commands before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(ActiveAttachmentList != null)
            {
                ActiveAttachmentList.Cleanup();
                ActiveAttachmentList = null;
            }

            _viewDocumentCommand = null;
            _doubleClickViewCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

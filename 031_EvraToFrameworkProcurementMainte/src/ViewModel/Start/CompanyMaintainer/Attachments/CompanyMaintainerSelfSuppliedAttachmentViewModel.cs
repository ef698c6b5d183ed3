/*
 * Backs the self-supplied tab. It loads a title's self-supplied documents, drops any that also
 * appear among the title's active vetting documents, and shows the rest in a busy-aware observable
 * list. Rows open in the document preview through the view command or a double-click, and both
 * paths go to ViewDocument. The constructor stores the ids, Initialise creates the list that
 * Refresh fills, and Cleanup releases the list and the cached commands.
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
    public class CompanyMaintainerSelfSuppliedAttachmentViewModel : TabItemViewModel<string>
    {
        #region member variables
        /// <summary>
        /// Title id used for both queries in Refresh, so the filter compares documents of the same
        /// title.
        /// </summary>
        private string _titleId;
        /// <summary>
        /// Company id forwarded unchanged in the preview parameters; loading does not use it.
        /// </summary>
        private string _companyId;
        private SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> _selftSuppliedAttachmentList;

        private RelayCommand<string> _viewDocumentCommand;
        private RelayCommand _doubleClickViewCommand;
        #endregion

        #region public properties
        /// <summary>
        /// Grid source. Set raises change notification, so a bound view sees the instance from
        /// Initialise and the null from Cleanup.
        /// </summary>
        public SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> SelfSuppliedAttachmentList
        {
            get { return _selftSuppliedAttachmentList; }
            set { Set(() => SelfSuppliedAttachmentList, ref _selftSuppliedAttachmentList, value); }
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
        public CompanyMaintainerSelfSuppliedAttachmentViewModel(INavigationContext context, string titleId, string companyId) : base(context, "SELF SUPPLIED", true, true)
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

            // Null, empty or whitespace ids are ignored silently and no preview opens.
            if (!string.IsNullOrWhiteSpace(documentMetadataId))
            {
                // Same status value as the archived tab; the vetting tab sends "0".
                var documentStatusId = "1";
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
            // With no list (before Initialise or after Cleanup) or no selected row, the
            // double-click does nothing.
            if (SelfSuppliedAttachmentList != null && SelfSuppliedAttachmentList.SelectedItem != null)
            {
                ViewDocument(SelfSuppliedAttachmentList.SelectedItem.DocumentMetadataId);
            }
        }
        #endregion

        #region public methods
        public override void Initialise()
        {
            SelfSuppliedAttachmentList = new SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails>();
        }
        public async override void Refresh(string parameter)
        {
            List<CompanyVettingTitleDocumentDetails> documents = new List<CompanyVettingTitleDocumentDetails>();
            List<CompanyVettingTitleDocumentDetails> activeDocuments = new List<CompanyVettingTitleDocumentDetails>();

            // Empties the grid before the awaits. Initialise must have run and Cleanup must not
            // have, since the list is not null-checked.
            SelfSuppliedAttachmentList.Clear();

            SelfSuppliedAttachmentList.AddIsBusy();
            try
            {
                // The two queries run one after the other, not in parallel. If the second is
                // cancelled after the first returns, documents keeps its rows while
                // activeDocuments stays empty, so every self-supplied row is shown unfiltered.
                documents = await VMService.DataService.ShipsureMaintainerService.GetSelfSuppliedDocuments(_titleId);

                activeDocuments = await VMService.DataService.ShipsureMaintainerService.GetActiveVettingDocuments(_titleId);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Reads the backing field directly. It is the same list as
                // SelfSuppliedAttachmentList, so the busy marker added above is removed on every
                // outcome, including exceptions other than cancellation.
                _selftSuppliedAttachmentList.RemoveIsBusy();
            }

            // remove from self supplied attachment, if doc id already existed in CVV List
            if (activeDocuments != null && activeDocuments.Any() && documents != null && documents.Any())
            {
                // Matches on DocumentId, not DocumentMetadataId. Example: self-supplied ids A, B,
                // C and active ids B, D leave A and C; with no active documents nothing is
                // removed.
                documents.RemoveAll(x => activeDocuments.Select(y => y.DocumentId).ToList().Contains(x.DocumentId));
            }

            // A null result, or a list emptied by the filter, leaves the grid empty.
            if(documents != null && documents.Any())
            {
                SelfSuppliedAttachmentList.AddRange(documents);
            }
        }
        /// <summary>
        /// Cleans the list before dropping it and nulls the cached commands, so the base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            if(SelfSuppliedAttachmentList != null)
            {
                SelfSuppliedAttachmentList.Cleanup();
                SelfSuppliedAttachmentList = null;
            }

            _viewDocumentCommand = null;
            _doubleClickViewCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Drives a dialog that lists the attachments of one vetting title in three tabs (active,
 * self-supplied and archived) and links selected self-supplied documents to that title. Refresh
 * reads its settings from a string-keyed dictionary, builds the tabs and disables linking. The
 * tabs receive CanProvideLinkOption as a callback and use it to switch linking on or off.
 * LinkToTitleCommand is enabled only while that flag and the responsibility flag are both true.
 * After a successful link, Refresh runs again with the stored dictionary, and the caller-supplied
 * title-list callback is invoked with the title id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.CompanyMaintainer.Model;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class CompanyMaintainerViewAttachmentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Caller-supplied callback taken from the RefreshList key. It receives the title id after
        /// a link and is also handed to the active tab.
        /// </summary>
        private Action<string> _refreshTitleList;
        private string _titleId;
        private string _vettingRequestId;
        private string _companyId;
        private CompanyMaintainerActiveAttachmentTabViewModel _activeTabViewModel;
        private CompanyMaintainerSelfSuppliedAttachmentTabViewModel _selfSuppliedTabViewModel;
        private CompanyMaintainerArchievedAttachmentTabViewModel _archievedTabViewModel;
        /// <summary>
        /// Set only through CanProvideLinkOption, either by the tabs or by Refresh.
        /// </summary>
        private bool _canLinkDocument;
        private Dictionary<string, object> _currentParameter;
        private bool _isMyResponsibility;
        private string _titleName;

        public string TitleName
        {
            get
            {
                return _titleName;
            }
            set
            {
                Set(() => TitleName, ref _titleName, value);
            }
        }

        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        private RelayCommand _linkToTitleCommand;
        private TabCollectionViewModel _items;

        public RelayCommand LinkToTitleCommand
        {
            get
            {
                return _linkToTitleCommand ??
                       (_linkToTitleCommand = new RelayCommand(LinkDocument, CanLinkDocument));
            }
        }

        public CompanyMaintainerViewAttachmentDialogViewModel() : base("View Attachments", "View Attachments")
        {
        }
        /// <summary>
        /// Both flags must hold. For example, _canLinkDocument true with IsMyResponsibility false
        /// keeps the command disabled.
        /// </summary>
        private bool CanLinkDocument()
        {
            return _canLinkDocument && _isMyResponsibility;
        }

        private async void LinkDocument()
        {
            // Does nothing unless the self-supplied tab exists and has at least one selected item;
            // selections in the other tabs are not used.
            if (_selfSuppliedTabViewModel != null && _selfSuppliedTabViewModel.SelfSuppliedAttachmentList != null &&
                _selfSuppliedTabViewModel.SelfSuppliedAttachmentList.Any() && _selfSuppliedTabViewModel.SelfSuppliedAttachmentList.SelectedItems != null &&
                _selfSuppliedTabViewModel.SelfSuppliedAttachmentList.SelectedItems.Any())
            {

                var selecteditemsToLink =
                    _selfSuppliedTabViewModel.SelfSuppliedAttachmentList.SelectedItems.ToList();
                if (selecteditemsToLink != null && selecteditemsToLink.Any())
                {
                    var result = false;

                    // A single request carries every selected DocumentMetadataId, so all selected
                    // documents are linked in one service call.
                    var request = new LinkDocumentToTitleRequest
                    {
                        CompanyVettingTitleId = _titleId,
                        DocumentMetadataId = selecteditemsToLink.Select(x => x.DocumentMetadataId).ToList()
                    };

                    AddIsBusy();
                    try
                    {
                        // A cancelled call leaves result false, which falls through to the failure
                        // alert below.
                        result = await this.VMService.DataService.ShipsureMaintainerService.LinkDocumentToTitle(request);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    //Show popup on operation result
                    if (result)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Info, "Document linked successfully, it will now be displayed in the vetting tab.");
                        // Rebuilds the tabs from the stored dictionary so that the linked
                        // document's new state is shown.
                        Refresh(_currentParameter);
                        if (_refreshTitleList != null)
                        {
                            _refreshTitleList(_titleId);
                        }
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Fail, "Unable to link document.");
                    }
                }
            }
        }

        #region private Method

        /// <summary>
        /// Stores the flag and, if the command has already been created, asks the UI to query
        /// CanLinkDocument again.
        /// </summary>
        private void CanProvideLinkOption(bool canProvideLink)
        {
            _canLinkDocument = canProvideLink;
            if (_linkToTitleCommand != null)
            {
                _linkToTitleCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Passed to the active tab so it can trigger a full reload with the last dictionary.
        /// </summary>
        private void RefreshList()
        {
            Refresh(_currentParameter);
        }

        private void OnSeletedItemChanged(ViewAttachmentEntity attachmentEntity)
        {
            RaiseCommandChanges();
        }

        private async Task InitializeTab()
        {
            // Each call creates new tab view models. Only the active tab gets the reload and
            // title-list callbacks, and the archived tab gets no responsibility flag.
            _activeTabViewModel = new CompanyMaintainerActiveAttachmentTabViewModel(NavigationContext, _titleId,
                _companyId,_isMyResponsibility, CanProvideLinkOption,
                RefreshList, _refreshTitleList)
            { IsSelected = true };
            _selfSuppliedTabViewModel = new CompanyMaintainerSelfSuppliedAttachmentTabViewModel(NavigationContext, _titleId,
                _companyId, _isMyResponsibility, CanProvideLinkOption);
            _archievedTabViewModel = new CompanyMaintainerArchievedAttachmentTabViewModel(NavigationContext, _titleId,
                _companyId, CanProvideLinkOption);

            // The active tab is created with IsSelected true, so it opens first; the collection is
            // then refreshed with the title id.
            Items = new TabCollectionViewModel(NavigationContext, true, _activeTabViewModel, _selfSuppliedTabViewModel, _archievedTabViewModel);
            Items.Refresh(_titleId);
        }

        #endregion

        #region Override Methods

        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Missing keys fall back to empty strings, to null for CompanyId and to false for
                // IsMyResponsibility. A present key that holds the wrong type throws on the cast.
                if (parameter is Dictionary<string, object> inputParameter)
                {
                    _titleId = inputParameter.ContainsKey("TitleId") ? (string)inputParameter["TitleId"] : string.Empty;
                    _vettingRequestId = inputParameter.ContainsKey("VettingRequestId") ? (string)inputParameter["VettingRequestId"] : string.Empty;
                    _companyId = inputParameter.ContainsKey("CompanyId") ? (string)inputParameter["CompanyId"] : null;
                    TitleName = inputParameter.ContainsKey("TitleName")
                        ? (string)inputParameter["TitleName"]
                        : string.Empty;
                    _isMyResponsibility = inputParameter.ContainsKey("IsMyResponsibility") ? (bool)inputParameter["IsMyResponsibility"] : false;
                    _refreshTitleList = inputParameter.ContainsKey("RefreshList")
                        ? (Action<string>)inputParameter["RefreshList"]
                        : null;
                    _currentParameter = inputParameter;
                }
                // Runs even when the parameter is not a dictionary; in that case the tabs are
                // rebuilt from the fields set by the previous call.
                await InitializeTab();
                // Linking starts disabled after every rebuild and stays so until a tab reports
                // that it can be offered.
                CanProvideLinkOption(false);
            }
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // Only the references are dropped; the next Refresh builds new tabs through
            // InitializeTab.
            _activeTabViewModel = null;
            _archievedTabViewModel = null;
            _selfSuppliedTabViewModel = null;
            _currentParameter = null;
            _items = null;
            base.Cleanup();
        }
        #endregion
    }
}

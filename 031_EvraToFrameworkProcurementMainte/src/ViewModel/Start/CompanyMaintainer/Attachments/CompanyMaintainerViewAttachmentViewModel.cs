/*
 * Hosts the attachment viewer for one vetting title. Refresh reads the title id, company id and
 * title text from a parameter dictionary. It then builds three tabs (vetting, self-supplied,
 * archived) that share those ids, and refreshes the tab collection with the title id. Each Refresh
 * with a non-null parameter replaces the tab view models and the collection rather than reusing
 * them. Cleanup drops the references to the tabs and the collection before the base cleanup.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

using GalaSoft.MvvmLight.Messaging;

using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Attachments
{
    public class CompanyMaintainerViewAttachmentViewModel : BaseNavigationViewModel
    {
        #region variables
        private string _titleId;
        private string _companyId;
        private CompanyMaintainerVettingAttachmentViewModel _activeTabViewModel;
        private CompanyMaintainerSelfSuppliedAttachmentViewModel _selfSuppliedTabViewModel;
        private CompanyMaintainerArchievedAttachmentViewModel _archievedTabViewModel;
        /// <summary>
        /// Last dictionary accepted by Refresh, kept so RefreshList can replay it.
        /// </summary>
        private Dictionary<string, object> _currentParameter;

        private string _titleName;

        private TabCollectionViewModel _items;
        #endregion

        #region public properties
        /// <summary>
        /// Title text shown by the viewer; Refresh fills it from the "VettingTitle" key.
        /// </summary>
        public string TitleName
        {
            get { return _titleName; }
            set { Set(() => TitleName, ref _titleName, value); }
        }
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        #endregion

        #region public constructor
        public CompanyMaintainerViewAttachmentViewModel() : base("View Attachments", "View Attachments", null)
        {
           
        }
        #endregion

        #region private methods
        private void RefreshList()
        {
            // Replays the stored dictionary, which rebuilds all three tabs. With no stored
            // dictionary, the null parameter skips the rebuild and only the base refresh runs.
            Refresh((object)_currentParameter);
        }
        private async Task InitializeTab()
        {
            // The vetting tab is the only tab created with IsSelected set.
            _activeTabViewModel = new CompanyMaintainerVettingAttachmentViewModel(NavigationContext, _titleId, _companyId)
            {
                IsSelected = true
            };
            _selfSuppliedTabViewModel = new CompanyMaintainerSelfSuppliedAttachmentViewModel(NavigationContext, _titleId, _companyId);
            _archievedTabViewModel = new CompanyMaintainerArchievedAttachmentViewModel(NavigationContext, _titleId, _companyId);

            // The three tabs are passed in vetting, self-supplied, archived order.
            Items = new TabCollectionViewModel(NavigationContext,
                true,
                _activeTabViewModel,
                _selfSuppliedTabViewModel,
                _archievedTabViewModel);

            // The title id is passed here as the tab refresh parameter, while each tab loads by
            // the id given to its constructor.
            Items.Refresh(_titleId);
        }
        #endregion

        #region protected methods
        protected async override void Refresh( object parameter)
        {
            if(parameter != null)
            {
                // A parameter that is not a dictionary keeps the ids of the previous call, and the
                // tabs are still rebuilt with them below.
                var inputParameter = parameter as Dictionary<string, object> ;
                if (inputParameter != null)
                {
                    // Missing keys give an empty title id, a null company id and an empty title. A
                    // present value that is not a string throws InvalidCastException.
                    _titleId = inputParameter.ContainsKey("VettingTitleId") ? (string)inputParameter["VettingTitleId"] : string.Empty;
                    _companyId = inputParameter.ContainsKey("CompanyId") ? (string)inputParameter["CompanyId"] : null;
                    TitleName = inputParameter.ContainsKey("VettingTitle") ? (string)inputParameter["VettingTitle"] : string.Empty;
                    _currentParameter = inputParameter;
                }
                await InitializeTab();
            }
            
            base.Refresh(parameter);
        }
        public override void Cleanup()
        {
            _activeTabViewModel = null;
            _archievedTabViewModel = null;
            _selfSuppliedTabViewModel = null;
            _currentParameter = null;
            // Assigned through the field, so no change notification is raised for Items.
            _items = null;
            base.Cleanup();
        }
        #endregion
    }
}

using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    /// <summary>
    /// Detail side panel that hosts the attachment, notes and information tabs for the selected
    /// vetting title.
    /// </summary>
    public class ComplianceSideDetailViewModel : BaseDetailsViewModel<VettingApproverDetails>
    {
        #region DataMembers

        /// <summary>
        /// The is readonly;
        /// </summary>
        private bool _isReadOnly;

        /// <summary>
        /// The Items;
        /// </summary>
        private TabCollectionViewModel _items;

        /// <summary>
        /// The indicates wheether the title is created by him.
        /// </summary>
        private bool _isMyResponsibility;

        /// <summary>
        /// The refresh list
        /// </summary>
        private Action<string> RefreshList;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Items.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get
            {
                return this._items;
            }
            set
            {
                this.Set(() => this.Items, ref this._items, value);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is my responsibility.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is my responsibility; otherwise, <c>false</c>.
        /// </value>
        public bool IsMyResponsibility
        {
            get
            {
                return this._isMyResponsibility;
            }
            set
            {
                this.Set(() => this.IsMyResponsibility, ref this._isMyResponsibility, value);
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ComplianceSideDetailViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
        /// <param name="refreshList">The refresh list.</param>
        public ComplianceSideDetailViewModel(INavigationContext context,bool isReadOnly,Action<string> refreshList)
            : base(context)
        {
            this._isReadOnly = isReadOnly;
            this.RefreshList = refreshList;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComplianceSideDetailViewModel"/> class.
        /// </summary>
        public ComplianceSideDetailViewModel() : base(NavigationContext.DesignContext())
        {
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Cleanups the details.
        /// This method is used to cleanup child tabs.
        /// </summary>
        private void CleanupDetails()
        {
            if (this._items != null)
            {
                this._items.Cleanup();
                this._items = null;
            }
        }

        /// <summary>
        /// Refreshes the after save.
        /// This method is used to refresh the list while on change in save on detail page.
        /// </summary>
        /// <param name="selectedTitle">The selected title.</param>
        public void RefreshAfterSave(CompanyMaintainerVettingQuestionsEntityWrapper selectedTitle)
        {
            if(selectedTitle!=null)
            {
                // A default token is passed, so this refresh cannot be cancelled.
                this.Refresh(selectedTitle.Entity, default(CancellationToken));
            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Refreshes the model.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="token">The token.</param>
        protected override async Task Refresh(VettingApproverDetails entity, CancellationToken token)
        {
            // Actions are read-only when the panel was opened read-only, or when the title is not
            // this user's responsibility.
            bool isActionReadOnly = this._isReadOnly || !this.IsMyResponsibility;
            // The tabs are built once, using the read-only value at that moment. Later refreshes
            // update the flag through the loop below instead.
            if (this.Items == null)
            {
                // The attachment tab is selected first. The refreshList callback is passed to the
                // tabs so a save in a tab can reload the owner's list.
                this.Items = new TabCollectionViewModel(this.NavigationContext
                    , new ComplianceSideDetailAttachmentTabViewModel(this.NavigationContext, isActionReadOnly,this.RefreshList) { IsSelected = true }
                    , new ComplianceSideDetailNotesTabViewModel(this.NavigationContext, isActionReadOnly, this.RefreshList)
                    , new ComplianceSideDetailInformationTabViewModel(this.NavigationContext, isActionReadOnly)
                );
            }
            if (entity != null && this.Items != null)
            {

                // IsMyResponsibility can change between selections, so the read-only flag is
                // pushed to the editable tabs on every refresh.
                foreach (var item in this.Items)
                {
                    if (item is ComplianceSideDetailAttachmentTabViewModel)
                    {
                        ((ComplianceSideDetailAttachmentTabViewModel)item).IsReadOnlyPage = isActionReadOnly;
                    }
                    if (item is ComplianceSideDetailNotesTabViewModel)
                    {
                        ((ComplianceSideDetailNotesTabViewModel)item).IsReadOnlyPage = isActionReadOnly;
                    }
                }
                // Each tab receives the same entity. A null entity leaves the tabs showing their
                // previous title.
                this.Items.Refresh(entity);
            }
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        protected override void Reset()
        {
            
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            this.CleanupDetails();
            this.RefreshList = null;
            base.Cleanup();
        }
        #endregion
    }
}

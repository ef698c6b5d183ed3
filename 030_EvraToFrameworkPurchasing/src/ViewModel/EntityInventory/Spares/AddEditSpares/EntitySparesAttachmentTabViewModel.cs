namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Common.Module.Patterns.Tabs;
    using Common.Module.ViewModel.Attachments;
    using Common.Module.ViewModelBase;
    using Common.Services;
    using Common.ViewModel;
    using Contracts.Custom.EntityPurchasing;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.Framework.Common.ModuleNavigation.Common;

    /// <summary>
    ///     ViewModel for Purchasing Attachments
    /// </summary>
    public class EntitySparesAttachmentTabViewModel : TabItemViewModel<ENTInventorySparepartDetailsViewModel>
    {
        /// <summary>
        ///     The value changed event handler.
        /// </summary>
        public Action ValueChanged;

        /// <summary>
        ///     The items field.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        ///     The is in view mode field.
        /// </summary>
        private bool _isInViewMode;

        /// <summary>
        /// The polsor attachment.
        /// </summary>
        private SpecialisedObservableCollection<EntOrderlineAttachmentDetailViewModel> _polAttachment;

        #region [View Bound Properties]

        /// <summary>
        ///     Gets or sets the item list, used by items control.
        /// </summary>
        /// <value>The items.</value>
        public DocumentDetailCollectionViewModel Items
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
        ///     Gets or sets a value indicating whether the view mode is "In View" (i.e. non-editable).
        /// </summary>
        /// <value><c>true</c> if this instance is in view mode; otherwise, <c>false</c>.</value>
        public bool IsInViewMode
        {
            get
            {
                return this._isInViewMode;
            }

            set
            {
                this.Set(() => this.IsInViewMode, ref this._isInViewMode, value);
            }
        }

        /// <summary>
        /// Gets or sets the pol attachment.
        /// </summary>
        /// <value>The pol attachment.</value>
        public SpecialisedObservableCollection<EntOrderlineAttachmentDetailViewModel> PolAttachment
        {
            get
            {
                return this._polAttachment;
            }

            set
            {
                this.Set(() => this.PolAttachment, ref this._polAttachment, value);
            }
        }
        #endregion

        #region [Constructors]

        /// <summary>
        /// Initializes a new instance of the <see cref="EntitySparesAttachmentTabViewModel"/> class.
        /// </summary>
        /// <param name="navigtionContext">The navigtion context.</param>
        public EntitySparesAttachmentTabViewModel(INavigationContext navigtionContext)
            : base(navigtionContext, "NOTES & ATTACHMENT", true, false)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EntitySparesAttachmentTabViewModel"/> class.
        ///     Constructor for design-time only.
        /// </summary>
        public EntitySparesAttachmentTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "NOTES & ATTACHMENT", false)
        {
            if (this.IsInDesignMode)
            {
                this.Items = new DocumentDetailCollectionViewModel();
            }
        }
        #endregion

        #region [Public Methods]

        /// <summary>
        /// Refreshes the documents and order line attachments of the spare part.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(ENTInventorySparepartDetailsViewModel parameter)
        {
            // The document collection is built once; later refreshes reuse it and only change its
            // source id.
            if (this.Items == null)
            {
                this.Items = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.EmployeeProfile,
                    Category = DocumentCategory.UnProtectedDocument
                });
                // Changes to the document collection are passed on through ValueChanged; Cleanup
                // removes this handler.
                this.Items.OnDocumentCollectionChanged += this.RaiseValueChanged;
            }

            if (this.Items != null && this.Items.Parameters != null)
            {
                // The documents are keyed by the part's EpiId, so they have to be refreshed after
                // the id is set. This line reads this.Parameter without a null check, while the
                // check below tests it.
                this.Items.Parameters.SourceId = this.Parameter.EpiId;
            }

            this.Items.Refresh();

            if (this.Parameter != null && !string.IsNullOrEmpty(this.Parameter.EpiId))
            {
                // Fire and forget: Refresh returns before the order line attachments arrive, and
                // PolAttachment is replaced when the call completes.
                _ = this.GetPolAttachmentList(this.Parameter.EpiId);
            }
        }

        /// <summary>
        /// Gets the pol attachment list.
        /// </summary>
        /// <param name="epiId">The epi id.</param>
        private async Task GetPolAttachmentList(string epiId)
        {
            List<EntOrderlineAttachmentDetail> response = null;
            // Unlike the pending order screens, no new token is created here; the request uses
            // whatever GetCurrentCancellationToken returns.
            this.ReleaseCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.PurchasingDataserviceAPI.EntGetOrderLineAttachmentList(epiId, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                /* ignored */
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled call gives null, and the tab is then bound to an empty collection rather
            // than to null.
            if (response != null)
            {
                // A new collection replaces the old one on each load; the old one is not cleaned
                // up here.
                this.PolAttachment = new SpecialisedObservableCollection<EntOrderlineAttachmentDetailViewModel>(
                    this.NavigationContext,
                    response.Select(x => new EntOrderlineAttachmentDetailViewModel(x, this.NavigationContext)).ToList());
            }
            else
            {
                this.PolAttachment = new SpecialisedObservableCollection<EntOrderlineAttachmentDetailViewModel>();
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This method will raise the <c>Value Changed</c> event handler, if it is not <c>null</c>. External resources may use this method
        /// to Refresh their bindings for additional UI elements.
        /// </summary>
        private void RaiseValueChanged()
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged();
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the subscribers first means no ValueChanged is raised while the items are
            // torn down.
            if (this.ValueChanged != null)
            {
                this.ValueChanged = null;
            }

            if (this._items != null)
            {
                // The handler is detached before Cleanup so the disposed collection no longer
                // holds a reference to this tab.
                this._items.OnDocumentCollectionChanged -= this.RaiseValueChanged;
                this._items.Cleanup();
                this._items = null;
            }

            if (this._polAttachment != null)
            {
                this._polAttachment.Cleanup();
                this._polAttachment = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}

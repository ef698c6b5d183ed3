using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
    /// <summary>
    /// View model for crew on board - OB document upload
    /// </summary>
    public class CrewOBAttachmentsViewModel : BaseDetailsViewModel<OBCrewAccountTransactionDetail>
    {
        private string _ophId;
        private List<Lookup> _currencyList;
        private OBAccountType _accountType;
        private CrewOBAttachmentCollectionViewModel _items;
        private string _header;

        /// <summary>
        /// Gets or sets the crew on board attachment items.
        /// </summary>
        /// <value>
        /// The crew on board attachment items.
        /// </value>
        public CrewOBAttachmentCollectionViewModel Items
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
        /// Gets or sets the header.
        /// </summary>
        /// <value>
        /// The header.
        /// </value>
        public string Header
        {
            get
            {
                return this._header;
            }

            set
            {
                this.Set(() => this.Header, ref this._header, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewOBAttachmentsViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="accountType">Type of the account.</param>
        public CrewOBAttachmentsViewModel(INavigationContext context, OBAccountType accountType)
            : base(context)
        {
            this._accountType = accountType;
            // The collection is created up front so SetOahValues and InitializeDetailsView can use
            // it before any refresh.
            this.Items = new CrewOBAttachmentCollectionViewModel(this.NavigationContext, this._accountType);
        }

        /// <summary>
        /// Initializes the details view.
        /// </summary>
        /// <param name="currencyList">The currency list.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="ophId">The oph identifier.</param>
        public void InitializeDetailsView(List<Lookup> currencyList, string vesselId, string ophId)
        {
            this._ophId = ophId;
            this._currencyList = currencyList;
            // The collection is recreated if Cleanup had released it, so the view can be
            // initialised again.
            if (this.Items == null)
            {
                this.Items = new CrewOBAttachmentCollectionViewModel(this.NavigationContext, this._accountType); 
            }

            // An empty currency list is passed as null; otherwise a clone is passed so the
            // collection does not share this list.
            this.Items.FetchAttachmentList(new AttachmentParameters() { VesselId = vesselId }, this._currencyList != null && this._currencyList.Any() ? this._currencyList.GetClone() : null, this._ophId);
        }

        #region Overrides
        /// <summary>
        /// Resets this instance.
        /// </summary>
        protected override void Reset()
        {
        }

        /// <summary>
        /// Refreshes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// The task.
        /// </returns>
        protected override Task Refresh(OBCrewAccountTransactionDetail entity, CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets the oah values.
        /// </summary>
        /// <param name="oahId">The oah identifier.</param>
        public void SetOahValues(string oahId)
        {
            // A blank OAH id is ignored so an earlier value is kept.
            if (this.Items != null && !string.IsNullOrWhiteSpace(oahId))
            {
                this.Items.OahId = oahId;
            }
        }
        #endregion

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The child collection is cleaned up before being released so its own lists and dirty
            // flags are cleared.
            if (this.Items != null)
            {
                this.Items.Cleanup();
                this.Items = null;
            }

            if (this._currencyList != null)
            {
                this._currencyList.Clear();
                this._currencyList = null;
            }

            base.Cleanup();
        }
    }
}

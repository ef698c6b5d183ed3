namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AddToPurchaseBasket
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Editable collection of warehouse spare parts.
    /// </summary>
    public class SparesWMEditableCollectionViewModel : BaseEditableCollection<SearchWMSparePartResponseViewModel>
    {
        /// <summary>
        /// The on required quantity changed
        /// </summary>
        public Action OnRequiredQuantityChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="SparesWMEditableCollectionViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext"></param>
        public SparesWMEditableCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SparesWMEditableCollectionViewModel" /> class.
        /// </summary>
        public SparesWMEditableCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample rows shown for the designer. This constructor adds them unconditionally,
            // without a design-mode check.
            INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

            this.Items.Add(new SearchWMSparePartResponseViewModel(new EvraTo.Framework.Common.Model.Purchasing.SearchWMSparePartResponse()
            {
                LocationDesc = "ABC Component",
                MakersRefNo = "1254 314",
                Unit = "units",
                PartName = "Part No. 1",
                ROB = 10
            }, navigationContext));

            this.Items.Add(new SearchWMSparePartResponseViewModel(new EvraTo.Framework.Common.Model.Purchasing.SearchWMSparePartResponse()
            {
                LocationDesc = "PQR Component",
                MakersRefNo = "220 314",
                Unit = "units",
                PartName = "Part No. 2",
                ROB = 5
            }, navigationContext));

            this.Items.Add(new SearchWMSparePartResponseViewModel(new EvraTo.Framework.Common.Model.Purchasing.SearchWMSparePartResponse()
            {
                LocationDesc = "XYZ Component",
                MakersRefNo = "154 441",
                Unit = "units",
                PartName = "Part No. 3",
                ROB = 7
            }, navigationContext));
        }


        /// <summary>
        /// Refreshes the items.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async override Task RefreshItems(CancellationToken token)
        {
        }

        /// <summary>
        /// Validates the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="oldValues">The old values.</param>
        /// <returns></returns>
        protected override bool ValidateItem(SearchWMSparePartResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // Each row validates itself, and an edit is only accepted when Validate returns true.
            return item.Validate();
        }

        /// <summary>
        /// Raises the on required quantity changed.
        /// </summary>
        private void RaiseOnRequiredQuantityChanged()
        {
            if (this.OnRequiredQuantityChanged != null)
            {
                this.OnRequiredQuantityChanged();
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The callback is released so the owner is not kept alive after cleanup.
            this.OnRequiredQuantityChanged = null;
            base.Cleanup();
        }
    }
}

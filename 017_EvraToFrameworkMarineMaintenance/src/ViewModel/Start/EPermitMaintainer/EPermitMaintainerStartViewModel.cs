/*
 * Navigation bar model for the e-permit area. It exposes a filter menu, built on first read and
 * then cached, and an e-permit collection view model. The collection is created on the first
 * Refresh and reloaded on every Refresh. In design mode the parameterless constructor makes a
 * design-time collection instead. Cleanup cleans up and releases both, so the menu is rebuilt on
 * its next read and the list on the next Refresh.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer
{
    using System.Collections.Generic;
    using GalaSoft.MvvmLight;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;

    /// <summary>
    /// Respresnt E-PermitMaintainer's navigation search and filter bar.
    /// </summary>
    public class EPermitMaintainerStartViewModel : BaseNavigationViewModel
    {
        private MenuItem _filter;
        private EPermitCollectionViewModel _ePermitList;

        /// <summary>
        /// Initializes a new instance of the <see cref="EPermitMaintainerStartViewModel"/> class.
        /// </summary>
        public EPermitMaintainerStartViewModel() : base("E-Permit", "E-Permit", new ResourceIcon(Constant.EditPDFGeometry))
        {
            if (this.IsInDesignMode)
            {
                this.EPermitList = new EPermitCollectionViewModel();
            }
        }

        /// <summary>
        /// Gets the filter menu.
        /// </summary>
        public MenuItem Filter
        {
            get
            {
                // Built on the first read and reused afterwards, until Cleanup resets the field to
                // null.
                return this._filter ?? (this._filter = this.GetFilters());
            }
        }

        /// <summary>
        /// Gets or sets presentation collection of E-Permits.
        /// </summary>
        public EPermitCollectionViewModel EPermitList
        {
            get
            {
                return this._ePermitList;
            }

            set
            {
                this.Set(() => this.EPermitList, ref this._ePermitList, value);
            }
        }

        /// <summary>
        /// Refreshes the view model, creating the E-Permit list when it does not exist yet.
        /// </summary>
        /// <param name="parameter">Parameter to identify the refreshed action.</param>
        protected override void Refresh(object parameter)
        {
            // Creating before refreshing means the first Refresh both builds the list and loads
            // it; later calls only reload it.
            this.InitialiseEPermitContractList();
            this.RefreshEPermitContractList();
        }

        private MenuItem GetFilters()
        {
            MenuItemGroup group = new MenuItemGroup("E-Permit");
            List<MenuItem> primaryMenus = new List<MenuItem>();
            primaryMenus.Add(new MenuItem() { Label = "Add 1", Icon = null, });
            primaryMenus.Add(new MenuItem() { Label = "Add 2", Icon = "EditGeometry", });
            // The group holds one drop-down button, titled by Constant.VersionStatusTitle, with
            // the two entries above, shown at every display size.
            group.Items.Add(new MenuItemDropDownButton(Constant.VersionStatusTitle, "FilterGeometry", primaryMenus.ToArray()) { DisplaySize = DisplaySize.All });
            return group;
        }

        private void InitialiseEPermitContractList()
        {
            if (this._ePermitList == null)
            {
                this.EPermitList = new EPermitCollectionViewModel(this.NavigationContext);
            }
        }

        private void RefreshEPermitContractList()
        {
            if (this._ePermitList != null)
            {
                this._ePermitList.Refresh();
            }
        }

        /// <summary>
        /// Each member is cleaned up and set to null; the list is cleaned before the menu, and both
        /// before the base class.
        /// </summary>
        public override void Cleanup()
        {
            if (this._ePermitList != null)
            {
                this._ePermitList.Cleanup();
                this._ePermitList = null;
            }

            if (this._filter != null)
            {
                this._filter.Cleanup();
                this._filter = null;
            }

            base.Cleanup();
        }
    }
}

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer
{
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Edit Map roles settings Tab View model.
    /// </summary>
    public class EPermitEditMapRoleTabViewModel : TabItemViewModel<EPermitMaintainerDetailViewModel>
    {
        private bool _isInViewMode;
        /// <summary>
        /// Holds the same detail view model the other tabs are given; this tab only exposes it for
        /// binding.
        /// </summary>
        private EPermitMaintainerDetailViewModel _sharedObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="EPermitEditMapRoleTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">Interface that accesses the current active view model in the system.</param>
        /// <param name="sharedObject">Contract easing data exchange between view models.</param>
        public EPermitEditMapRoleTabViewModel(INavigationContext navigationContext, EPermitMaintainerDetailViewModel sharedObject) : base(navigationContext, "MAP ROLE", true, false)
        {
            this.SharedObject = sharedObject;
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets a value indicating whether the editor should show readonly.
        /// </summary>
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
        /// Gets or sets defines a temporary object for the view model.
        /// </summary>
        public EPermitMaintainerDetailViewModel SharedObject
        {
            get
            {
                return this._sharedObject;
            }

            set
            {
                this.Set(() => this.SharedObject, ref this._sharedObject, value);
            }
        }

        /// <summary>
        /// Cleans up the shared object as well; when the details tab holds the same instance, its
        /// Cleanup runs a second time.
        /// </summary>
        public override void Cleanup()
        {
            if(this._sharedObject!=null)
            {
                this._sharedObject.Cleanup();
                this._sharedObject = null;
            }
            base.Cleanup();
        }
    }
}

/*
 * Passes search and clear-search events from the filter base class to one callback set by the
 * owner, so the owner decides how to reapply its filter. A non-empty search or a clear invokes
 * ApplyFilterAction, while an empty search text does nothing. Cleanup drops the callback before
 * base cleanup runs.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Budget.View.Start.Maintainer;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer
{
    public class SideFilterViewModel : BaseFilterViewModel
    {
        #region Actions
        /// <summary>
        /// Set by the owner; while it is null, searches and clears have no effect here.
        /// </summary>
        public System.Action ApplyFilterAction;
        #endregion
        public SideFilterViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            Initialise();
        }
        /// <summary>
        /// The design-time constructor, unlike the other one, never calls Initialise.
        /// </summary>
        public SideFilterViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        protected override bool CanSearch()
        {
            return true;
        }
        protected override void RaiseFilterChange()
        {
        }

        protected override void OnSearch(string searchText)
        {
            // Empty search text is ignored here; clearing is handled by OnClearSearch.
            if (!string.IsNullOrEmpty(searchText))
            {
                ApplyFilterAction?.Invoke();
            }
        }

        protected override void OnClearSearch()
        {
            ApplyFilterAction?.Invoke();
        }
        public void Initialise()
        {
            #region Initialise the Bindable

            AddIsBusy();

            #region Filter

            // To Raise Filter update, which loads the internal filter setup, call RaiseFilterChange()
            RaiseFilterChange();

            #endregion

            RemoveIsBusy();

            #endregion
        }

        public override void Cleanup()
        {
            #region Dispose data

            // Dropping the callback releases the delegate and whatever object it targets.
            if (ApplyFilterAction != null)
            {
                // Set it back to Null
                ApplyFilterAction = null;
            }

            #endregion

            base.Cleanup();
        }
    }
}

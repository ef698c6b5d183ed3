using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// The alerts of one port activity; tells its owner through OnSelectedAlertChanged when the
    /// selected alert changes.
    /// </summary>
    public class PortAlertCollection : BaseEntityCollection<PortAlertDetailViewModel>
    {
        #region Fields
        /// <summary>
        /// Called with the newly selected alert, or null when the selection is cleared.
        /// </summary>
        public Action<PortAlertDetailViewModel> OnSelectedAlertChanged;
        #endregion

        #region Constructors
        public PortAlertCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {

        }
        #endregion

        #region Protected Methods
        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();

            if (this.OnSelectedAlertChanged != null)
            {
                this.OnSelectedAlertChanged(this.SelectedItem);
            }
        }
        #endregion
    }
}

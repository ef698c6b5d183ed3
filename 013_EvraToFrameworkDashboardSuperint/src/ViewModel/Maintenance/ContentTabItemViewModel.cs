/*
 * Holds one maintenance tab's content type, item count and tooltip, raising a change notification
 * through Set whenever one of them is given a new value.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance.Enumeration;
using MaintenanceType = EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance.Enumeration.MaintenanceType;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance
{
    /// <summary>
    /// Getting the tabItems details based on the selection
    /// </summary>
    internal class ContentTabItemViewModel : TabItemViewModel
    {
        #region Private Members

        private int _count;
        private string _tooltip;
        private MaintenanceType _contentType;

        #endregion

        #region Public Properties

        /// <summary>
        /// Typed as MaintenanceType, so this is a different class from the MOC tabs, whose content
        /// type is a MOC status.
        /// </summary>
        public MaintenanceType ContentType
        {
            get
            {
                return _contentType;
            }

            set
            {
                this.Set(ref _contentType, value);
            }
        }
        /// <summary>
        /// A plain int with no range check; any value, including a negative one, is stored as
        /// given.
        /// </summary>
        public int Count
        {
            get
            {
                return _count;
            }

            set
            {
                this.Set(ref _count, value);
            }
        }
        public string Tooltip
        {
            get
            {
                return _tooltip;
            }

            set
            {
                this.Set(ref _tooltip, value);
            }
        }

        #endregion
    }
}

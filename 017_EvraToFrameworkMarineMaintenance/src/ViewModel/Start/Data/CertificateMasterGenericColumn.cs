/*
 * Extends GenericColumn with two flags, IsPartial and IsVisible, that raise change notification
 * through Set when assigned a new value.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CertificateMasterGenericColumn : GenericColumn
    {
        /// <summary>
        /// Both flags start as false and keep that value until they are set.
        /// </summary>
        private bool _isPartial;
        private bool _isVisible;

        public bool IsPartial
        {
            get { return _isPartial; }
            set { Set(() => IsPartial, ref _isPartial, value); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        public CertificateMasterGenericColumn(INavigationContext navigationContext) : base(navigationContext)
        {
        }
    }
}

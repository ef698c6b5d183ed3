using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.VOIVessel.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.VOIVessel
{
    /// <summary>
    /// Tab header for the vessels-of-interest tile, one per VOI rating; it carries the count
    /// badge and the category used to choose the vessel list.
    /// </summary>
    internal class ContentTabItemViewModel : TabItemViewModel
    {
        #region Private Members

        private int _count;
        private string _tooltip;
        private VOICategory _contentType;
        #endregion Private Members

        #region Public Members

        public VOICategory ContentType
        {
            get => _contentType;
            set => Set(ref _contentType, value);
        }

        /// <summary>
        /// Set from the defect dashboard's vessel count for the rating.
        /// </summary>
        public int Count
        {
            get => _count;
            set => Set(ref _count, value);
        }

        public string Tooltip
        {
            get => _tooltip;
            set => Set(ref _tooltip, value);
        }

        #endregion Public Members
    }
}

/*
 * Holds the state of one tab in a dashboard tab strip: the content category it stands for, an item
 * count and tooltip text, with every setter going through the base class's Set.
 */
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.COW.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.COW
{
    internal class ContentTabItemViewModel : TabItemViewModel
    {
        #region Private Members

        private int _count;
        private string _tooltip;
        private ControlOfWorkType _contentType;
        #endregion Private Members

        #region Public Members

        /// <summary>
        /// Category key that the owning view model matches on to find this tab.
        /// </summary>
        public ControlOfWorkType ContentType
        {
            get => _contentType;
            set => Set(ref _contentType, value);
        }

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

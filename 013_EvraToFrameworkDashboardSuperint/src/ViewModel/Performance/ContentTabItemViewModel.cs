/*
 * Holds the state of one performance content tab: the activity category it shows and a count. Both
 * properties assign through Set, so bound views get a change notification when a value changes.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Performance.Enumeration;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Performance
{
    class ContentTabItemViewModel : TabItemViewModel
    {
        private int _count;
        private bool _isHighlighted = false;
        /// <summary>
        /// The activity category this tab shows. It is stored through the same Set pattern as
        /// Count.
        /// </summary>
        private ActivityCategoryType _contentType;

        public ActivityCategoryType ContentType
        {
            get { return _contentType; }
            set
            {
                Set(ref _contentType, value);
            }
        }

        public int Count
        {
            get { return _count; }
            set
            {
                Set(ref _count, value);
            }
        }
    }
}

/*
 * Tab item view model for a content tab, holding the activity category it shows and a count of
 * items, both of which raise change notification when set.
 */
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities
{
    internal class ContentTabItemViewModel : TabItemViewModel
    {
        #region Private Members
        private int _count;
        private bool _isHighlighted;
        /// <summary>
        /// Activity category whose content the tab displays.
        /// </summary>
        private ActivityCategoryType _contentType;
        #endregion

        #region Public Members
        public ActivityCategoryType ContentType
        {
            get
            {
                return this._contentType;
            }
            set
            {
                Set<ActivityCategoryType>(ref this._contentType, value, nameof(ContentType));
            }
        }
        /// <summary>
        /// Number shown for the tab; it is a plain int with no range check, so callers decide what
        /// it counts.
        /// </summary>
        public int Count
        {
            get
            {
                return this._count;
            }
            set
            {
                Set<int>(ref this._count, value, nameof(Count));
            }
        }
        #endregion
    }
}

/*
 * A tab item view model that adds a category and a count to the shared tab item. Both values raise
 * change notification through the base Set helper when they change.
 */
#region Using Directives

using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Enumerations;

#endregion Using Directives

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
    internal class ContentTabItemViewModel : TabItemViewModel
    {
        #region Public Properties

        public ActivityCategoryType ContentType
        {
            get
            {
                return _contentType;
            }
            set
            {
                Set(ref _contentType, value);
            }
        }

        /// <summary>
        /// The number shown on the tab. It is written from outside, for example per-rating vessel
        /// totals copied in by the VOI details view model.
        /// </summary>
        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                Set(ref _count, value);
            }
        }
        #endregion Public Properties
        int _count;
        bool _isHighlighted;
        ActivityCategoryType _contentType;
    }
}

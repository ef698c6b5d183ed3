/*
 * Holds the bindable state of one tab: the activity category it shows and an item count, both
 * written through the inherited Set helper, which takes the backing field by reference; the
 * constructor adds nothing beyond the base.
 */
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Invoice.Enumeration;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Invoice
{
    internal class ContentTabItemViewModel : TabItemViewModel
    {
        #region Fields
        private ActivityCategoryType _contentType;
        #endregion

        #region Properties
        public ActivityCategoryType ContentType
        {
            get { return _contentType; }
            set { Set(ref _contentType, value); }
        }

        private int _count;
        public int Count
        {
            get { return _count; }
            set { Set(ref _count, value); }
        }

        private bool _isHighlighted;
        #endregion

        public ContentTabItemViewModel()
        {

        }
    }
}

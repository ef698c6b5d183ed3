/*
 * A typed collection of tag search items with no behaviour of its own; both constructors pass the
 * navigation context, and optionally existing items, straight to SpecialisedObservableCollection.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public class BaseSelectedTagSearchItemsCollection<T> : SpecialisedObservableCollection<T> where T : BaseTagSearchItem
    {
        public BaseSelectedTagSearchItemsCollection(INavigationContext context, SpecialisedObservableCollection<T> items) :base(context, items)
        {
            
        }


        public BaseSelectedTagSearchItemsCollection(INavigationContext context)
            : base(context)
        {

        }
    }
}

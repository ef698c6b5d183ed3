/*
 * Typed wrapper that carries one item in a grid cell, converts to and from that item, and passes
 * Cleanup on to the item when it implements ICleanup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class GridItemWrapper<T> : GridItemWrapper where T : class
    {
        private T _item;
        public T Item { get { return _item; } 
            set { Set(() => Item, ref _item, value); }
        }

        public static explicit operator GridItemWrapper<T>(T obj)
        {
            return new GridItemWrapper<T> { Item = obj };
        }

        public static implicit operator T(GridItemWrapper<T> item)
        {
            // A null wrapper converts to null instead of throwing.
            return item == null ? null : item.Item;
        }

        public override void Cleanup()
        {
            if (Item != null && Item is ICleanup)
            {
                ((ICleanup)Item).Cleanup();
            }

            base.Cleanup();

        }

    }
}

/*
 * Describes one filter entry by name, filter type, icon and description, raises ValueChanged with
 * an IFilterItem in its arguments, and supports MVVM Light cleanup.
 */
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Common.Model
{
    public interface IFilterItem: GalaSoft.MvvmLight.ICleanup
    {
        event System.EventHandler<EventArgs<IFilterItem>> ValueChanged;
        string Name { get; }
        FilterTypes FilterType { get; }
        BaseIconViewModel Icon { get; }
        string Description { get; }
    }
}

/*
 * Makes a filter item that is also a non-generic list and can be expanded or collapsed.
 */
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Common.Model
{
    public interface IFilterGroup: IFilterItem, System.Collections.IList
    {
        bool IsExpanded { get; set; }
    }
}

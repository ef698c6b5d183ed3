/*
 * Supplies a read-only title, description and icon for a navigable item.
 */
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Common.Model
{
    public interface INavigationTitle
    {
        string Title { get; }
        string Description { get; }
        BaseIconViewModel Icon { get; }
    }
}

/*
 * A filter item with the Seperator filter type, name and description, built on
 * NavigationContext.DesignContext() with no icon or entity.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.ViewModel
{
    public class FilterItemSeperator : BaseFilterItem<object>
    {
        public FilterItemSeperator()
            : base(NavigationContext.DesignContext(), "Seperator", null, "Seperator", FilterTypes.Seperator, null)
        {
        }
    }
}

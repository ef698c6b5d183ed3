/*
 * Kinds of filter entries: checkable groups and items, trees and tree items, and a separator,
 * valued 0 to 4.
 */
namespace EvraTo.Framework.Common.Model
{
    public enum FilterTypes
    {
        CheckableGroup,
        Checkable,
        Tree,
        TreeItem,
        Seperator
    }
}

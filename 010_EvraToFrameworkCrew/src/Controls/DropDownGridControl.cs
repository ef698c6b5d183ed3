using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.Controls
{
    /// <summary>
    /// The crew screens' drop-down that lists its rows in a grid with the given Columns (a vacancy,
    /// a berth) and sets SelectedItem to the row picked.
    /// </summary>
    public class DropDownGridControl : VDropDownGridControl
    {
    }
}

/*
 * Gives the navigator a fixed History group: a menu item with no image and no command.
 */
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Shell.Model
{
    /// <summary>
    /// The navigator's history group.
    /// </summary>
    public class GroupHistoryMenuItem : MenuItem
    {
        /// <summary>
        /// Text and tooltip are both "History".
        /// </summary>
        public GroupHistoryMenuItem()
            : base("History", "History", null, null)
        {
        }
    }
}

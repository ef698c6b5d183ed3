/*
 * A menu entry whose constructor only sets the inherited separator flag.
 */
namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemSeperator : MenuItem
    {
        #region Constructors

        public MenuItemSeperator()
        {
            _isSeperator = true;
        }

        #endregion Constructors
    }
}

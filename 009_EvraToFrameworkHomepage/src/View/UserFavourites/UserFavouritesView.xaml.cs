/*
 * Code-behind for the user favourites view; its constructor only loads the XAML, and the class
 * defines no handlers or state.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.UserFavourites
{
    /// <summary>
    /// Interaction logic for UserFavouritesView.xaml
    /// </summary>
    public partial class UserFavouritesView
    {
        #region Constructor

        public UserFavouritesView()
        {
            InitializeComponent();
        }

        #endregion
    }
}

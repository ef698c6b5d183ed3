/*
 * Code-behind for the world clock widget; construction only loads its XAML, and no other code runs
 * here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.Shared
{
    /// <summary>
    /// Interaction logic for WorldClockWidgetView.xaml
    /// </summary>
    public partial class WorldClockWidgetView 
    {
        #region Constructor

        public WorldClockWidgetView()
        {
            InitializeComponent();
        }

        #endregion
    }
}

/*
 * Code-behind for the tracked-orders widget, whose constructor only loads the XAML, so the view
 * adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.Shared
{
    /// <summary>
    /// Interaction logic for TrackedOrdersWidget.xaml
    /// </summary>
    public partial class TrackedOrdersWidget 
    {
       #region Constructor

        public TrackedOrdersWidget()
        {
            InitializeComponent();            
        }
        #endregion
    }
}

/*
 * Code-behind for the on-hold orders widget; it only loads its XAML in the constructor and has no
 * event handlers.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.Shared
{
    /// <summary>
    /// Interaction logic for OnHoldOrdersWidgetView.xaml
    /// </summary>
    public partial class OnHoldOrdersWidgetView 
    {
        #region Constructor

        public OnHoldOrdersWidgetView()
        {
            InitializeComponent();
        }   
     
        #endregion
    }
}

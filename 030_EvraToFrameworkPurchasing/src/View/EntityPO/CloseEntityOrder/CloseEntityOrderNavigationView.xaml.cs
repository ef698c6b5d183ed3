/*
 * Code-behind for a user control whose only work is building its XAML-declared content in the
 * constructor; any behaviour comes from that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;


namespace EvraTo.Framework.Purchasing.View.EntityPO.CloseEntityOrder
{
    /// <summary>
    /// Interaction logic for CloseEntityOrderNavigationView.xaml
    /// </summary>
    public partial class CloseEntityOrderNavigationView : UserControl
    {
        public CloseEntityOrderNavigationView()
        {
            this.InitializeComponent();
        }
    }
}

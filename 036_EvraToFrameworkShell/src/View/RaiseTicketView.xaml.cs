/*
 * Code-behind for a WPF user control that only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Shell.View
{
    /// <summary>
    /// Interaction logic for RaiseTicketView.xaml
    /// </summary>
    public partial class RaiseTicketView : UserControl
    {
        public RaiseTicketView()
        {
            // Creates the XAML-declared elements.
            InitializeComponent();
        }
    }
}

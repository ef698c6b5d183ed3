/*
 * WPF user control code-behind that only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for MOCDetailsTabView.xaml
    /// </summary>
    public partial class MOCDetailsTabView : UserControl
    {
        public MOCDetailsTabView()
        {
            // Named elements from the XAML stay null until this call builds them.
            InitializeComponent();
        }
    }
}

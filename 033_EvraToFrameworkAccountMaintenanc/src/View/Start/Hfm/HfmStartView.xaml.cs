/*
 * Code-behind for a WPF view that does nothing beyond building the controls declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Hfm
{
    /// <summary>
    /// Interaction logic for HfmStartView.xaml
    /// </summary>
    public partial class HfmStartView
    {
        public HfmStartView()
        {
            // Creates the elements declared in the markup; named fields stay null until then.
            this.InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control with no logic of its own; constructing it only builds the
 * XAML-defined layout.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer
{
    using System.Windows;
    using System.Windows.Controls;

    using EvraTo.Framework.Common;

    using Telerik.Windows.Controls.GridView;

    /// <summary>
    /// Interaction logic for SpareMaintainerStartView.xaml
    /// </summary>
    public partial class SpareMaintainerStartView : UserControl
    {
        public SpareMaintainerStartView()
        {
            // Must run before any named element from the markup is used.
            this.InitializeComponent();
        }
    }
}

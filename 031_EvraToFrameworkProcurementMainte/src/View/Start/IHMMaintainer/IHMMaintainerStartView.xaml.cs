/*
 * Code-behind for a WPF user control; the constructor's only job is loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.IHMMaintainer
{
    /// <summary>
    /// Interaction logic for IHMMaintainerStartView.xaml
    /// </summary>
    public partial class IHMMaintainerStartView : UserControl
    {
        public IHMMaintainerStartView()
        {            
            // Builds the element tree declared in XAML and connects its named fields.
            this.InitializeComponent();
        }
    }
}

/*
 * WPF user control whose construction does nothing except load the layout its XAML declares.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.IHMMaintainer
{
    /// <summary>
    /// Interaction logic for IHMProviderTabView.xaml
    /// </summary>
    public partial class IHMProviderTabView : UserControl
    {
        public IHMProviderTabView()
        {
            // Named XAML elements can be used only once this call has run.
            this.InitializeComponent();
        }
    }
}

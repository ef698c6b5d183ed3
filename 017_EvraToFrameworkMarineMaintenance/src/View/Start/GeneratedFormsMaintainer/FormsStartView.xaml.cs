/*
 * WPF user control for the generated-forms start page; its code only constructs the visual tree
 * described by its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Interaction logic for FormsStartView.xaml
    /// </summary>
    public partial class FormsStartView : System.Windows.Controls.UserControl
    {
        public FormsStartView()
        {
            // Without this call the control would render empty, because its XAML would never load.
            this.InitializeComponent();
        }
    }
}

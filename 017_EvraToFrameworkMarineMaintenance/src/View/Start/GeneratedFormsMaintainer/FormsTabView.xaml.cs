/*
 * WPF user control for the forms tab; its code only loads its XAML, so any behaviour lives in the
 * markup and its data bindings.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Interaction logic for FormsTabView.xaml
    /// </summary>
    public partial class FormsTabView : System.Windows.Controls.UserControl
    {
        public FormsTabView()
        {
            // Loads the XAML content into this instance.
            this.InitializeComponent();
        }
    }
}

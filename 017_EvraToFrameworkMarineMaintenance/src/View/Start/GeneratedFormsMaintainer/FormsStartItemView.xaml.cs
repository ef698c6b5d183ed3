/*
 * WPF user control for one item on the generated-forms start page; its code only loads the layout
 * declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Interaction logic for FormsStartItemView.xaml
    /// </summary>
    public partial class FormsStartItemView : System.Windows.Controls.UserControl
    {
        public FormsStartItemView()
        {
            // Parses the XAML and connects its named elements to this instance.
            this.InitializeComponent();
        }
    }
}

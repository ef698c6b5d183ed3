/*
 * WPF user control code-behind whose only logic is loading its XAML-defined content.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    public partial class AddEditChangeInDestinationView : UserControl
    {
        public AddEditChangeInDestinationView()
        {
            // Builds the element tree declared in XAML; without this call the control stays empty.
            this.InitializeComponent();
        }
    }
}

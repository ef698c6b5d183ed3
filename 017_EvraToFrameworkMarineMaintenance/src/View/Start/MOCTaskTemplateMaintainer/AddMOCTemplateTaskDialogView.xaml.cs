/*
 * Code-behind for a WPF user control with no members besides a constructor that loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
    public partial class AddMOCTemplateTaskDialogView : UserControl
    {
        public AddMOCTemplateTaskDialogView()
        {
            // Loads the XAML and connects its named elements to fields.
            InitializeComponent();
        }
    }
}

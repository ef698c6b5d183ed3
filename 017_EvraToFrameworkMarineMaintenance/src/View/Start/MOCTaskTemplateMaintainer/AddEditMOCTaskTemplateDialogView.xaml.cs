/*
 * Backs a WPF user control that holds no logic or state beyond its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
    public partial class AddEditMOCTaskTemplateDialogView : UserControl
    {
        public AddEditMOCTaskTemplateDialogView()
        {
            // Builds the elements declared in the XAML.
            InitializeComponent();
        }
    }
}

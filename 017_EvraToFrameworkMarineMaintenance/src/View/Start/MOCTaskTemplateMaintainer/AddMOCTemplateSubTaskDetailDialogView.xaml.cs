/*
 * Code-behind for a WPF user control whose content is defined entirely in its paired XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
    public partial class AddMOCTemplateSubTaskDetailDialogView : UserControl
    {
        public AddMOCTemplateSubTaskDetailDialogView()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}

/*
 * WPF user control for the e-permit template edit dialog; its code only loads the elements and
 * bindings defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer
{
    /// <summary>
    /// Interaction logic for EditEPermitTemplateDialogView.xaml
    /// </summary>
    public partial class EditEPermitTemplateDialogView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// The XAML content appears only after InitializeComponent has run.
        /// </summary>
        public EditEPermitTemplateDialogView() { this.InitializeComponent(); }
    }
}

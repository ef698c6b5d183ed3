/*
 * WPF user control backing a dialog; its only code turns the paired XAML into live elements.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for RejectDocumentDialogView.xaml
    /// </summary>
    public partial class RejectDocumentDialogView : UserControl
    {
        public RejectDocumentDialogView()
        {
            // Builds the visual tree from the XAML.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a task view whose only logic is the constructor loading the XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for VerifyCrewTaskDocumentsView.xaml
    /// </summary>
    public partial class VerifyCrewTaskDocumentsView : UserControl
    {
        public VerifyCrewTaskDocumentsView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Plain WPF user control code-behind with no extra logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    public partial class AssessmentsView : UserControl
    {
        public AssessmentsView()
        {
            // Builds the elements defined in the control's markup.
            InitializeComponent();
        }
    }
}

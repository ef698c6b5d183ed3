/*
 * WPF user control code-behind with no behavior of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for NewAppraisalsView.xaml
    /// </summary>
    public partial class NewAppraisalsView : UserControl
    {
        public NewAppraisalsView()
        {
            // Loads the paired XAML and creates the child elements it declares.
            InitializeComponent();
        }
    }
}

/*
 * Minimal WPF user control code-behind; constructing it loads the compiled XAML and adds no other
 * logic.
 */
namespace EvraTo.Framework.Crew.View.Start.Performance
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AppraisalsView.xaml
    /// </summary>
    public partial class AppraisalsView : UserControl
    {
        public AppraisalsView()
        {
            // Generated method that loads the compiled XAML and wires up its elements.
            this.InitializeComponent();           
        }
    }
}

/*
 * Minimal WPF user control code-behind; what it shows is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for GenericAppraisalsView.xaml
    /// </summary>
    public partial class GenericAppraisalsView : UserControl
    {
        /// <summary>
        /// The constructor only loads the markup and adds no state or handlers.
        /// </summary>
        public GenericAppraisalsView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control; all layout and behavior come from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.BioData
{
    /// <summary>
    /// Interaction logic for CreateMemberCVView.xaml
    /// </summary>
    public partial class CreateMemberCVView : UserControl
    {
        public CreateMemberCVView()
        {
            // Loads the compiled XAML markup into this control.
            this.InitializeComponent();
        }
    }
}

/*
 * WPF user control code-behind whose only job is loading its XAML layout when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View
{
    /// <summary>
    /// Interaction logic for NextOfKinAdditionalDetailsView.xaml
    /// </summary>
    public partial class NextOfKinAdditionalDetailsView : UserControl
    {
        public NextOfKinAdditionalDetailsView()
        {
            // Named elements declared in the XAML stay null until this call has run.
            InitializeComponent();
        }
    }
}

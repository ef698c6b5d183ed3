/*
 * Code-behind for a WPF user control; the constructor only builds the visual tree its XAML
 * defines.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Banking
{
    public partial class CrewPaymentCardDetailsTabView : UserControl
    {
        public CrewPaymentCardDetailsTabView()
        {
            InitializeComponent();
        }
    }
}

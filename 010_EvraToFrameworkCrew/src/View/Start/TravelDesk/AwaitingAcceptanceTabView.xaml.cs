/*
 * A WPF user control with no logic in code: its constructor loads the control's XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelDesk
{
    /// <summary>
    /// Interaction logic for AwaitingAcceptanceTabView.xaml
    /// </summary>
    public partial class AwaitingAcceptanceTabView : UserControl
    {
        public AwaitingAcceptanceTabView()
        {
            this.InitializeComponent();
        }
    }
}

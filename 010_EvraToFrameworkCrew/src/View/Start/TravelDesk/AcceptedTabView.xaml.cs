/*
 * Code-behind for a WPF user control; the constructor just loads the XAML and nothing else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelDesk
{
    /// <summary>
    /// Interaction logic for AcceptedTabView.xaml
    /// </summary>
    public partial class AcceptedTabView : UserControl
    {
        public AcceptedTabView()
        {
            this.InitializeComponent();
        }
    }
}

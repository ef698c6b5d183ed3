/*
 * Code-behind for a WPF user control that adds no behaviour beyond its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.PayscaleAndAllowances
{
    /// <summary>
    /// Interaction logic for PayscaleSubTabView.xaml
    /// </summary>
    public partial class PayscaleSubTabView : UserControl
    {
        public PayscaleSubTabView()
        {
            // Creates the elements declared in the XAML.
            InitializeComponent();
        }
    }
}

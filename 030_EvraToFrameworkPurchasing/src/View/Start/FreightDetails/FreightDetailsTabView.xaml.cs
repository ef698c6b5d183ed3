/*
 * WPF user control defined entirely by its XAML; the code-behind only loads that markup.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Purchasing.View.Start.FreightDetails
{
    /// <summary>
    /// Interaction logic for FreightDetailsTabView.xaml
    /// </summary>
    public partial class FreightDetailsTabView : UserControl
    {
        public FreightDetailsTabView()
        {
            // Builds the control's visual tree from its XAML.
            InitializeComponent();
        }
    }
}

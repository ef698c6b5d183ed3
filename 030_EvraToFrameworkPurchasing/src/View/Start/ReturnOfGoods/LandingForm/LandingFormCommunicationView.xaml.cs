/*
 * Code-behind for a WPF user control whose content is defined in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// Interaction logic for LandingFormCommunicationView.xaml
    /// </summary>
    public partial class LandingFormCommunicationView : UserControl
    {
        public LandingFormCommunicationView()
        {
            // Loads the compiled XAML into this instance; without this call the control renders
            // empty.
            this.InitializeComponent();
        }
    }
}

/*
 * WPF user control with no code-behind logic; the constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for AdditionalDetailsListTabView.xaml
    /// </summary>
    public partial class AdditionalDetailsListTabView : UserControl
    {
        public AdditionalDetailsListTabView()
        {
            // Builds the element tree from the markup, so call it before touching named elements.
            InitializeComponent();
        }
    }
}

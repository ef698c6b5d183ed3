/*
 * WPF user control code-behind adding nothing beyond its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.JoinerAndLeaverTab
{

    /// <summary>
    /// Interaction logic for JoinerAndLeaverTabView.xaml
    /// </summary>
    public partial class JoinerAndLeaverTabView : UserControl
    {
        public JoinerAndLeaverTabView()
        {
            // Must stay in the constructor, or the control displays nothing.
            InitializeComponent();
        }
    }
}

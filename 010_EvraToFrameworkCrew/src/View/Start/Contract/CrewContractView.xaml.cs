/*
 * Code-behind for a WPF user control that adds no behaviour beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    /// <summary>
    /// Interaction logic for CrewContractView.xaml
    /// </summary>
    public partial class CrewContractView : UserControl
    {
        public CrewContractView()
        {
            // Builds the control's content from its markup, so it must run first.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control; its constructor only loads the content defined in the
 * matching XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for AvailabilityRequestTabView.xaml
    /// </summary>
    public partial class AvailabilityRequestTabView : UserControl
    {
        public AvailabilityRequestTabView()
        {
            InitializeComponent();
        }
    }
}

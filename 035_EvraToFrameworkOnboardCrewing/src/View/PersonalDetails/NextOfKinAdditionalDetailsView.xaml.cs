/*
 * Code-behind for a WPF user control whose constructor only builds the content from its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for NextOfKinAdditionalDetailsView.xaml
    /// </summary>
    public partial class NextOfKinAdditionalDetailsView : UserControl
    {
        public NextOfKinAdditionalDetailsView()
        {
            InitializeComponent();
        }
    }
}

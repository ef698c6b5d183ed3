/*
 * Code-behind for a WPF user control, declared with its full base type name, that only loads its
 * XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for NextOfKinAttachmentsView.xaml
    /// </summary>
    public partial class NextOfKinAttachmentsView : System.Windows.Controls.UserControl
    {
        public NextOfKinAttachmentsView()
        {
            InitializeComponent();
        }
    }
}

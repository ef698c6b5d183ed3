/*
 * Code-behind for a WPF user control that only loads its XAML markup when it is constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Attachments
{
    /// <summary>
    /// Interaction logic for CrewOBAttachmentsView.xaml
    /// </summary>
    public partial class CrewOBAttachmentsView : UserControl
    {
        public CrewOBAttachmentsView()
        {
            InitializeComponent();
        }
    }
}

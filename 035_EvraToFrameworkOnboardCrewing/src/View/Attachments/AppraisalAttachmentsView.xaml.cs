/*
 * WPF user control whose layout and behaviour come entirely from its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Attachments
{
    /// <summary>
    /// Interaction logic for AppraisalAttachmentsView.xaml
    /// </summary>
    public partial class AppraisalAttachmentsView : UserControl
    {
        public AppraisalAttachmentsView()
        {
            // Builds the markup-defined visual tree; named elements are null before this call.
            InitializeComponent();
        }
    }
}

/*
 * A WPF user control whose code-behind does nothing except build the visual tree defined in its
 * markup.
 */
namespace EvraTo.Framework.Crew.View.Start.Performance
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AppraisalAttachmentView.xaml
    /// </summary>
    public partial class AppraisalAttachmentView : UserControl
    {
        public AppraisalAttachmentView()
        {
            // Must run first in the constructor; any code reading named XAML elements before it
            // would find them null.
            this.InitializeComponent();
        }
    }
}

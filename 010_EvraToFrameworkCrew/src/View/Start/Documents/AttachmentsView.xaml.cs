/*
 * Minimal WPF user control code-behind.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    public partial class AttachmentsView : UserControl
    {
        public AttachmentsView()
        {
            // Named XAML elements are null until this call loads the markup.
            InitializeComponent();
        }
    }
}

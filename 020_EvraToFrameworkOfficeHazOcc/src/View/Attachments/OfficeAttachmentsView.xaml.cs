/*
 * Pairs with XAML markup to form a WPF user control, whose content InitializeComponent creates at
 * construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Attachments
{
    public partial class OfficeAttachmentsView : UserControl
    {
        public OfficeAttachmentsView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF UserControl whose layout lives in its XAML; the constructor only loads
 * that markup.
 */
namespace EvraTo.Framework.Crew.View.Start.Attachment
{
    using System.IO.Packaging;
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Resource;
    using Telerik.Windows.Data;
    using Telerik.Windows.Controls.GridView;


    public partial class AttachmentView : UserControl
    {
        public AttachmentView()
        {
            // Parses the paired XAML and creates the declared elements and any named fields.
            this.InitializeComponent();
        }
    }
}

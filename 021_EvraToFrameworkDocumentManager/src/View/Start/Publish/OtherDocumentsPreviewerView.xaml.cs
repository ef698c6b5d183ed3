/*
 * Code-behind for a markup-defined WPF user control; it has no fields or handlers, so everything
 * it shows comes from the XAML loaded in its constructor.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Publish
{
    using Microsoft.Practices.Unity;
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.RichTextBoxUI;

    /// <summary>
    /// Interaction logic for OtherDocumentsPreviewerView.xaml
    /// </summary>
    public partial class OtherDocumentsPreviewerView : UserControl
    {
        public OtherDocumentsPreviewerView()
        {
            this.InitializeComponent();
        }
    }
}

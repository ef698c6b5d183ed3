/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML; the class
 * holds no state and only loads that markup when it is constructed.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Publish
{
    using Microsoft.Practices.Unity;
    using Telerik.Windows.Controls;
    using System.Windows.Controls;
    using Telerik.Windows.Controls.RichTextBoxUI;
    using System.Windows;
    using Telerik.Windows.Documents.Spreadsheet.Model;

    /// <summary>
    /// Interaction logic for ExcelDocumentPreviewerView.xaml
    /// </summary>
    public partial class ExcelDocumentPreviewerView : UserControl
    {
        public ExcelDocumentPreviewerView()
        {
            this.InitializeComponent();
        }
    }
}

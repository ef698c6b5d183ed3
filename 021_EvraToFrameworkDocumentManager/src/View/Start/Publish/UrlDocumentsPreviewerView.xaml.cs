/*
 * Code-behind for a XAML-defined WPF user control; the class declares only a constructor, so
 * anything it displays is set up by the markup rather than by code here.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Publish
{
    using Microsoft.Practices.Unity;
    using Telerik.Windows.Controls;
    using System.Windows.Controls;
    using Telerik.Windows.Controls.RadHtmlPlaceholder;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using EvraTo.Framework.DocumentManager.ViewModel.Start.Publish;
    using System.Windows;

    /// <summary>
    /// Interaction logic for UrlDocumentsPreviewerView.xaml
    /// </summary>
    public partial class UrlDocumentsPreviewerView : UserControl
    {
        public UrlDocumentsPreviewerView()
        {
            this.InitializeComponent();
        }
    }
}

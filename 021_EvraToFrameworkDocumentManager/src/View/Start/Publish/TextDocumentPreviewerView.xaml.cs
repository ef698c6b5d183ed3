/*
 * Code-behind for a WPF user control defined in XAML; it keeps no state and has no handlers, so
 * all of its display comes from the markup.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Publish
{
    using EvraTo.DataServices;
    using System.Windows.Controls;
    using Telerik.Windows.Documents.Model;
    using Telerik.Windows.Documents.Proofing;
    using Telerik.Windows.Documents.Proofing.Dictionaries.En_US;
    using Telerik.Windows.Documents.Proofing.Dictionaries.Native;
    using Telerik.Windows.Documents.UI.Commands;
    using Telerik.Windows.Controls;
    using System.Windows;
    using Telerik.Windows.Documents.UI;

    /// <summary>
    /// Interaction logic for TextDocumentPreviewerView.xaml
    /// </summary>
    public partial class TextDocumentPreviewerView : UserControl
    {
        public TextDocumentPreviewerView()
        {
            // InitializeComponent must run before any named element from the XAML is used, because
            // those elements are null until the markup is loaded.
            this.InitializeComponent();
        }
    }
}

/*
 * Backs a WPF user control whose content is declared in XAML; the class keeps no state and adds no
 * handlers, so its behaviour comes from the markup alone.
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
    using Telerik.Windows.Controls.RichTextBoxUI;

    /// <summary>
    /// Interaction logic for WordDocumentPreviewerView.xaml
    /// </summary>
    public partial class WordDocumentPreviewerView : UserControl
    {
        public WordDocumentPreviewerView()
        {
            // Any code added to this constructor that touches named XAML elements must come after
            // this call, since they are unset before it.
            this.InitializeComponent();
        }
    }
}

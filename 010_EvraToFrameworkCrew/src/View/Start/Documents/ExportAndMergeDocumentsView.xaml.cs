/*
 * Code-behind for a WPF user control; its constructor only loads the layout declared in the
 * matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for ExportAndMergeDocumentsView.xaml
    /// </summary>
    public partial class ExportAndMergeDocumentsView : UserControl
    {
        public ExportAndMergeDocumentsView()
        {
            // Builds the XAML elements; named elements stay null until this call.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the Excel viewer control; it only loads its XAML layout.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileViewers
{
    using System.Windows.Controls;

    public partial class ExcelDocumentProcessingView : UserControl
    {
        public ExcelDocumentProcessingView()
        {
            this.InitializeComponent();
        }
    }
}

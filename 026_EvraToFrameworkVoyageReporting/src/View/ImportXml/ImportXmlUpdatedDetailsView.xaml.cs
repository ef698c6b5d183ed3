/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content through
 * InitializeComponent, with no further logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.ImportXml
{
    /// <summary>
    /// Interaction logic for ImportXmlUpdatedDetailsView.xaml
    /// </summary>
    public partial class ImportXmlUpdatedDetailsView : UserControl
    {
        public ImportXmlUpdatedDetailsView()
        {
            InitializeComponent();
        }
    }
}

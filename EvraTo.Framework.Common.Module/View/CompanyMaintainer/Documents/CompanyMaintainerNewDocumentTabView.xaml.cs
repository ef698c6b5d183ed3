using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.Documents
{
    /// <summary>
    /// The company's documents held in ShipSure.
    /// </summary>
    public partial class CompanyMaintainerNewDocumentTabView : UserControl
    {
        public CompanyMaintainerNewDocumentTabView()
        {
            InitializeComponent();
        }
    }
}

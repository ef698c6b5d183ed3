/*
 * Code-behind that only loads its XAML markup; the control holds no behavior of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.ImportXml
{
    public partial class ImportXmlPortView : UserControl
    {
        public ImportXmlPortView()
        {
            InitializeComponent();
        }
    }
}

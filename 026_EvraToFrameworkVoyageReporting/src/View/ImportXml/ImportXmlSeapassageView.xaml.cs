/*
 * Bare WPF UserControl code-behind: the constructor loads the XAML layout and does nothing else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.ImportXml
{
    public partial class ImportXmlSeapassageView : UserControl
    {
        public ImportXmlSeapassageView()
        {
            InitializeComponent();
        }
    }
}

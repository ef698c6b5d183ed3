/*
 * WPF UserControl code-behind that adds no logic; the paired XAML defines all of its content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.ImportXml
{
    public partial class ImportXmlErrorsView : UserControl
    {
        public ImportXmlErrorsView()
        {
            InitializeComponent();
        }
    }
}

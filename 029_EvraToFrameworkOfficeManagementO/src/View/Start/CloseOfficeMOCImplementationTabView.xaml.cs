/*
 * WPF UserControl whose constructor only builds its XAML-defined content, with no event handlers
 * or state in code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    public partial class CloseOfficeMOCImplementationTabView : UserControl
    {
        public CloseOfficeMOCImplementationTabView()
        {
            InitializeComponent();
        }
    }
}

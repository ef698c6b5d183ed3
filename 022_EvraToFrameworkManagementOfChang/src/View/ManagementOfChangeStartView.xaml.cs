/*
 * Code-behind for the start view; its constructor only loads the XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View
{
    public partial class ManagementOfChangeStartView : UserControl
    {
        public ManagementOfChangeStartView()
        {
            InitializeComponent();
        }
    }
}

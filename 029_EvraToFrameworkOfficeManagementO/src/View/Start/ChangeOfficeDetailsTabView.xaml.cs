/*
 * WPF UserControl whose sole code loads its XAML layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    public partial class ChangeOfficeDetailsTabView : UserControl
    {
        public ChangeOfficeDetailsTabView()
        {
            InitializeComponent();
        }
    }
}

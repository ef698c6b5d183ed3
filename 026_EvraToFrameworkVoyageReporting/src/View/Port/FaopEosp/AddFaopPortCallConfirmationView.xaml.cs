/*
 * WPF user control code-behind; the constructor only loads the XAML-declared layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{
    public partial class AddFaopPortCallConfirmationView : UserControl
    {
        public AddFaopPortCallConfirmationView()
        {
            this.InitializeComponent();
        }
    }
}

/*
 * WPF user control code-behind; its layout comes entirely from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    public partial class MobilisationCheckConfirmationTabView : UserControl
    {
        public MobilisationCheckConfirmationTabView()
        {
            // Creates the child elements defined in markup.
            InitializeComponent();
        }
    }
}

/*
 * WPF user control code-behind with no logic; its content comes entirely from the paired XAML.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp;

namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{
    /// <summary>
    /// Interaction logic for AddEditPortFaopView.xaml
    /// </summary>
    public partial class AddEditPortFaopView : UserControl
    {
        #region Constructor
        public AddEditPortFaopView()
        {
            // Must run first so the elements declared in the XAML exist.
            this.InitializeComponent();
        }
        #endregion Constructor
    }
}

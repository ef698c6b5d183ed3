/*
 * Code-behind for a WPF user control; the constructor only loads the control's XAML-defined
 * content, which is where its layout resides.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    /// <summary>
    /// Interaction logic for ReviseContractConfirmationView.xaml
    /// </summary>
    public partial class ReviseContractConfirmationView : UserControl
    {
        #region Constructors        
        public ReviseContractConfirmationView()
        {
            InitializeComponent();
        }
        #endregion
    }
}

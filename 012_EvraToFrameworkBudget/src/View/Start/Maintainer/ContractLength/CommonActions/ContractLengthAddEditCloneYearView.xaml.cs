/*
 * WPF user control whose code-behind does nothing beyond loading its XAML markup, so everything it
 * shows comes from that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ContractLength.CommonActions
{
    /// <summary>
    /// Interaction logic for ContractLengthAddEditCloneYearView.xaml
    /// </summary>
    public partial class ContractLengthAddEditCloneYearView : UserControl
    {
        public ContractLengthAddEditCloneYearView()
        {
            // Builds the control from its XAML; it must be the first step in the constructor.
            InitializeComponent();
        }
    }
}

/*
 * WPF user control whose visual tree comes from its XAML markup; the code-behind only constructs
 * it.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqDocumentTab
{
    /// <summary>
    /// Interaction logic for FundReqDocumentTabView.xaml
    /// </summary>
    public partial class FundReqDocumentTabView : UserControl
    {
        #region Constructors

        public FundReqDocumentTabView()
        {
            // Creates the markup's elements and fields; removing it leaves the control empty at
            // runtime.
            InitializeComponent();
        }

        #endregion
    }
}

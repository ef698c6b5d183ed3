/*
 * User control with no logic of its own: the constructor just loads the layout from its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqMemosTab
{
    /// <summary>
    /// Interaction logic for FundReqMemosTabView.xaml
    /// </summary>
    public partial class FundReqMemosTabView : UserControl
    {
        #region Constructors

        public FundReqMemosTabView()
        {
            // Must run first, before any code touches the named elements declared in the XAML.
            InitializeComponent();
        }

        #endregion
    }
}

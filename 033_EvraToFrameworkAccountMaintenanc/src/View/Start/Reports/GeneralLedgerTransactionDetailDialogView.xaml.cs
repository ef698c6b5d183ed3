/*
 * UserControl code-behind whose only job is to apply its XAML layout when an instance is created.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Windows;
using Telerik.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// GeneralLedgerTransactionDetailDialogView.xaml の相互作用ロジック
    /// </summary>
    public partial class GeneralLedgerTransactionDetailDialogView : UserControl
    {
       
        public GeneralLedgerTransactionDetailDialogView()
        {
            // Connects this instance to its markup; removing it leaves an empty control whose
            // named elements stay unset.
            InitializeComponent();
        }
    }
}

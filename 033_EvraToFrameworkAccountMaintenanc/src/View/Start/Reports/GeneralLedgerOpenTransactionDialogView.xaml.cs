/*
 * Partial class that pairs a UserControl with its XAML markup, keeping no state and adding no
 * behaviour in code.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Windows;
using Telerik.Windows;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;


    public partial class GeneralLedgerOpenTransactionDialogView : UserControl
    {
        
        public GeneralLedgerOpenTransactionDialogView()
        {
            // Must stay first in the constructor, since named elements from the markup are null
            // until it runs.
            InitializeComponent();
        }
    }
}

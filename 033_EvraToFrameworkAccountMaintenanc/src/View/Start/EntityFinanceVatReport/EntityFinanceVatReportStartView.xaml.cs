/*
 * Code-behind for a WPF user control. Its content and bindings are declared in the paired XAML
 * file.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Resource;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceVatReport
{
    /// <summary>
    /// Interaction logic for EntityFinanceVatReportStartView.xaml
    /// </summary>
    public partial class EntityFinanceVatReportStartView : UserControl
    {
        public EntityFinanceVatReportStartView()
        {
            // Loads and connects the XAML-defined content. Any code that touches named elements
            // must run after this line.
            InitializeComponent();
        }
    }
}

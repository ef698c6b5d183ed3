/*
 * Code-behind for the profit and loss report screen. It holds no logic of its own: the layout and
 * behaviour come from its XAML markup.
 */
using System.Windows;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityProfitAndLossReportView.xaml
    /// </summary>
    public partial class EntityProfitAndLossReportView 
    {
        public EntityProfitAndLossReportView()
        {
            // Loads the compiled XAML and assigns the named elements. It must run before any code
            // touches those elements.
            InitializeComponent();
        }
    }
}

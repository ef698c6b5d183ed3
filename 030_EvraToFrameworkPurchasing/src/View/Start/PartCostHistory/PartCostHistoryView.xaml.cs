/*
 * Code-behind for a WPF user control that adds nothing beyond loading its markup.
 */
#region Cyrix3

using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.PartCostHistory
{
    public partial class PartCostHistoryView : UserControl
    {
        public PartCostHistoryView()
        {
            this.InitializeComponent();
        }
    }
}
#endregion

/*
 * Code-behind for a WPF user control whose only logic is building its XAML-defined layout when it
 * is constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.WareHouse
{
    /// <summary>
    /// Interaction logic for WarehouseSWTabView.xaml
    /// </summary>
    public partial class WarehouseSWTabView : UserControl
    {
        #region Constructor        
        public WarehouseSWTabView()
        {
            this.InitializeComponent();
        }
        #endregion
    }
}

using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Docking;
namespace EvraTo.Framework.AccountMaintenance.View.Start.SepaMaintainers
{
    /// <summary>
    /// Interaction logic for SepaMaintainerLogsView.xaml
    /// </summary>
    public partial class SepaMaintainerLogsView : UserControl
    {

        #region constructors

        public SepaMaintainerLogsView()
        {
            // InitializeComponent loads the markup, which shows the tab's header: the logs tab
            // holds no data of its own.
            this.InitializeComponent();
        }

        #endregion
    }
}

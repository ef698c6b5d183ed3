using Telerik.Windows.Controls;
using System.Windows.Controls;
using System.Windows;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls.TreeListView;
using Telerik.Windows.Data;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls.GridView;

using Microsoft.Win32;



namespace EvraTo.Framework.VoyageReporting.View.MasterSpeedOrder
{
    /// <summary>
    /// Interaction logic for ViewDailySpeedOrderDialogView.xaml
    /// </summary>
    public partial class ViewDailySpeedOrderDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewDailySpeedOrderDialogView"/> class.
        /// </summary>
        public ViewDailySpeedOrderDialogView()
        {
            // Builds the visual tree from the XAML. The code-behind holds no logic of its own, so
            // all behaviour comes from the bindings set up here and whatever DataContext the host
            // assigns.
            InitializeComponent();
        }
    }
}

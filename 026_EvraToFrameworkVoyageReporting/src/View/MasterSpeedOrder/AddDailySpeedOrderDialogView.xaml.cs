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
    /// Interaction logic for AddDailySpeedOrderDialogView.xaml
    /// </summary>
    public partial class AddDailySpeedOrderDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddDailySpeedOrderDialogView"/> class.
        /// </summary>
        public AddDailySpeedOrderDialogView()
        {
            // Builds the visual tree from the XAML. Nothing else runs here, so input handling for
            // adding speed orders depends entirely on bindings to the assigned DataContext.
            InitializeComponent();
        }
    }
}

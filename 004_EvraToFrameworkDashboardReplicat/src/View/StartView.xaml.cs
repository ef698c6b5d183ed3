/*
 * Code-behind for the dashboard's start view: the constructor only loads the XAML layout, and
 * ModuleInit registers it without a paired view model.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Dashboard.Replication.ViewModel;

namespace EvraTo.Framework.Dashboard.Replication.View
{
    /// <summary>
    /// Interaction logic for StartView.xaml
    /// </summary>
    public partial class StartView : UserControl
    {
        public StartView()
        {
            InitializeComponent();
        }
    }
}

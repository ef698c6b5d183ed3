/*
 * Code-behind for a WPF user control with no logic of its own beyond loading its XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    public partial class DownloadMDDocumentsDialogView : UserControl
    {
        public DownloadMDDocumentsDialogView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the start view that the module registers; the constructor only loads the XAML
 * layout.
 */
using System.Windows.Controls;
using EvraTo.Framework.AutoLog.ViewModels.Start;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AutoLog.View.Start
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

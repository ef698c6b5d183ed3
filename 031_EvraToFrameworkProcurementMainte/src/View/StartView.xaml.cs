/*
 * WPF UserControl code-behind whose constructor only calls InitializeComponent to build the
 * element tree declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.ProcurementMaintenance.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.View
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

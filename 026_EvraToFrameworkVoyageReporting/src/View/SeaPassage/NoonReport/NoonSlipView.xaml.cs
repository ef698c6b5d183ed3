/*
 * Thin WPF code-behind in which the constructor loads the control's XAML and nothing else runs.
 */
using System.Runtime;
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonSlipView.xaml
    /// </summary>
    public partial class NoonSlipView : UserControl
    {
        public NoonSlipView()
        {
            // Elements named in the XAML stay null until this call returns.
            InitializeComponent();
        }
    }
}

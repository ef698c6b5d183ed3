/*
 * WPF user control code-behind whose only work is calling InitializeComponent in the constructor
 * to construct the XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JobMaintainer
{
    public partial class JobsMaintainerStartView : UserControl
    {
        public JobsMaintainerStartView()
        {
            InitializeComponent();
        }
    }
}

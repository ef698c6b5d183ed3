/*
 * WPF user control whose constructor just builds its visual tree from the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    public partial class ProcurementOverviewView : UserControl
    {
        public ProcurementOverviewView()
        {
            InitializeComponent();
        }
    }
}

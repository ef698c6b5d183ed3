/*
 * Code-behind for a XAML user control; the constructor only calls InitializeComponent to build its
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Overview
{
    /// <summary>
    /// Interaction logic for OverviewView.xaml
    /// </summary>
    public partial class OverviewView : UserControl
    {
        public OverviewView()
        {
            InitializeComponent();
        }
    }
}

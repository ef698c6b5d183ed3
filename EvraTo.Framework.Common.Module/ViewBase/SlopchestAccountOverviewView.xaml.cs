/*
 * A WPF user control with no code beyond loading its XAML; layout and bindings live there.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The slopchest account overview.
    /// </summary>
    public partial class SlopchestAccountOverviewView : UserControl
    {
        public SlopchestAccountOverviewView()
        {
            InitializeComponent();
        }
    }
}

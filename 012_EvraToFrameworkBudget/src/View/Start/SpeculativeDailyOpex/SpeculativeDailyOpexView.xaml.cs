/*
 * WPF user control whose constructor loads its XAML layout and holds no other code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.SpeculativeDailyOpex
{
    public partial class SpeculativeDailyOpexView : UserControl
    {
        public SpeculativeDailyOpexView()
        {
            InitializeComponent();
        }
    }
}

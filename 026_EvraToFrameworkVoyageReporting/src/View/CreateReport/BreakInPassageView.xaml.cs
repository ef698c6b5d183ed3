/*
 * Code-behind for a WPF user control. It has no logic beyond loading its XAML layout.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.CreateReport
{
    public partial class BreakInPassageView : UserControl
    {
        public BreakInPassageView()
        {
            InitializeComponent();
        }
    }
}

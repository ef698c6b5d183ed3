/*
 * WPF user control whose layout comes from its paired XAML; the code-behind adds nothing beyond
 * loading that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace EvraTo.Framework.OnboardCrewing.View.Payroll
{
    /// <summary>
    /// Code behind class for <see cref="OnboardPayslipAndPortageStartView"/>.
    /// </summary>
    public partial class OnboardPayslipAndPortageStartView : UserControl
    {
        public OnboardPayslipAndPortageStartView ()
        {
            // Loads the XAML and connects its named elements; without this call the control
            // renders empty.
            this.InitializeComponent ();
        }
    }
}

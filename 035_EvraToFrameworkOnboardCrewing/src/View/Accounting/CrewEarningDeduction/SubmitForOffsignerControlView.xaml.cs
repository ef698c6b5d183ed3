/*
 * Code-behind for a WPF user control whose constructor only loads its XAML, so its content and
 * interaction are defined in markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.Model;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Interaction logic for SubmitForOffsignerControlView.xaml
    /// </summary>
    public partial class SubmitForOffsignerControlView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public SubmitForOffsignerControlView()
        {
            // This builds the visual tree described in the XAML; without this call the control
            // would render nothing and its named parts would be unset.
            this.InitializeComponent();
        }

        #endregion
    }
}

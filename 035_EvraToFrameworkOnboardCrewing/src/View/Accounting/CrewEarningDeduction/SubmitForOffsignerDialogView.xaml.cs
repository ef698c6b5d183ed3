/*
 * Backs a WPF user control used as dialog content; its code only loads the XAML, so all fields and
 * buttons come from markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.Model;


namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Interaction logic for SubmitForOffsignerDialogView.xaml
    /// </summary>
    public partial class SubmitForOffsignerDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public SubmitForOffsignerDialogView()
        {
            // This loads and connects the XAML content; it must run before anything reads the
            // control's named elements, which stay null until then.
            this.InitializeComponent();
        }

        #endregion

    }
}

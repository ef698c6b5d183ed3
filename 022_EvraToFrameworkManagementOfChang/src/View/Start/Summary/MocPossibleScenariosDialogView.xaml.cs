using System.Windows;
using System.Windows.Controls;


using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    /// <summary>
    ///     Dialog view listing the possible workflow scenarios and their roles.
    /// </summary>
    public partial class MocPossibleScenariosDialogView : UserControl
    {
        #region Constructor

        public MocPossibleScenariosDialogView()
        {
            // Loads the markup that declares the scenario list, so its named elements exist only
            // once this call has run.
            this.InitializeComponent();
        }

        #endregion
    }
}

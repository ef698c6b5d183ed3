using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    /// <summary>
    ///     Dialog view for adding office or third party stakeholders.
    /// </summary>
    public partial class MOCAddStakeholdersDialogView : UserControl
    {
        #region Constructor

        public MOCAddStakeholdersDialogView()
        {
            // Creates the dialog's elements from the markup; setup that uses them has to follow
            // this call.
            this.InitializeComponent();
        }

        #endregion
    }
}

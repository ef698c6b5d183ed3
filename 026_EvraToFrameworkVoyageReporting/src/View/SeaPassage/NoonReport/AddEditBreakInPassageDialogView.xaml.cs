namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls.GridView;

    using EvraTo.Framework.Common;

    /// <summary>
    /// Interaction logic for AddEditBreakInPassageDialogView.xaml
    /// </summary>
    public partial class AddEditBreakInPassageDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditBreakInPassageDialogView"/> class.
        /// </summary>
        public AddEditBreakInPassageDialogView()
        {
            // Builds the dialog's visual tree from its XAML; the grids and fields declared there
            // do not exist until this call returns.
            this.InitializeComponent();
        }

        #endregion
    }
}

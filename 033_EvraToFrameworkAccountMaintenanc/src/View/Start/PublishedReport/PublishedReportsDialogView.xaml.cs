namespace EvraTo.Framework.AccountMaintenance.View.Start.PublishedReport
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PublishedReportsDialogView.xaml
    /// </summary>
    public partial class PublishedReportsDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Starts a new instance of the PublishedReportsDialogView class.
        /// </summary>
        public PublishedReportsDialogView()
        {
            // InitializeComponent builds the month picker and the Publish and Cancel buttons.
            // Their names come from the XAML, so renaming one there changes the generated field
            // too.
            this.InitializeComponent();
        }

        #endregion
    }
}

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CompleteProjectDialogView.xaml
    /// </summary>
    public partial class CompleteProjectDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompleteProjectDialogView"/> class.
        /// </summary>
        public CompleteProjectDialogView()
        {
            // Loads the dialog's XAML. Named elements declared there stay null until this returns,
            // so extra setup must come after it.
            this.InitializeComponent();
        }
    }
}

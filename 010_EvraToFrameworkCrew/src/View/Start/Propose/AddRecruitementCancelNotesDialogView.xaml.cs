namespace EvraTo.Framework.Crew.View.Start.Propose
{
    /// <summary>
    /// Interaction logic for AddRecruitementCancelNotesDialogView.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class AddRecruitementCancelNotesDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddRecruitementCancelNotesDialogView"/> class.
        /// </summary>
        public AddRecruitementCancelNotesDialogView()
        {
            // Must run first; until it does, the sub status combo box and notes text box are null.
            this.InitializeComponent();
        }
    }
}

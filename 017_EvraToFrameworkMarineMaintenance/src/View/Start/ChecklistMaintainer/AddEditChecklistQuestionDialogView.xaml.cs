using System.Windows;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ChecklistMaintainer
{
    public partial class AddEditChecklistQuestionDialogView
    {
        #region Constructor
        /// <summary>
        /// InitializeComponent builds the XAML tree, and named controls stay null until it returns.
        /// </summary>
        public AddEditChecklistQuestionDialogView()
        {
            InitializeComponent();
        }
        #endregion
    }
}

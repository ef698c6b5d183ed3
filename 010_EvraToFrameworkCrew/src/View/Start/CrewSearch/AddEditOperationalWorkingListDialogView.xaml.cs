/*
 * Code-behind partial class whose constructor builds the dialog's controls from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    public partial class AddEditOperationalWorkingListDialogView : UserControl
    {
        public AddEditOperationalWorkingListDialogView()
        {
            InitializeComponent();
        }
    }
}

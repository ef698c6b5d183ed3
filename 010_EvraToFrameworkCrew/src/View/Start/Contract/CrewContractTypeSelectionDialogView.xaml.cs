/*
 * Code-behind that only builds the dialog's XAML-defined content, with no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    public partial class CrewContractTypeSelectionDialogView : UserControl
    {
        public CrewContractTypeSelectionDialogView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Master
{
    /// <summary>
    /// UserControl that adds a line to a master report definition
    /// </summary>
    public partial class AddMasterRepDefLineDialogView : UserControl
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public AddMasterRepDefLineDialogView()
        {
            // Creates every input declared in the XAML; the level spinners and combo boxes get no
            // values or items here.
            InitializeComponent();
        }
    }
}

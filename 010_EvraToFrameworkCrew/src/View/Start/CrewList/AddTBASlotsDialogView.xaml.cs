using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for AddTBASlotsDialogView.xaml
    /// </summary>
    public partial class AddTBASlotsDialogView
    {
        /// <summary>
        /// Initialized dialog boc
        /// </summary>
        public AddTBASlotsDialogView()
        {
            // InitializeComponent loads the XAML markup and assigns named elements, so any code
            // touching those elements must run after it.
            this.InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for AddEditEmploymentStatusDialogView.xaml
    /// </summary>
    public partial class AddEditEmploymentStatusDialogView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditEmploymentStatusDialogView()
        {
            // Creates the named fields, combo boxes, date pickers and save/cancel buttons; none
            // can be touched before this call returns.
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.Paid
{
    /// <summary>
    /// Interaction logic for EntityPaymentsToBeAppliedTabView.xaml
    /// </summary>
    public partial class EntityPaymentsToBeAppliedTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor method
        /// </summary>
        public EntityPaymentsToBeAppliedTabView()
        {
            // Builds the layout, including BusyIndicatorPaymentsToBeApplied, which wraps the whole
            // detail grid. Named elements are null before this call.
            InitializeComponent();  
        }
        #endregion
    }
}

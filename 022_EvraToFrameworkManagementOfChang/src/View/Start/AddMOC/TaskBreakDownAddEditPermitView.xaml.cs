/*
 * Code-behind for a WPF user control that only loads its XAML markup when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for TaskBreakDownAddEditPermitView.xaml
    /// </summary>
    public partial class TaskBreakDownAddEditPermitView : UserControl
    {
        #region Constructor

        public TaskBreakDownAddEditPermitView()
        {
            // Loads the XAML-defined elements for this view.
            InitializeComponent();
        }

        #endregion Constructor
    }
}

/*
 * WPF user control for a dialog; the class adds no logic and only builds its element tree from its
 * XAML half when constructed.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for BackDatePaySummaryForCrewServiceDialogView.xaml
    /// </summary>
    public partial class BackDatePaySummaryForCrewServiceDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public BackDatePaySummaryForCrewServiceDialogView()
        {
            // Parses the markup and connects its named elements to fields, so it must run before
            // any other constructor code uses them.
            InitializeComponent();
        }

        #endregion  
    }
}

/*
 * WPF user control whose content comes entirely from its paired XAML; the class adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for RejectOptimiserResultDialogView.xaml
    /// </summary>
    public partial class RejectOptimiserResultDialogView : UserControl
    {
        #region Constructor
        public RejectOptimiserResultDialogView()
        {
            // Loads that markup; without this call the control stays empty.
            this.InitializeComponent();
        }
        #endregion
    }
}

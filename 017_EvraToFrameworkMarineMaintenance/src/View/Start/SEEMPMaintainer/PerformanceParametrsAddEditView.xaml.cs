/*
 * Code-behind for a WPF user control; its layout and bindings come from the paired XAML, not from
 * C#.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.SEEMPMaintainer
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class PerformanceParametrsAddEditView : UserControl
    {
        #region Constructor

        public PerformanceParametrsAddEditView()
        {
            // Builds the element tree from the markup, so named elements stay null until this call
            // returns.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}

/*
 * A WPF user control with a constructor-only code-behind; its layout and behavior come from the
 * paired XAML.
 */
#region

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance
{
    /// <summary>
    /// Interaction logic for ReportMappingNavigationView.xaml
    /// </summary>
    public partial class ReportMappingNavigationView : UserControl
    {
        #region Constructor

        public ReportMappingNavigationView()
        {
            // Loads the component's XAML; named elements are null until this line has run.
            InitializeComponent();
        }

        #endregion
    }
}

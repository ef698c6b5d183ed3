/*
 * WPF code-behind for the unbalanced journal report view. Construction does nothing beyond loading
 * the XAML layout.
 */
using System.Windows;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityUnbalanceJournalReportView.xaml
    /// </summary>
    public partial class EntityUnbalanceJournalReportView
    {
        #region Constructor

        public EntityUnbalanceJournalReportView()
        {
            // This loads the markup and wires up the named elements and event handlers it
            // declares. Removing it leaves the view empty.
            this.InitializeComponent();
        }

        #endregion
    }
}

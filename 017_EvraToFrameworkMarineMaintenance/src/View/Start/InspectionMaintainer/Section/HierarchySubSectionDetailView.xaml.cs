/*
 * A WPF user control whose content and bindings come from its paired XAML; creating it only loads
 * that markup.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel;
using System.Windows;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.Section
{
    /// <summary>
    /// Interaction logic for HierarchySubSectionDetailView.xaml
    /// </summary>
    public partial class HierarchySubSectionDetailView : UserControl
    {
        #region "Constructor"

        public HierarchySubSectionDetailView()
        {
            // Loads the XAML layout into this instance; any code added to the constructor that
            // touches named elements has to come after this call.
            InitializeComponent();
        }

        #endregion
    }
}

/*
 * Code-behind for a WPF user control; all layout and bindings live in its XAML, and the
 * constructor only loads that markup.
 */
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.Section
{
    /// <summary>
    /// Interaction logic for SubSectionDetailView.xaml
    /// </summary>
    public partial class SubSectionDetailView : UserControl
    {
        #region Constructor

        public SubSectionDetailView()
        {
            // Loads the associated XAML and assigns its named elements to fields of this class, so
            // the control is ready to display.
            this.InitializeComponent();
        }
        #endregion
    }
}

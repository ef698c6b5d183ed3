/*
 * A WPF user control defined by its paired XAML, whose constructor only loads that markup.
 */
using System.Windows.Controls;
using EvraTo.Framework.MarineMaintenance.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.Section
{
    /// <summary>
    /// Interaction logic for SectionDetailView.xaml
    /// </summary>
    public partial class SectionDetailView : UserControl
    {
        #region "Constructor"

        public SectionDetailView()
        {
            // Builds the XAML element tree; skipping it leaves the control empty.
            InitializeComponent();
        }
        #endregion
    }
}

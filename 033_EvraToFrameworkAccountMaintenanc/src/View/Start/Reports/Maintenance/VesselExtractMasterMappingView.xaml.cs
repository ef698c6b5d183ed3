/*
 * A WPF user control whose code-behind only initializes its XAML; the region's end marker here
 * repeats the region's name.
 */
#region

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance
{
    /// <summary>
    /// Interaction logic for VesselExtractMasterMappingView.xaml
    /// </summary>
    public partial class VesselExtractMasterMappingView : UserControl
    {
        #region Constructor

        public VesselExtractMasterMappingView()
        {
            // Builds the visual tree from the XAML, so later constructor code can use the named
            // elements.
            InitializeComponent();
        }

        #endregion Constructor
    }
}

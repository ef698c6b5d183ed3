/*
 * Backs a WPF user control whose only code is a constructor that loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonPowerOutputView.xaml
    /// </summary>
    public partial class NoonPowerOutputView : UserControl
    {
        #region Constructor
        public NoonPowerOutputView()
        {
            // Builds the markup's elements; any code added here must run after this call.
            InitializeComponent();
        }
        #endregion
    }
}

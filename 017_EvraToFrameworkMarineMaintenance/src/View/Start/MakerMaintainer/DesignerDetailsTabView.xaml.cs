/*
 * Declares a WPF user control whose constructor only loads its XAML and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for DesignerDetailsTabView.xaml
    /// </summary>
    public partial class DesignerDetailsTabView : UserControl
    {
        #region Constructor

        public DesignerDetailsTabView()
        {
            // Creates the controls declared in the XAML; any code touching them must come after
            // this call.
            InitializeComponent();
        }

        #endregion
    }
}

/*
 * WPF user control whose constructor only builds the content declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.AddInspections
{
    /// <summary>
    ///     Interaction logic for AddInspectionView.xaml
    /// </summary>
    public partial class AddInspectionView : UserControl
    {
        private bool _viewInitialised;

        public AddInspectionView()
        {
            // Builds the elements declared in the XAML; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control whose only work is building its XAML-declared layout on
 * construction.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for UpdateOperationWorkingCrewColorCodeView.xaml
    /// </summary>
    public partial class UpdateOperationWorkingCrewColorCodeView : UserControl
    {
        public UpdateOperationWorkingCrewColorCodeView()
        {
            // Builds the elements and bindings declared in the XAML.
            InitializeComponent();
        }
    }
}

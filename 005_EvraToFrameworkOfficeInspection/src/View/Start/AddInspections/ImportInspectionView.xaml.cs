/*
 * Code-behind for an import inspection user control; the constructor only calls
 * InitializeComponent to load its XAML layout, and no other logic lives here.
 */
using EvraTo.Framework.OfficeInspection.ViewModel.Start;
using System.Windows;

namespace EvraTo.Framework.OfficeInspection.View.Start.AddInspections
{
    using System.Windows.Controls;
    using Telerik.Windows.Controls;

    /// <summary>
    /// Interaction logic for ImportInspectionView.xaml
    /// </summary>
    public partial class ImportInspectionView : UserControl
    {
        public ImportInspectionView()
        {
            InitializeComponent();
        }
    }
}

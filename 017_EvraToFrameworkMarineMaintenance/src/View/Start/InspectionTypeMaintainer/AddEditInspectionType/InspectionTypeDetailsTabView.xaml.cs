/*
 * Code-behind for a WPF user control whose only logic is building its XAML-defined content in the
 * constructor.
 */
using EvraTo.Framework.MarineMaintenance.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows.Threading;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Interaction logic for InspectionTypeDetailsTabView.xaml
    /// </summary>
    public partial class InspectionTypeDetailsTabView : UserControl
    {
        public InspectionTypeDetailsTabView()
        {
            // Creates the elements declared in the paired XAML; code touching named elements must
            // follow this call.
            InitializeComponent();
        }
    }
}

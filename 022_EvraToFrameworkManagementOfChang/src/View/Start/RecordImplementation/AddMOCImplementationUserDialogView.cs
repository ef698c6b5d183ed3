/*
 * Code-behind for a WPF user control that only builds its visual tree from XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.Framework.ManagementOfChange.View.Start.RecordImplementation
{
    /// <summary>
    /// Interaction logic for AddMOCImplementationUserDialogView.xaml
    /// </summary>
    public partial class AddMOCImplementationUserDialogView : UserControl 
    {
        public AddMOCImplementationUserDialogView()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}

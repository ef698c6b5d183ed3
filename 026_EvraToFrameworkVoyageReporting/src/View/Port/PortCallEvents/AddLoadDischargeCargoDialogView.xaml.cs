/*
 * Code-behind for a WPF user control that only builds its XAML-defined content and adds no
 * handlers or state of its own.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddLoadDischargeCargoDialogView.xaml
    /// </summary>
    public partial class AddLoadDischargeCargoDialogView : UserControl
    {
        public AddLoadDischargeCargoDialogView()
        {
            this.InitializeComponent();
        }
    }
}

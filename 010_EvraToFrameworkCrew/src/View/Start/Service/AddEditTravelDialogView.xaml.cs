/*
 * WPF user control code-behind that does nothing beyond loading its XAML layout.
 */
namespace EvraTo.Framework.Crew.View.Start.Service
{
    using System.Windows.Controls;

    /// <summary>
    /// AddEditTravelDialogView
    /// </summary>
    public partial class AddEditTravelDialogView : UserControl
    {
        public AddEditTravelDialogView()
        {
            // Creates the elements declared in the XAML; omitting it leaves the view blank.
            InitializeComponent();
        }
    }
}

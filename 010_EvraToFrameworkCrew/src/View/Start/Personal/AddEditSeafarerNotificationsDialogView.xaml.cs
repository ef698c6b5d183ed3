/*
 * Builds a WPF user control from its XAML markup, adding no logic of its own.
 */
namespace EvraTo.Framework.Crew.View.Start.Personal
{
    using System.Windows.Controls;

    public partial class AddEditSeafarerNotificationsDialogView : UserControl
    {
        public AddEditSeafarerNotificationsDialogView()
        {
            this.InitializeComponent();
        }
    }
}

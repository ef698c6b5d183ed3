/*
 * Code-behind for the label mapping dialog; it only loads its XAML layout.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Labels
{
    using System.Windows.Controls;

    public partial class MapLabelsDialogView : UserControl
    {
        public MapLabelsDialogView()
        {
            this.InitializeComponent();
        }
    }
}

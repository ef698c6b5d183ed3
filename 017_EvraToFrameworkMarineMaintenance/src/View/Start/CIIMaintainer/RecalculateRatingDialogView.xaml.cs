/*
 * Code-behind whose constructor only loads the control's XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CIIMaintainer
{
    public partial class RecalculateRatingDialogView : UserControl
    {
        public RecalculateRatingDialogView()
        {
            // Builds this instance's element tree.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind whose only work is loading this control's paired XAML markup when it is constructed.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CIIMaintainer
{
    public partial class AddEditCIICorrectionSetupDialogView : UserControl
    {
        public AddEditCIICorrectionSetupDialogView()
        {
            // Builds the visual tree from XAML; without it, named elements stay null.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the noon consumption adjustment view; its constructor only loads the
 * XAML-defined layout.
 */
using Telerik.Windows.Documents.Spreadsheet.Model.Drawing;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    public partial class NoonConsumptionAdjustmentView
    {
        public NoonConsumptionAdjustmentView()
        {
            this.InitializeComponent();

        }
    }
}

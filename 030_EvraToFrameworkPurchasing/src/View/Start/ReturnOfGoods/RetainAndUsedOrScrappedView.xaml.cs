/*
 * Code-behind for a user control that only loads its XAML markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods
{
    using System.Windows.Controls;

    public partial class RetainAndUsedOrScrappedView : UserControl
    {
        public RetainAndUsedOrScrappedView()
        {
            this.InitializeComponent();
        }
    }
}

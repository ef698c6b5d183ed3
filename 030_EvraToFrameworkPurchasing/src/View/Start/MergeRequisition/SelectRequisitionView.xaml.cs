/*
 * WPF user control whose layout lives in XAML.
 */
#region Cyrix3

using System.Windows.Controls;

#endregion
namespace EvraTo.Framework.Purchasing.View.Start.MergeRequisition
{
    public partial class SelectRequisitionView : UserControl
    {
        public SelectRequisitionView()
        {
            // Without this call the XAML content never appears.
            this.InitializeComponent();
        }
    }
}

/*
 * Partial WPF user control; the XAML build generates the other half of the class.
 */
using System.Windows.Controls;


namespace EvraTo.Framework.Purchasing.View.Start.MergeRequisition
{
    #region Cyrix3

    public partial class MergeOrderLineView : UserControl
    {
        public MergeOrderLineView()
        {
            this.InitializeComponent();
        }
    }

    #endregion
}

/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

#region Cyrix3

namespace EvraTo.Framework.Purchasing.View.Start.MergeRequisition
{
    public partial class MergeRequisitionNotesView : UserControl
    {
        public MergeRequisitionNotesView()
        {
            this.InitializeComponent();
        }
    }
}

#endregion

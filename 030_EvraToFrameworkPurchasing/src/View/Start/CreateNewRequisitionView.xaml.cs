/*
 * Code-behind for the new-requisition user control, whose constructor does nothing beyond
 * InitializeComponent, which loads the layout declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for CreateNewRequisitionView.xaml
    /// </summary>
    public partial class CreateNewRequisitionView : UserControl
    {
        public CreateNewRequisitionView()
        {
            InitializeComponent();
        }
    }
}

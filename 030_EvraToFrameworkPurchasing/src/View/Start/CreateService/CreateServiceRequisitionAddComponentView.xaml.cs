/*
 * Code-behind for a view whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CreateService
{
    public partial class CreateServiceRequisitionAddComponentView 
    {
        public CreateServiceRequisitionAddComponentView()
        {
            this.InitializeComponent();
        }
    }
}

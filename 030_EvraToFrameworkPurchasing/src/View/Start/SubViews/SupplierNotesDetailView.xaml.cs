/*
 * Code-behind for a XAML-defined user control; the constructor just builds the declared element
 * tree.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    public partial class SupplierNotesDetailView : UserControl
    {
        public SupplierNotesDetailView()
        {
            InitializeComponent();
        }
    }
}

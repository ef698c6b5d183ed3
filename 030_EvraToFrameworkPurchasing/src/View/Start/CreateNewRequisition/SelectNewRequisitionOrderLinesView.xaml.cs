/*
 * A WPF user control whose code-behind holds no state or logic and only builds its markup-defined
 * content when constructed.
 */
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Purchasing.View.Start.CreateNewRequisition
{
    /// <summary>
    /// Interaction logic for SelectNewRequisitionOrderLinesView.xaml
    /// </summary>
    public partial class SelectNewRequisitionOrderLinesView : UserControl
    {
        public SelectNewRequisitionOrderLinesView()
        {
            // Loads the markup and creates its named elements, so anything added to this
            // constructor that touches those elements must come after this call.
            InitializeComponent();
        }
    }
}

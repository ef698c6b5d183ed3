/*
 * Code-behind with no logic of its own; all content and bindings are declared in the matching
 * XAML.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CIIMaintainer
{
    /// <summary>
    /// Interaction logic for CIIMaintainerStartView 
    /// </summary>
    public partial class CIIMaintainerStartView : UserControl
    {
        public CIIMaintainerStartView()
        {
            // Must run before any named element is used.
            InitializeComponent();
        }
    }
}

using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Dashboard
{
    /// <summary>
    /// Interaction logic for SideListFilterView.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class SideListFilterView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SideListFilterView"/> class.
        /// </summary>
        public SideListFilterView()
        {
            // Builds the vessel lookup and the filter tree. The lookup sits in an Auto row, so the
            // tree takes all remaining height.
            InitializeComponent();
        }
    }
}

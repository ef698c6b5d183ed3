using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Audit
{
    /// <summary>
    /// Interaction logic for AuditTabView.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class AuditTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTabView"/> class.
        /// </summary>
        public AuditTabView()
        {
            // Creates the toolbar, audit grid and unavailability message. The grid's row is
            // star-sized, so the grid shrinks first when space runs short.
            InitializeComponent();
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Notes
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerNotesTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerNotesTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerNotesTabView"/> class.
        /// </summary>
        public CompanyMaintainerNotesTabView()
        {
            // Must run before any binding or lookup, because it creates the note text box, the add
            // and cancel buttons and the notes list.
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for ArchivedDocumentsView.xaml
    /// </summary>
    public partial class ArchivedDocumentsView : UserControl
    {
        #region Construction and Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="ArchivedDocumentsView"/> class.
        /// </summary>
        public ArchivedDocumentsView()
        {
            // Builds the named elements declared in the XAML; none of the grid, busy indicator or
            // expander fields exist until this returns, so any code touching them belongs after
            // this call.
            InitializeComponent();
        }
               

        #endregion
    }
}

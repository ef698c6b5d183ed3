using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Framework.Crew.View.Start.Documents.GenericRiskAssessmentViews;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// The documents view.
    /// </summary>
    public partial class DocumentsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentsView"/> class.
        /// </summary>
        public DocumentsView()
        {
            // Creates the toolbar, the two content presenters and the details control; both
            // presenters stay empty until content is assigned to them after this call.
            this.InitializeComponent();
        }
    }
}

using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.PFAccToDataloyTransfer
{
    /// <summary>
    /// The view responsible for displaying of all sections inside the detail.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed.")]
    public partial class PFAccToDataloyStartView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PFAccToDataloyStartView" /> class.
        /// </summary>
        public PFAccToDataloyStartView()
        {
            // Loads the paired XAML, which also builds the vessel filter side list and the
            // embedded PFAccToDataloyItemView, so both exist once this call returns.
            this.InitializeComponent();
        }

        #endregion
    }
}

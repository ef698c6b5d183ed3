using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.PFAccToDataloyTransfer
{
    /// <summary>
    /// The view responsible for displaying of all sections inside the detail.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed.")]
    public partial class PFAccToDataloyItemView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PFAccToDataloyItemView" /> class.
        /// </summary>
        public PFAccToDataloyItemView()
        {
            // Loads the paired XAML and creates its named parts, such as the search box, the
            // action buttons and the totals grid; none of them exist before this call, so code
            // touching them must run after it.
            this.InitializeComponent();
        }

        #endregion
    }
}

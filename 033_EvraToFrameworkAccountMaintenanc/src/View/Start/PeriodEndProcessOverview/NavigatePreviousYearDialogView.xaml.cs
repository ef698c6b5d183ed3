using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.PeriodEndProcessOverview
{
    /// <summary>
    ///   The view responsible for display creating previous year in 'Period end process overview' page.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed.")]
    public partial class NavigatePreviousYearDialogView : UserControl
    {
        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the <see cref="NavigatePreviousYearDialogView" /> class.
        /// </summary>
        public NavigatePreviousYearDialogView()
        {
            // Loads the paired XAML and creates the vessel lookup and the Dry run and Cancel
            // buttons; nothing named in the markup can be reached before this call.
            this.InitializeComponent();
        }

        #endregion
    }
}

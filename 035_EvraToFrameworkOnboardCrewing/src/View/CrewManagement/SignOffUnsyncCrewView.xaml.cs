namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    using System.Windows;
    using System.Windows.Controls;

    using EvraTo.Framework.Common;

    /// <summary>
    /// A View which shows OnBoard Crew to be signed off
    /// </summary>
    public partial class SignOffUnsyncCrewView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Only the XAML is loaded here; port, date and the off-signer grid come from the markup.
        /// </summary>
        public SignOffUnsyncCrewView()
        {
            InitializeComponent();
        }

        #endregion
    }
}

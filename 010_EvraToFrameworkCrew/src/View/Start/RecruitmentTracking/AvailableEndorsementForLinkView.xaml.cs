#region Namespace
using System.Windows.Controls;
#endregion Namespace

namespace EvraTo.Framework.Crew.View.Start.RecruitmentTracking
{
    /// <summary>
    /// Interaction logic for AvailableEndorsementForLinkView.xaml
    /// </summary>
    public partial class AvailableEndorsementForLinkView : UserControl
    {
        #region Constructor

        /// <summary>
        /// initializes instance of Available Endorsement for Linking view
        /// </summary>
        public AvailableEndorsementForLinkView()
        {
            // Named controls such as GridViewAvailableEndorsementList and ButtonAdd exist only
            // after this call completes.
            InitializeComponent();
        }

        #endregion Constructor
    }
}

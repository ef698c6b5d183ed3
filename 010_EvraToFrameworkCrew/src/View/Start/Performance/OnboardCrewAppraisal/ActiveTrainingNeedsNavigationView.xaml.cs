/*
 * WPF user control backed by its paired XAML markup, which supplies all of its content; the
 * code-behind has no members besides the constructor that loads it.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common;

using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
    /// <summary>
    /// Interaction logic for ActiveTrainingNeedsNavigationView.xaml
    /// </summary>
    public partial class ActiveTrainingNeedsNavigationView : UserControl
    {
        #region Constructor

        public ActiveTrainingNeedsNavigationView()
        {
            // Creates the control's elements from the markup; code placed before this line would
            // find those elements not yet created.
            InitializeComponent();
        }

        #endregion
    }
}

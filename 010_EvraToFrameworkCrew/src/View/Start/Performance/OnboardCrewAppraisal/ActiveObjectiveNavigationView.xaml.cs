/*
 * WPF user control whose layout and content live entirely in its paired XAML; the code-behind just
 * constructs it and keeps no state or behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
    /// <summary>
    /// Interaction logic for ActiveObjectiveNavigationView.xaml
    /// </summary>
    public partial class ActiveObjectiveNavigationView : UserControl
    {
        #region Constructor

        public ActiveObjectiveNavigationView()
        {
            // Parses the XAML and wires up its named elements; any code added to this constructor
            // that touches those elements has to come after this call.
            InitializeComponent();
        }

        #endregion
    }
}

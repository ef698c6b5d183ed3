/*
 * Code-behind for a crew list view whose only work is building its XAML-declared layout.
 */
#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class AddCrewsToLineUpView : UserControl
    {
        #region Constructor

        public AddCrewsToLineUpView()
        {
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}

/*
 * Code-behind for a crew list dialog view; construction builds its XAML-declared layout and adds
 * no behaviour.
 */
#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class AddCrewExcludeRankGroupFilterDialogView : UserControl
    {
        #region Constructor

        public AddCrewExcludeRankGroupFilterDialogView()
        {
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}

/*
 * Code-behind for a crew search working list view; it only builds its XAML-declared layout.
 */
#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    public partial class CrewWorkingListView : UserControl
    {
        #region Constructor

        public CrewWorkingListView()
        {
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}

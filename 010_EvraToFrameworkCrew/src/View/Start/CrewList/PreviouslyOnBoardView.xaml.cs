/*
 * Code-behind for a WPF user control that adds no logic, whose constructor just loads the layout
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class PreviouslyOnBoardView : UserControl
    {
       #region >> Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PreviouslyOnBoardView" /> class.
        /// </summary>
        public PreviouslyOnBoardView()
        {
            // Loads the compiled XAML and creates its named elements, so anything added below that
            // touches them must come after this call.
            this.InitializeComponent();
        }
        #endregion
    }
}

using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class ReliefHistoryView : UserControl
    {

     #region >>Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ReliefHistoryView" /> class.
        /// </summary>
        public ReliefHistoryView()
        {
            // Creates the relief and LOI history grids from the XAML; nothing may touch the named
            // controls before this runs.
            this.InitializeComponent();
        }
        #endregion
    }
}

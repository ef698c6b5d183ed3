#region using
using System.Windows.Controls;
#endregion using

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Seniority
{
    /// <summary>
    /// Interaction logic for SeniorityStartItemsView.xaml
    /// </summary>
    public partial class SeniorityStartItemsView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SeniorityStartItemsView"/> class.
        /// </summary>
        public SeniorityStartItemsView()
        {
            //Initialize control
            this.InitializeComponent();
        }
        #endregion constructor
    }
}

#region using
using System.Windows.Controls;
#endregion using

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Seniority
{
    /// <summary>
    /// Interaction logic for SeniorityLogsTabView.xaml
    /// </summary>
    public partial class SeniorityLogsTabView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SeniorityLogsTabView"/> class.
        /// </summary>
        public SeniorityLogsTabView()
        {
            //Initialize control
            this.InitializeComponent();
        }
        #endregion constructor
    }
}

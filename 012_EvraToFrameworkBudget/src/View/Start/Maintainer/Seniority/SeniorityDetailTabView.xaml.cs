#region using
using System.Windows.Controls;
#endregion using

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Seniority
{
    /// <summary>
    /// Interaction logic for SeniorityDetailTabView.xaml
    /// </summary>
    public partial class SeniorityDetailTabView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SeniorityDetailTabView"/> class.
        /// </summary>
        public SeniorityDetailTabView()
        {
            //Initialize control
            this.InitializeComponent();
        }
        #endregion constructor
    }
}

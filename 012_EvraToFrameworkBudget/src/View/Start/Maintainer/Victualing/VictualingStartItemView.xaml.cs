#region using
using System.Windows.Controls;
#endregion using

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Victualing
{
    /// <summary>
    /// Interaction logic for VictualingStartItemView.xaml
    /// </summary>
    public partial class VictualingStartItemView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VictualingStartItemView"/> class.
        /// </summary>
        public VictualingStartItemView()
        {
            //Initialize Control
            this.InitializeComponent();
        }
        #endregion constructor
    }
}

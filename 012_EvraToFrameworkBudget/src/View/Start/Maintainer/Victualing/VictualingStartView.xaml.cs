#region using
using System.Windows.Controls;
#endregion using

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Victualing
{
    /// <summary>
    /// Interaction logic for VictualingStartView.xaml
    /// </summary>
    public partial class VictualingStartView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VictualingStartView"/> class.
        /// </summary>
        public VictualingStartView()
        {
            #region Code: VictualingStartView
            //Initialize Control
            this.InitializeComponent();
            #endregion Code: VictualingStartView
        }
        #endregion Constructor
    }
}

#region using
using System.Windows.Controls;
#endregion using

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Victualing.CommonActions
{
    /// <summary>
    /// Interaction logic for VictualingAddEditTemplateView.xaml
    /// </summary>
    public partial class VictualingAddEditTemplateView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VictualingAddEditTemplateView"/> class.
        /// </summary>
        public VictualingAddEditTemplateView()
        {
            //Initialize control
            this.InitializeComponent();
        }
        #endregion constructor
    }
}

#region using
using System.Windows.Controls;
#endregion using
namespace EvraTo.Framework.Budget.View.Start.Maintainer.TravelAirfare
{
    /// <summary>
    /// Interaction logic for TravelAirfareStartView.xaml
    /// </summary>
    public partial class TravelAirfareStartView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TravelAirfareStartView"/> class.
        /// </summary>
        public TravelAirfareStartView()
        {
            #region Code: TravelAirfareStartView
            //Initialize control
            this.InitializeComponent();
            #endregion
        }
        #endregion constructor
    }
}

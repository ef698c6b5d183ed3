#region using
using System.Windows.Controls;
#endregion using
namespace EvraTo.Framework.Budget.View.Start.Maintainer.TravelAirfare
{
    /// <summary>
    /// Interaction logic for TravelAirfareDetailTabView.xaml
    /// </summary>
    public partial class TravelAirfairDetailTabView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TravelAirfairDetailTabView"/> class.
        /// </summary>
        public TravelAirfairDetailTabView()
        {
            //Initialize control
            this.InitializeComponent();
        }
        #endregion constructor
    }
}

#region using
using System.Windows.Controls;
#endregion using
namespace EvraTo.Framework.Budget.View.Start.Maintainer.TravelAirfare
{
    /// <summary>
    /// Interaction logic for TravelAirfareLogTabView.xaml
    /// </summary>
    public partial class TravelAirfareLogTabView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TravelAirfareLogTabView"/> class.
        /// </summary>
        public TravelAirfareLogTabView()
        {
            //Initialize control
            this.InitializeComponent();
        }
        #endregion constructor
    }
}

#region using
using System.Windows.Controls;
#endregion using

namespace EvraTo.Framework.Budget.View.Start.Maintainer.TravelAirfare
{
    /// <summary>
    /// Interaction logic for TravelAirfareStartItemsView.xaml
    /// </summary>
    public partial class TravelAirfareStartItemsView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TravelAirfareStartItemsView"/> class.
        /// </summary>
        public TravelAirfareStartItemsView()
        {
            //Initialize control
            this.InitializeComponent();
        }
        #endregion constructor
    }
}

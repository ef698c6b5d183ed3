#region using
using System.Windows.Controls;
#endregion using

namespace EvraTo.Framework.Budget.View.Start.Maintainer.TravelAirfare
{
    /// <summary>
    /// Interaction logic for TravelAirfareStartItemView.xaml
    /// </summary>
    public partial class TravelAirfareStartItemView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TravelAirfareStartItemView"/> class.
        /// </summary>
        public TravelAirfareStartItemView()
        {
            #region Code: TravelAirfareStartItemView
            //Initialize control
            this.InitializeComponent();
            #endregion
        }
        #endregion constructor
    }
}

#region using
using System.Windows.Controls;
#endregion using

namespace EvraTo.Framework.Budget.View.Start.Maintainer.TravelAirfare
{
    /// <summary>
    /// Interaction logic for AddNationalityView.xaml
    /// </summary>
    public partial class AddNationalityView : UserControl
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AddNationalityView"/> class.
        /// </summary>
        public AddNationalityView()
        {
            //Initialize control
            this.InitializeComponent();
        }
        #endregion constructor
    }
}

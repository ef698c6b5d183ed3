#region Using Directives
using System.Windows.Controls;
#endregion

namespace  EvraTo.Framework.Purchasing.View.Start.FreightDetails
{
    /// <summary>
    /// Interaction logic for FreightDetailsAddEditNavigationView.xaml
    /// </summary>
    public partial class FreightDetailsAddEditNavigationView : UserControl
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the FreightDetailsAddEditNavigationView Class.
        /// </summary>
        public FreightDetailsAddEditNavigationView()
        {
            // Builds the XAML tree. Until it runs, the flight grid, its sort descriptor and
            // context menu, and the freight fields are null.
            this.InitializeComponent();
        }
        #endregion
    }
}

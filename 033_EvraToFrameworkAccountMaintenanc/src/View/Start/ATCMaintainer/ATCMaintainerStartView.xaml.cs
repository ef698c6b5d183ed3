using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ATCMaintainer
{
    /// <summary>
    /// Interaction logic for ATCMaintainerStartView.
    /// </summary>
    public partial class ATCMaintainerStartView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ATCMaintainerStartView"/> class.
        /// </summary>
        public ATCMaintainerStartView()
        {
            // InitializeComponent loads the XAML and assigns the named elements, so no field such
            // as GridViewATCCodeDetailList is usable before it returns.
            InitializeComponent();
        }
    }
}

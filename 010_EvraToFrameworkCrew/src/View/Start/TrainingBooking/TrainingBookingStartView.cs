#pragma warning disable CA1006    // Do not nest generic types in member signatures
namespace EvraTo.Framework.Crew.View.Start.TrainingBooking
{
    #region Using Directives
    using System.Windows.Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for TrainingBookingStartView.xaml.
    /// </summary>
    public partial class TrainingBookingStartView : UserControl
    {
        #region Public Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="TrainingBookingStartView" /> class.
        /// </summary>
        public TrainingBookingStartView()
        {
            // InitializeComponent loads the XAML-defined controls; nothing declared in the markup
            // exists until it runs, so code added to this constructor must come after it.
            this.InitializeComponent();
        }

        #endregion
    }
}

/*
 * Builds this XAML-defined view by loading its markup when an instance is constructed.
 */
namespace EvraTo.Framework.Crew.View.Start.Propose
{
    /// <summary>
    /// Interaction logic for TrainingBookingServiceDetailsView.xaml
    /// </summary>
    public partial class TrainingBookingServiceDetailsView
    {
        #region Class Constructors

        public TrainingBookingServiceDetailsView()
        {
            // Must run before any named element is touched, because it creates those elements.
            InitializeComponent();
        }

        #endregion
    }
}

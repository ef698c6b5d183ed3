/*
 * Creates the dialog view by loading its XAML markup in the constructor.
 */
namespace EvraTo.Framework.Crew.View.Start.Propose
{
    /// <summary>
    /// Interaction logic for TravelTragetCostDialogView.xaml
    /// </summary>
    public partial class TravelTragetCostDialogView
    {
        #region Class Constructors

        public TravelTragetCostDialogView()
        {
            // Without this call the elements declared in the markup would not exist.
            InitializeComponent();
        }

        #endregion
    }
}

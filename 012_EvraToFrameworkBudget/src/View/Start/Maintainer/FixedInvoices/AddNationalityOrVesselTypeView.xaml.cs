/*
 * Loads this view's layout from its XAML markup through InitializeComponent in the constructor,
 * and holds no further logic.
 */
namespace EvraTo.Framework.Budget.View.Start.Maintainer.FixedInvoices
{
    /// <summary>
    /// Interaction logic for AddNationalityOrVesselTypeView.xaml
    /// </summary>
    public partial class AddNationalityOrVesselTypeView
    {
        public AddNationalityOrVesselTypeView()
        {
            InitializeComponent();
        }
    }
}

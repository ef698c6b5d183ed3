/*
 * WPF code-behind whose constructor only loads the view's XAML markup.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditJobsMaintainerNavigationView.xaml
    /// </summary>
    public partial class AddEditJobsMaintainerNavigationView
    {
        public AddEditJobsMaintainerNavigationView()
        {
            // Named XAML elements are null until this call returns.
            InitializeComponent();
        }
    }
}

namespace EvraTo.Framework.MarineMaintenance.View.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditFormNavigationView.xaml
    /// </summary>
    public partial class AddEditFormNavigationView
    {
        #region << Constructors >>
        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditFormNavigationView()
        {
            //Init Components
            InitializeComponent();
        }
        #endregion
    }
}

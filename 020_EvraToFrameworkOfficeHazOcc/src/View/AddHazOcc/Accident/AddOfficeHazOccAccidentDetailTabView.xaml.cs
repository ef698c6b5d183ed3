namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.Accident
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.Practices.Unity;
    using Telerik.Windows.Controls;
    using System.Windows.Threading;

    /// <summary>
    /// Interaction logic for AddOfficeHazOccAccidentDetailTabView.xaml
    /// </summary>
    public partial class AddOfficeHazOccAccidentDetailTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddOfficeHazOccAccidentDetailTabView" /> class.
        /// </summary>
        public AddOfficeHazOccAccidentDetailTabView()
        {
            // Every detail field, lookup and the description box is created here, so code touching
            // them must run after this call, not before.
            this.InitializeComponent();
        }
    }
}

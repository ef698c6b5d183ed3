/// <summary>
/// This is a XAML File used for Started Lineup to Add the Lineup and Edit the Lineup Details.
/// </summary>
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    ///A UserControl for AddEditLineUp View.
    /// </summary>
    public partial class AddEditLineUpView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditLineUpView"/> class.
        /// </summary>
        public AddEditLineUpView()
        {
            // Loads the layout from AddEditLineUpView.xaml. Named elements of the add and edit
            // screen stay null until this call returns.
            InitializeComponent();
        }
    }
}

using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.VoyageReporting.View.AddActivity
{
    [Obsolete("This class is not used anymore.")]
    /// <summary>
    /// Interaction logic for AddEditCargoDetailsView.xaml
    /// </summary>
    public partial class AddEditCargoDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditCargoDetailsView"/> class.
        /// </summary>
        public AddEditCargoDetailsView()
        {
            // InitializeComponent loads the XAML and assigns the named fields; nothing here wires
            // Save or Cancel or groups the Arrival and Departure radio buttons beyond their shared
            // parent panel.
            InitializeComponent();
        }
    }
}

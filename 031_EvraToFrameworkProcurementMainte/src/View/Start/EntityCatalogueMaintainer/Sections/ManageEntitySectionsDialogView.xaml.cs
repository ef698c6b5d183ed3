using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Sections
{
    /// <summary>
    /// Interaction logic for ManageEntitySectionsDialogView.xaml
    /// </summary>
    public partial class ManageEntitySectionsDialogView
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ManageEntitySectionsDialogView"/> class.
        /// </summary>
        public ManageEntitySectionsDialogView()
        {
            //Required to initialize variables
            InitializeComponent();
        }
    }
}

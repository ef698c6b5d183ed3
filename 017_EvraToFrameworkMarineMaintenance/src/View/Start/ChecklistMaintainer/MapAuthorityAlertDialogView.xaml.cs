using System.Windows;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ChecklistMaintainer
{
    public partial class MapAuthorityAlertDialogView
    {
        #region Constructor
        public MapAuthorityAlertDialogView()
        {
            // Named elements such as VGridViewJobsList and ButtonSave exist only after
            // InitializeComponent has run.
            InitializeComponent();
        }
        #endregion
    }
}

/*
 * Code-behind for a WPF user control that carries no logic beyond loading its XAML layout when
 * constructed.
 */
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer.VersionPermit
{
    /// <summary> 
    ///Interaction logic for AddEditPermitVersionDialogView.xaml 
    /// </summary> 
    public partial class AddEditPermitVersionDialogView : UserControl
    {
        #region Constructor
        public AddEditPermitVersionDialogView()
        {
            // Builds the control from its markup and wires named elements, so code using those
            // elements belongs after this call.
            this.InitializeComponent();
        }
        #endregion
    }
}

/*
 * Code-behind for a WPF user control that holds no logic itself and only builds its XAML layout in
 * the constructor.
 */
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer.TemplatePermit
{
    /// <summary> 
    ///Interaction logic for AddEditPermitTemplateDialogView.xaml 
    /// </summary> 
    public partial class AddEditPermitTemplateDialogView : UserControl
    {
        #region Constructor
        public AddEditPermitTemplateDialogView()
        {
            // Loads the XAML markup; any setup that reads named elements has to be placed after
            // this call to see them assigned.
            this.InitializeComponent();
        }
        #endregion
    }
}

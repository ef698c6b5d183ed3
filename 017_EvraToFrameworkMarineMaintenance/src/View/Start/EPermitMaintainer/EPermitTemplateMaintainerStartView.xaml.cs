/*
 * Code-behind for a WPF user control whose single job is loading its XAML layout during
 * construction.
 */
using System.Xml.Serialization;
using System.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer
{
    /// <summary> 
    ///Interaction logic for EPermitTemplateMaintainerStartView.xaml 
    /// </summary> 
    public partial class EPermitTemplateMaintainerStartView : UserControl
    {

        # region Constructor
        public EPermitTemplateMaintainerStartView()
        {
            // Creates the elements declared in the markup and assigns their named fields, which
            // must happen before anything reads those fields.
            this.InitializeComponent();
        }
        # endregion
    }
}

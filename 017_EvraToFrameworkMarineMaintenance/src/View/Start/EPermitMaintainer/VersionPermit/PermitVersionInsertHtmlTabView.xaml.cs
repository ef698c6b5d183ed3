/*
 * Code-behind for a WPF user control whose sole logic is loading its XAML layout when an instance
 * is constructed.
 */
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer.VersionPermit
{
    /// <summary> 
    ///Interaction logic for PermitVersionInsertHtmlTabView.xaml 
    /// </summary> 
    public partial class PermitVersionInsertHtmlTabView : UserControl
    {
        #region Constructor
        public PermitVersionInsertHtmlTabView()
        {
            // Creates the markup's elements and assigns named fields; code relying on those fields
            // must run after this call completes.
            this.InitializeComponent();
        }
        #endregion
    }
}

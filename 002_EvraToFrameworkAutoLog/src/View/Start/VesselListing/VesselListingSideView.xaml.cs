/*
 * Code-behind for the vessel listing side panel. The constructor only loads the XAML, so any
 * behaviour lives in the markup and whatever it binds to.
 */
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.Framework.AutoLog.ViewModels;
using EvraTo.Framework.AutoLog.ViewModels.Start;

namespace EvraTo.Framework.AutoLog.View.Start.VesselListing
{
    /// <summary>
    /// Interaction logic for VesselListingSideView.xaml
    /// </summary>
    public partial class VesselListingSideView : UserControl
    {
        #region Constructors

        public VesselListingSideView()
        {
            // Creates the elements declared in the XAML.
            InitializeComponent();
        }

        #endregion

    }

}

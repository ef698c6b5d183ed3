/*
 * WPF user control whose layout lives in XAML; the class only loads it. System.Windows.Forms is
 * imported beside the WPF namespaces, so aliases fix ComboBox and HorizontalAlignment to their WPF
 * types and the base class is fully qualified.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.AdtalteFen;
using EvraTo.Framework.Common;
using ComboBox = System.Windows.Controls.ComboBox;
using LabelControl = EvraTo.Framework.Resource.Controls.LabelControl;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using DateTimeControl = EvraTo.Framework.Resource.Controls.DateTimeControl;
using EvraTo.Framework.VoyageReporting.ViewModel;
using EvraTo.DataServices.ShipSure.DAL;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.AdtalteFen
{
    /// <summary>
    /// Interaction logic for AddEditVoyageCruiseView.xaml
    /// </summary>
    public partial class AddEditVoyageCruiseView : System.Windows.Controls.UserControl
    {
        #region Constructor

        public AddEditVoyageCruiseView()
        {
            // Loads the XAML markup; it must run before any named element is accessed.
            InitializeComponent();

        }
        #endregion



    }
}

/*
 * Code-behind for a WPF user control whose whole layout lives in its XAML markup; the class adds
 * no behaviour beyond loading that markup when it is constructed.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Start;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Telerik.Windows.Data;
using Telerik.Windows.Data.Entity;

namespace EvraTo.Framework.VoyageReporting.View.Start
{
    /// <summary>
    /// Interaction logic for ActivitiesTabView.xaml
    /// </summary>
    public partial class ActivitiesTabView : UserControl
    {
        public ActivitiesTabView()
        {
            // Elements named in the markup are only reachable after this call returns.
            InitializeComponent();
        }
    }
}

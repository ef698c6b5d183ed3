/*
 * Code-behind for a WPF user control whose constructor does nothing but load the layout declared
 * in its XAML.
 */
#region Using Statements
using System.Windows.Controls;

#endregion
namespace EvraTo.Framework.Purchasing.View.Start.AllOutstandingDeliveries
{
    #region Class: AllOutstandingDeliveriesView
    /// <summary>
    /// Description:   This is the AllOutstandingDeliveriesView. 
    /// Date:          02-Mai-2012
    /// </summary>
    public partial class AllOutstandingDeliveriesView : UserControl
    {
        #region Construtors
        // ***********************************************
        // Description: AllOutstandingDeliveriesView constructor.
        // Date       : 02-Mai-2012
        // ***********************************************	
        public AllOutstandingDeliveriesView()
        {
            // InitializeComponent is generated from the XAML and builds the element tree, so named
            // elements exist only after this call.
            InitializeComponent();
        }  	
        #endregion
    }
    #endregion
}

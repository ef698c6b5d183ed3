/*
 * Code-behind for the superintendent procurement widget, limited to loading its XAML-defined
 * content when the control is constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.Superintendent
{
    /// <summary>
    /// Interaction logic for SuperintendentProcurementWidget.xaml
    /// </summary>
    public partial class SuperintendentProcurementWidget 
    {
        #region Constructor

        public SuperintendentProcurementWidget()
        {
            InitializeComponent();
        }        

      
        #endregion
    }
}

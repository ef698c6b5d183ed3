/*
 * Code-behind for a user control. Its constructor only loads the layout defined in XAML, and it
 * holds no logic or state.
 */
using System.Windows;
using System.Windows.Controls;

#pragma warning disable 1591

namespace EvraTo.Framework.Purchasing.View.Start.CreateFreightOrder
{
    public partial class CreateFreightOrderCarrierOrderDetailsView : UserControl
    {
        #region Constructor

        public CreateFreightOrderCarrierOrderDetailsView()
        {
            // Builds the controls declared in the XAML before the control is used.
            InitializeComponent();
        }

        #endregion
    }
}

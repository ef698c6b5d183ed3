/*
 * WPF user control code-behind; the constructor only loads the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ChangeOrderCurrency
{
    public partial class ChangeEntityOrderCurrencyView : UserControl
    {
        #region 

        /// <summary>
        /// Constructor.
        /// </summary>
        public ChangeEntityOrderCurrencyView()
        {
            // Without this call, the content declared in the control's markup would never be
            // built.
            InitializeComponent();
        }

        #endregion
    }
}

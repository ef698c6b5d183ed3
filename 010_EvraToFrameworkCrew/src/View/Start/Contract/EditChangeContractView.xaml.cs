/*
 * Code-behind for a WPF user control whose layout lives in the accompanying XAML markup;
 * construction does nothing but load that markup.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    /// <summary>
    /// Interaction logic for EditChangeContractView.xaml
    /// </summary>
    public partial class EditChangeContractView : UserControl
    {
        #region Constructor 
        public EditChangeContractView()
        {
            InitializeComponent();
        }
        #endregion
    }
}

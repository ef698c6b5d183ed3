/*
 * WPF user control code-behind; the constructor only loads the XAML markup, so view changes belong
 * there.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    public partial class SmartSplitOrderWizardView : UserControl
    {

        /// <summary>
        /// Contructor
        /// </summary>
        public SmartSplitOrderWizardView()
        {
            InitializeComponent();
        }

    }
}

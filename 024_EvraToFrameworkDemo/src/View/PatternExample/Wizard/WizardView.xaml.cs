/*
 * Supplies the user control's constructor, which loads the control's XAML-defined content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View.PatternExample.Wizard
{
    public partial class WizardView : UserControl
    {
        public WizardView()
        {
            InitializeComponent();
        }


    }
}

/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class EntityAuxiliaryCodeAnalysisView : UserControl
    {
        public EntityAuxiliaryCodeAnalysisView()
        {
            // Creates the child elements that the XAML declares.
            InitializeComponent();
        }
    }
}

/*
 * Loads the tasks dialog's XAML-declared controls and, unlike the compliance dialog's code-behind,
 * hands no control to its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewComplianceTasksDialogView.xaml
    /// </summary>
    public partial class CrewComplianceTasksDialogView : UserControl
    {
        public CrewComplianceTasksDialogView()
        {
            // Named XAML elements stay null until this builds the visual tree.
            InitializeComponent();
        }
    }
}

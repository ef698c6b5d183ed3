using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows;

namespace EvraTo.Framework.MarineMaintenance.View.Start.HDMMaintainer
{
    /// <summary>
    /// Partial Class AutoAssignDepartmentOfficeView
    /// </summary>
    public partial class AutoAssignDepartmentOfficeView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoAssignDepartmentOfficeView"/> class.
        /// </summary>
        public AutoAssignDepartmentOfficeView()
        {
            // Builds the defect-type to department grid, ribbon and buttons from XAML. This view
            // has no event handlers of its own.
            InitializeComponent();
        }
    }
}

namespace EvraTo.Framework.ManagementOfChange.View.Start.EditTaskDetails
{
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    /// <summary>
    /// Interaction logic for EditTaskDetailsTabView.xaml
    /// </summary>
    public partial class EditTaskDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditTaskDetailsTabView"/> class.
        /// </summary>
        public EditTaskDetailsTabView()
        {
            // Creates the task, staff, checklist and comment controls from the XAML. Until this
            // call returns, named fields like LookupControlResponsibility and TextBoxComment are
            // null.
            this.InitializeComponent();
        }
    }
}

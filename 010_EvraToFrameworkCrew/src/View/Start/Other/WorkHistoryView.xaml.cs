/*
 * WPF user control that carries no logic in code; its content is declared entirely in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Other
{
    /// <summary>
    /// Interaction logic for WorkHistoryView.xaml
    /// </summary>
    public partial class WorkHistoryView : UserControl
    {
        #region Constructor

        public WorkHistoryView()
        {
            // Without this call the control would show no content.
            InitializeComponent();
        }

        #endregion Constructor
    }
}

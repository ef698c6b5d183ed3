/*
 * Header control for an overview panel that exposes a label, a command and four header strings as
 * dependency properties, so a parent can set or bind them in XAML and the control's own markup can
 * bind to them. Each value is kept in the WPF property system through GetValue and SetValue rather
 * than in fields, and all six default to null until set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Overview
{
    /// <summary>
    /// Interaction logic for OverviewHeaderControl.xaml
    /// </summary>
    public partial class OverviewHeaderControl : UserControl
    {
        public OverviewHeaderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wrapper only forwards to GetValue and SetValue, because WPF bindings and styles
        /// write the dependency property directly and skip this setter, so extra logic placed here
        /// would not run.
        /// </summary>
        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// The registered name must match the CLR property name, or XAML bindings to Label will not
        /// resolve.
        /// </summary>
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(string), typeof(OverviewHeaderControl), new PropertyMetadata(null));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// No code in this class executes the command; it is only stored so bindings can read it.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(OverviewHeaderControl), new PropertyMetadata(null));

        public string HeaderOne
        {
            get { return (string)GetValue(HeaderOneProperty); }
            set { SetValue(HeaderOneProperty, value); }
        }

        public static readonly DependencyProperty HeaderOneProperty =
            DependencyProperty.Register("HeaderOne", typeof(string), typeof(OverviewHeaderControl), new PropertyMetadata(null));

        public string HeaderTwo
        {
            get { return (string)GetValue(HeaderTwoProperty); }
            set { SetValue(HeaderTwoProperty, value); }
        }

        public static readonly DependencyProperty HeaderTwoProperty =
            DependencyProperty.Register("HeaderTwo", typeof(string), typeof(OverviewHeaderControl), new PropertyMetadata(null));

        public string HeaderThree
        {
            get { return (string)GetValue(HeaderThreeProperty); }
            set { SetValue(HeaderThreeProperty, value); }
        }

        public static readonly DependencyProperty HeaderThreeProperty =
            DependencyProperty.Register("HeaderThree", typeof(string), typeof(OverviewHeaderControl), new PropertyMetadata(null));

        public string HeaderFour
        {
            get { return (string)GetValue(HeaderFourProperty); }
            set { SetValue(HeaderFourProperty, value); }
        }

        public static readonly DependencyProperty HeaderFourProperty =
            DependencyProperty.Register("HeaderFour", typeof(string), typeof(OverviewHeaderControl), new PropertyMetadata(null));
    }
}

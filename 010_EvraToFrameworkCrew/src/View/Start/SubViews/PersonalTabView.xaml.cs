namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for PersonalTabView.xaml
    /// </summary>
    public partial class PersonalTabView : UserControl
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="PersonalTabView" /> class.
        /// </summary>
        public PersonalTabView()
        {
            // TabControlPersonal starts with no tabs in the XAML. This field is only set once
            // InitializeComponent has loaded the markup.
            this.InitializeComponent();
        }

        #endregion
    }
}

/*
 * Declares six WPF user controls, five in the shared group box namespace and one for port call
 * events, whose constructors only build each control's visual tree. Each class is partial, so its
 * layout and named elements come from the markup that its InitializeComponent call loads.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.SharedGroupBox
{
    /// <summary>
    /// FuelRobDetailsView
    /// </summary>
    public partial class FuelRobDetailsView : global::System.Windows.Controls.UserControl
    {
        public FuelRobDetailsView()
        {
            // InitializeComponent loads the markup layout and wires the named elements, so any
            // code added to this constructor must run after this call.
            InitializeComponent();
        }
    }
    /// <summary>
    /// LubeOilDetailsView
    /// </summary>
    public partial class LubeOilDetailsView : global::System.Windows.Controls.UserControl
    {
        public LubeOilDetailsView()
        {
            InitializeComponent();
        }
    }
    /// <summary>
    /// RunningHourDetailsView
    /// </summary>
    public partial class RunningHourDetailsView : global::System.Windows.Controls.UserControl
    {
        public RunningHourDetailsView()
        {
            InitializeComponent();
        }
    }
    /// <summary>
    /// VesselDraftView
    /// </summary>
    public partial class VesselDraftView : global::System.Windows.Controls.UserControl
    {
        public VesselDraftView()
        {
            InitializeComponent();
        }
    }
    /// <summary>
    /// WasteRobDetailsView
    /// </summary>
    public partial class WasteRobDetailsView : global::System.Windows.Controls.UserControl
    {
        public WasteRobDetailsView()
        {
            InitializeComponent();
        }
    }
}
namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
    /// <summary>
    /// AddCargoTypeNavigationView
    /// </summary>
    public partial class AddCargoTypeNavigationView : global::System.Windows.Controls.UserControl
    {
        public AddCargoTypeNavigationView()
        {
            // Without this call the control shows no content and its named elements stay null.
            InitializeComponent();
        }
    }
}

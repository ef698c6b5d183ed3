using System.Windows.Controls;

namespace EvraTo.Framework.Shell.Model
{
    /// <summary>
    /// The panel laid over the top of a shell window (the OMNI login window's title panel).
    /// </summary>
    public class OverlayControl : ContentControl
    {
    }
}

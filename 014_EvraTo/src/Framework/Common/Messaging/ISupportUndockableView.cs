namespace EvraTo.Framework.Common.Messaging
{
    /// <summary>
    /// A view that the shell can show undocked, in a window of its own; the host sets
    /// EnableUndock on the view it may undock.
    /// </summary>
    public interface ISupportUndockableView
    {
        bool EnableUndock { get; set; }
    }
}

namespace EvraTo.Framework.Common.Module.ViewModel.VHelp
{
    /// <summary>
    /// The direction the shell header's panels slide in from. Its callers name no value yet.
    /// </summary>
    public enum SlideDirection
    {
    }
}

namespace EvraTo.Framework.Common.Module.Helper.Data.Interface
{
    /// <summary>
    /// An item shown in an embedded browser that sizes the browser to its html content.
    /// </summary>
    public interface ICefsharpContextAware
    {
        int GetAdjustedControlHeight(int htmlHeight, bool isHorizontalScrollbarVisible);
    }
}

namespace EvraTo.Framework.Common.Module.Helper.Data.Interface
{
    /// <summary>
    /// Turns a navigation parameter of any kind into the form a page works with.
    /// </summary>
    public interface ITransform<T>
    {
        T Transform(object parameter);
    }
}

/*
 * Implementers accept data through SetDataInternal, which is typed only as object.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data.Interface
{
    public interface IDragAware
    {
        void SetDataInternal(object data);
    }
}

/*
 * Two scrollbar orientations, Horizontal as 0 and Vertical as 1.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data.Manager.Emums
{
    public enum ScrollBarType
    {
        Horizontal = 0,
        Vertical = 1
    }
}

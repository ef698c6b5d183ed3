/*
 * Two navigation context states: Editing, 0 and the default, and Adding, 1.
 */
namespace EvraTo.Framework.Common.Model
{
    public enum NavigationContextStates
    {
        Editing,
        Adding
    }
}

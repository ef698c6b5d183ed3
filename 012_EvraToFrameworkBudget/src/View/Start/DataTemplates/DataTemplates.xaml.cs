/*
 * Declares one read-only boolean, CanPerformCellSelection, for implementing types.
 */
namespace EvraTo.Framework.Budget.View.Start.DataTemplates
{
    public interface IMouseDownAware
    {
        bool CanPerformCellSelection { get; }
    }
}

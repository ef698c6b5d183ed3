/*
 * Declares a view model class that has no members and holds no state.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data
{
    public class MOCLGanttTaskBreakdownViewModel
    {
    }
}

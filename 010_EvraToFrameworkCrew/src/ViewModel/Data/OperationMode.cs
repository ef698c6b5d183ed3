/*
 * Three modes, Add, Edit and View, numbered 0, 1 and 2.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum OperationMode
    {
        Add = 0,
        Edit,
        View        
    }
}

/*
 * Eight counter units, 0 (Hours) to 7 (Counter3); Revolutions and Revolution are separate members.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Counter interval types.
    /// </summary>
    public enum CounterIntervalTypes
    {
        Hours,
        Revolutions,
        Events,
        Revolution,
        RunningHours,
        Counter1,
        Counter2,
        Counter3
    }
}

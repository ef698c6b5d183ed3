namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// The level the user works at: in the office or on board a ship.
    /// </summary>
    public enum UserLevel
    {
        Office,
        Ship
    }
}

namespace EvraTo.DataServices.Shared.Interfaces
{
    /// <summary>
    /// Gives the user of the current context. Entities resolve it through the service locator
    /// when they stamp their created/updated fields before a save.
    /// </summary>
    public interface IContextUserService
    {
        IUser GetCurrentUser();
    }
}

namespace EvraTo.Framework.Common.Messaging
{
    #region| Enums |
    /// <summary>
    /// Values are implicit, so reordering members changes their numbers.
    /// </summary>
    public enum ChangeTypes
    {
        Created,
        Deleted,
        Updated,
        // The other names the modules give the same changes.
        Add = Created,
        Added = Created,
        Delete = Deleted,
        Update = Updated,
    }

    public enum WizardStepAction
    {
        Add,
        Remove,
    }
    #endregion
}

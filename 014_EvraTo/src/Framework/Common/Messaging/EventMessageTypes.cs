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
    }

    public enum WizardStepAction
    {
        Add,
        Remove,
    }
    #endregion
}

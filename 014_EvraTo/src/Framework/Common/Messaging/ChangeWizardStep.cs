namespace EvraTo.Framework.Common.Messaging
{
    /// <summary>
    /// One change to a wizard's steps, carried by ChangeWizardSteps.
    /// </summary>
    public class ChangeWizardStep<T>
    {
    }
}

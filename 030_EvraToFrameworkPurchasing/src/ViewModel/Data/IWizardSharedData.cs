namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Marks an object that a wizard hands to each of its steps as their shared data.
    /// </summary>
    public interface IWizardSharedData
    {
    }
}

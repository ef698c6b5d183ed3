namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    /// <summary>
    /// Validation texts of the imported port call details; {0} is the field's name, as in
    /// <see cref="ExternalMessages"/> ("Event from date is mandatory.").
    /// </summary>
    public class ValidationConstants
    {
        public const string MandatoryErrorMessage = "{0} is mandatory.";
        public const string NotValidMessage = "{0} is not valid.";
    }
}

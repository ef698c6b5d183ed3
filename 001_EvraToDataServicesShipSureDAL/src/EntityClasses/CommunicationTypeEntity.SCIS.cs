namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CommunicationTypeEntity
    {
        /// <summary>
        /// Sets an error message on the given field and signals a property change for that field.
        /// </summary>
        /// <param name="fieldname">Name of the field</param>
        /// <param name="result">Error message to set</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Passes false for the last flag, the same as ValidateThis, so callers get the same
            // error behaviour as a failed rule.
            SetEntityFieldError(fieldname, result, false);
            // Raised so bound views re-read the error for this field.
            OnPropertyChanged(fieldname);
        }
    }
}

/*
 * Runs the registered validation rules and tracks the resulting validity, raising
 * ValidationChanged only when that validity changes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    #region Using directives

    using System;
    using System.Xml.Serialization;

    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.Shared.Interfaces;

    #endregion

    public partial class DefectAttributeLookupEntity
    {
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Comparing first means assigning the same value raises no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler is copied to a local first, so an unsubscribe between the null
                    // check and the call cannot null it.
                    var handler = ValidationChanged;
                    if (handler != null) handler(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            // A rule passes by returning null or an empty string; any other text is recorded as an
            // error under the rule's key. Passing rules clear nothing, so errors recorded earlier
            // still count.
            foreach (var func in _validationRules)
            {
                var result = func.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(func.Key, result, false);
                    OnPropertyChanged(func.Key);
                }
            }

            // The entity is valid when the error dictionary is null or empty.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 ? true : false;
            return IsValidEntity;
        }
    }
}

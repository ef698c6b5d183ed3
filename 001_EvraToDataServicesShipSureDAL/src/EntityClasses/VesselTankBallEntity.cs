/*
 * Keeps a duplicate flag read by the compartment-name rule and looks up a field's stored
 * validation error.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

// ReSharper disable once CheckNamespace

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class VesselTankBallEntity : CommonEntityBase
    {
        private bool _isDuplicate;

        public bool IsDuplicate
        {
            get
            {
                return _isDuplicate;
            }
            set
            {
                _isDuplicate = value;
                // Notifies VtbCompart rather than IsDuplicate; the rule reruns only in
                // ValidateThis.
                OnPropertyChanged(VesselTankBallFieldIndex.VtbCompart.ToString());
            }
        }

        public string GetErrorForField(string keyName)
        {
            // Returns null both with no error map and with no entry for the key.
            if (DataErrorInfoErrorsPerField == null)
                return null;
            if (DataErrorInfoErrorsPerField.ContainsKey(keyName))
                return DataErrorInfoErrorsPerField[keyName];
            return null;
        }
    }
}

/*
 * Reports the validation result for one imported component row, pairing designer, maker and model
 * ids and names with flags for missing or deleted references and text messages for failed length
 * or duplicate checks.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ValidateImportComponentDetailResponse
    {
        #region Props
        public int IdentityNumber { get; set; }

        public string SystemAreaName { get; set; }

        public string DesignerId { get; set; }

        public string Designer { get; set; }

        public string MakerId { get; set; }

        public string Maker { get; set; }

        public string ModelId { get; set; }

        public string Model { get; set; }

        /// <summary>
        /// The DoesNotExist and Deleted flags are plain bools and read false when unset.
        /// </summary>
        public bool PgrIdDoesNotExist { get; set; }

        public bool EdtIdDoesNotExist { get; set; }

        public bool EdtIdDeleted { get; set; }

        public bool MakerIdDoesNotExist { get; set; }

        public bool MakerIdDeleted { get; set; }

        public bool ModelIdDoesNotExist { get; set; }

        public bool ModelIdDeleted { get; set; }

        /// <summary>
        /// Each error message property is a string that stays null when no message was set.
        /// </summary>
        public string ComponentNameMaxLengthErrorMsg { get; set; }

        public string ComponentAlreadyExistsErrorMsg { get; set; }

        public string PositionMaxLengthErrorMsg { get; set; }

        public string SerialNumberMaxLengthErrorMsg { get; set; }

        public string AlternateNameMaxLengthErrorMsg { get; set; }

        public string AlternativeNumberMaxLengthErrorMsg { get; set; }

        public string ClassCodeMaxLengthErrorMsg { get; set; }

        public string ClassSocietyMaxLengthErrorMsg { get; set; }

        public string EquipmentClassNameMaxLengthErrorMsg { get; set; }
        #endregion
    }
}

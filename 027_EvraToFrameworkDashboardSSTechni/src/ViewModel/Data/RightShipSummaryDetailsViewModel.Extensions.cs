/*
 * Adds GHG rating normalisation and the validation rules for the RightShip summary wrapper. The
 * GHGRating setter passes each input through OnGHGRatingChanging before comparing it with the
 * entity. AddValidation registers rules that the base evaluates through AddPropertyValidation.
 * GhgRatingValidationString is shared by both and falls back to a letter pattern when blank.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    using System.Text.RegularExpressions;

    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
    
    public partial class RightShipSummaryDetailsViewModel
    {
        public string GhgRatingValidationString { get; set; }

        #region Property change methods

        partial void OnGHGRatingChanged()
        {

        }

        /// <summary>
        /// The pattern is anchored only at the start, so "b" and "Bx" both pass here. A failing
        /// input such as "H" is replaced by the entity's current rating in upper case. For example,
        /// a stored "c" becomes "C", which then differs from the stored value and is written back.
        /// </summary>
        partial void OnGHGRatingChanging(ref string value)
        {
            if (string.IsNullOrWhiteSpace(GhgRatingValidationString))
            {
                GhgRatingValidationString = "^[a-gA-G]";
            }

            if (!string.IsNullOrWhiteSpace(value) && !Regex.IsMatch(value, GhgRatingValidationString))
            {
                value = !string.IsNullOrWhiteSpace(Entity.GHGRating) ? Entity.GHGRating.ToUpper() : Entity.GHGRating;
            }
        }

        #endregion

        #region Validations

        private void AddValidation()
        {
            // Null is an error only once IsDirty is set; 0 and 10 pass, and 10.5 fails.
            AddPropertyValidation(() => RightShipValue,
                () =>
                    !RightShipValue.HasValue && IsDirty
                        ? "Value cannnot be null."
                        : RightShipValue.HasValue && (RightShipValue.Value < 0 || RightShipValue.Value > 10)
                            ? "RightShip value must be between 0 to 10."
                            : null);

            AddPropertyValidation(() => GHGRating,
                () =>
                {
                    if (string.IsNullOrWhiteSpace(GhgRatingValidationString))
                    {
                        GhgRatingValidationString = "^[a-gA-G]";
                    }
                    // The length check rejects inputs like "Bx" that pass the start-anchored
                    // pattern; a blank rating passes.
                    return !string.IsNullOrWhiteSpace(GHGRating) && (GHGRating.Length > 1 ||(!string.IsNullOrWhiteSpace(GhgRatingValidationString) && !Regex.IsMatch(GHGRating, GhgRatingValidationString)))
                    ? "GHG rating value must be between A to G."
                    : null;
                });
        }
        #endregion
    }
}

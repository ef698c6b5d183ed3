/*
 * Wraps one potential-match response and grades it against the search request in the constructor.
 * Several checks run in sequence, and any check that passes overwrites the text, colour and sort
 * key set by the one before it. First-name and last-name prefixes give Medium. Adding a matching
 * nationality gives Strong. A matching passport number gives Strong, and the passport country on
 * top of that gives Unique. The constructor then sets lock visibility from the entity's TPA flags
 * and checks whether the entity's email matches the requested one.
 */
using GalaSoft.MvvmLight.Command;
using KPI = EvraTo.Framework.Common.Model.KPI;
using CrewPotentialMatchResponse = EvraTo.DataServices.Shared.Contracts.Crew.CrewPotentialMatchResponse;
using MatchStrengthLevel = EvraTo.Framework.Crew.ViewModel.Data.Enumerations.MatchStrength;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public class CrewPotentialMatchResponseWrapper : BaseWrapper<CrewPotentialMatchResponse>
    {
        #region Properties

        /// <summary>
        /// Stays null when no rule matches, and the colour and sort key then also keep their
        /// defaults.
        /// </summary>
        private string _matchStrength;

        /// <summary>
        /// To Get and Set the match strength
        /// </summary>
        public string MatchStrength
        {
            get
            {
                return _matchStrength;
            }
            set
            {
                Set(() => MatchStrength, ref _matchStrength, value);
            }
        }

        /// <summary>
        /// A string key from EnumsHelper.GetKeyValue, so sorting by it compares strings; under LINQ
        /// OrderBy a null key sorts before any set key.
        /// </summary>
        private string _matchStrengthSort;

        /// <summary>
        /// To Get and Set the match strength Sort
        /// </summary>
        public string MatchStrengthSort
        {
            get
            {
                return _matchStrengthSort;
            }
            set
            {
                Set(() => MatchStrengthSort, ref _matchStrengthSort, value);
            }
        }

        private KPI _matchStrengthForegroundColor;

        /// <summary>
        /// To Get and Set the match strength foreground color
        /// </summary>
        public KPI MatchStrengthForegroundColor
        {
            get
            {
                return _matchStrengthForegroundColor;
            }
            set
            {
                Set(() => MatchStrengthForegroundColor, ref _matchStrengthForegroundColor, value);
            }
        }
        
        /// <summary>
        /// Starts true, and SetLockVisiblility can only turn it off.
        /// </summary>
        private bool _isCrewOnboardLockVisible = true;

        /// <summary>
        /// To Get and Set the OnboardLockVisible Method
        /// </summary>
        public bool IsCrewOnboardLockVisible
        {
            get
            {
                return _isCrewOnboardLockVisible;
            }
            set
            {
                Set(() => IsCrewOnboardLockVisible, ref _isCrewOnboardLockVisible, value);
            }
        }


        /// <summary>
        /// Stays false when the entity has no email address.
        /// </summary>
        private bool _isCrewEmailMatching;

        /// <summary>
        /// To Get and Set the IsCrewEmailMatching
        /// </summary>
        public bool IsCrewEmailMatching
        {
            get
            {
                return _isCrewEmailMatching;
            }
            set
            {
                Set(() => IsCrewEmailMatching, ref _isCrewEmailMatching, value);
            }
        }
        #endregion

        /// <summary>
        /// To Initilize
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="request"></param>
        /// <param name="natId"></param>
        /// <param name="passportCountryId"></param>
        /// <param name="emailId"></param>
        public CrewPotentialMatchResponseWrapper(CrewPotentialMatchResponse entity, DataServices.Shared.Contracts.Crew.CrewPotentialMatchRequest request, DataServices.Shared.Contracts.Common.Lookup natId, DataServices.Shared.Contracts.Common.Lookup passportCountryId, string emailId) : base(entity)
        {
            //Medium => Compair FirstName(Starts with) and Lastname(Starts with)
            if (!string.IsNullOrWhiteSpace(request.FirstName) && !string.IsNullOrWhiteSpace(request.LastName))
            {
                // Both sides are lowercased and compared by prefix, so a request of "ad"/"car"
                // matches "Adam Carter".
                if (Entity.FirstName.ToLower().StartsWith(request.FirstName.ToLower()) &&
                    Entity.LastName.ToLower().StartsWith(request.LastName.ToLower()))
                {

                    MatchStrength = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(MatchStrengthLevel.Medium);
                    MatchStrengthForegroundColor = KPI.SeverityMedium;
                    MatchStrengthSort = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MatchStrengthLevel.Medium);
                }
                //Strong => Compair FirstName(Starts with) and Lastname(Starts with) and Nat
                if (natId != null)
                {
                    // Repeats the name test and also needs the lookup Description to equal
                    // Entity.Nationality exactly (case-sensitive); when it passes it overwrites
                    // Medium with Strong.
                    if (Entity.FirstName.ToLower().StartsWith(request.FirstName.ToLower()) &&
                        Entity.LastName.ToLower().StartsWith(request.LastName.ToLower()) &&
                        natId.Description == Entity.Nationality)
                    {
                        MatchStrength = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(MatchStrengthLevel.Strong);
                        MatchStrengthForegroundColor = KPI.SeverityHigh;
                        MatchStrengthSort = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MatchStrengthLevel.Strong);
                    }
                }

            }

            //Strong=> Compair Passport no
            if (request.PassportNumber != null && Entity.PassportNumber != null &&
                request.PassportNumber.ToLower().TrimEnd() == Entity.PassportNumber.ToLower())
            {
                // This block runs whatever the name result was; the request number is lowercased
                // and trailing-trimmed, the entity number only lowercased, so "ab123 " matches
                // "AB123" but "AB123" does not match an entity "ab123 ".
                MatchStrength = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(MatchStrengthLevel.Strong);
                MatchStrengthForegroundColor = KPI.SeverityHigh;
                MatchStrengthSort = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MatchStrengthLevel.Strong);

                //Unique => strong+Pass Country
                if (passportCountryId != null)
                {
                    // Compares the lookup Identifier, not its Description, against
                    // Entity.PassportCountry.
                    if (passportCountryId.Identifier == Entity.PassportCountry)
                    {
                        MatchStrength = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(MatchStrengthLevel.Unique);
                        MatchStrengthForegroundColor = KPI.SeverityStrongHigh;
                        MatchStrengthSort = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MatchStrengthLevel.Unique);
                    }
                }

            }
            // Lock visibility depends only on the entity, so it runs after grading and does not
            // affect it.
            SetLockVisiblility();
            if (!string.IsNullOrWhiteSpace(Entity.EmailAddress))
            {
                // Case-insensitive equality; a null emailId gives false.
                IsCrewEmailMatching = emailId != null && Entity.EmailAddress.ToLower() == emailId.ToLower();
            }

        }
        private void SetLockVisiblility()
        {
            // The lock stays visible only when Entity is set, IsUserTPA is true and IsCrewTPA is
            // false; for example, user TPA with crew TPA hides it, and a non-TPA user hides it.
            if ((Entity != null && Entity.IsUserTPA))
            {
                if (Entity.IsCrewTPA)
                {
                    IsCrewOnboardLockVisible = false;
                }

            }
            else
            {
                IsCrewOnboardLockVisible = false;
            }
        }
    }
}

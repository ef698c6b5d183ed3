/*
 * Builds the crew summary header view model from a CrewPreview entity. When an entity is given,
 * the constructor derives these values in one pass and in this order: the age; then the employment
 * icon with its tooltip and color, plus the not-to-be-re-employed icon; then the formatted full
 * name; then the contact field colors. SetSummaryHeaderData is the only public step and can be
 * called again to recompute the colors. The parameterless constructor leaves every property at its
 * default. The phone, email and PCN colors are KPI values chosen only from whether the matching
 * entity field is null, not from its content.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// The wrapper containing the OnboardCrewSummaryHeader reference entity
    /// </summary>
    public class OnboardCrewSummaryHeaderWrapper : CrewPreviewViewModel
    {
        /// <summary>
        /// Backing fields; the four KPI fields hold the colors for the phone number, email, PCN and
        /// employment icon.
        /// </summary>
        private string _crewSummaryHeader;

        private string _fullName;
        private int _age;
        private string _icons;
        private string _notToBeReEmployedValue;
        private string _iconToolTip;
        private KPI _primaryContactNumberColor;
        private KPI _crewEmailIdColor;
        private KPI _crewPCNColor;
        private KPI _employmentIconColor;

        /// <summary>
        /// The Crew Summary Header
        /// </summary>
        public string CrewSummaryHeader
        {
            get { return _crewSummaryHeader; }
            set { Set(() => CrewSummaryHeader, ref _crewSummaryHeader, value); }
        }

        /// <summary>
        /// Full name of the Crew
        /// </summary>
        public string FullName
        {
            get { return _fullName; }
            set { Set(() => FullName, ref _fullName, value); }
        }

        /// <summary>
        /// The age of the crew
        /// </summary>
        public int Age
        {
            get { return _age; }
            set { Set(() => Age, ref _age, value); }
        }

        /// <summary>
        /// The icon of the crew as per its employment type
        /// </summary>
        public string Icons
        {
            get { return _icons; }
            set { Set(() => Icons, ref _icons, value); }
        }

        /// <summary>
        /// Not to be re-employed icon of the crew
        /// </summary>
        public string NotToBeReEmployedValue
        {
            get { return _notToBeReEmployedValue; }
            set { Set(() => NotToBeReEmployedValue, ref _notToBeReEmployedValue, value); }
        }

        /// <summary>
        /// the tool tip for the icons
        /// </summary>
        public string IconToolTip
        {
            get { return _iconToolTip; }
            set { Set(() => IconToolTip, ref _iconToolTip, value); }
        }

        /// <summary>
        /// Color for Primary Phone number
        /// </summary>
        public KPI PrimaryContactNumberColor
        {
            get { return _primaryContactNumberColor; }
            set { Set(() => PrimaryContactNumberColor, ref _primaryContactNumberColor, value); }
        }

        /// <summary>
        /// Color for the Email Id
        /// </summary>
        public KPI CrewEmailIdColor
        {
            get { return _crewEmailIdColor; }
            set { Set(() => CrewEmailIdColor, ref _crewEmailIdColor, value); }
        }

        /// <summary>
        /// Color for the PCN No
        /// </summary>
        public KPI CrewPCNColor
        {
            get { return _crewPCNColor; }
            set { Set(() => CrewPCNColor, ref _crewPCNColor, value); }
        }

        /// <summary>
        /// Color for Employement code
        /// </summary>
        public KPI EmploymentIconColor
        {
            get { return _employmentIconColor; }
            set { Set(() => EmploymentIconColor, ref _employmentIconColor, value); }
        }

        public OnboardCrewSummaryHeaderWrapper(CrewPreview entity, INavigationContext context) : base(entity, context)
        {
            if (entity != null)
            {
                // Age is the whole elapsed days since Entity.DateOfBirth, measured against local
                // DateTime.Now, divided by 365 with integer division, so the fraction is dropped:
                // 9,131 days gives 25.
                Age = (DateTime.Now - Entity.DateOfBirth).Days / 365;
                // Besides returning the icon key, GetIcons sets IconToolTip, EmploymentIconColor
                // and NotToBeReEmployedValue.
                Icons = GetIcons(entity);
                GetFullName(entity);
                SetSummaryHeaderData(entity);
            }
        }

        /// <summary>
        /// Creates the wrapper without an entity, so no age, icon, name or color is derived.
        /// </summary>
        public OnboardCrewSummaryHeaderWrapper()
        {
            
        }

        /// <summary>
        /// Setting the data in the crew summary header based on the conditions
        /// </summary>
        /// <param name="entity"></param>
        public void SetSummaryHeaderData(CrewPreview entity)
        {
            // The guard checks the inherited Entity, but the fields are read from the entity
            // argument, so callers must pass a non-null entity.
            if (Entity != null)
            {
                // Only the null case assigns this color; a present phone number leaves
                // PrimaryContactNumberColor at whatever value it already had.
                if (entity.CrewPrimaryMobileNumber == null)
                {
                    PrimaryContactNumberColor = KPI.Red;
                }

                if (entity.CrewEmailId == null)
                {
                    CrewEmailIdColor = KPI.Red;
                }
                else { CrewEmailIdColor = KPI.Green; }

                // A present PCN is shown as Orange rather than Green, and a missing one as Red.
                if (entity.PCN != null)
                {
                    CrewPCNColor = KPI.Orange;
                }
                else
                {
                    CrewPCNColor = KPI.Red;
                }
            }
        }

        private string GetIcons(CrewPreview crewEntity)
        {
            // Employment types that match none of the branches return this empty string and leave
            // IconToolTip and EmploymentIconColor unchanged.
            string returnValue = "";

            // The employment type is compared with == against each type's key value. Every matched
            // branch sets the color to Red and differs only in icon key and tooltip.
            if (crewEntity.EmploymentType == CrewEmploymentType.ThirdParty.GetKeyValue())
            {
                returnValue = Enumerations.EmploymentIcons.ThirdPartyAgent.GetKeyValue();
                IconToolTip = Enumerations.EmploymentIcons.ThirdPartyAgent.GetDescription();
                EmploymentIconColor = KPI.Red;
            }
            else if (crewEntity.EmploymentType == CrewEmploymentType.Office.GetKeyValue())
            {
                returnValue = Enumerations.EmploymentIcons.Owner.GetKeyValue();
                IconToolTip = Enumerations.EmploymentIcons.Owner.GetDescription();
                EmploymentIconColor = KPI.Red;
            }
            else if (crewEntity.EmploymentType == CrewEmploymentType.Direct.GetKeyValue())
            {
                returnValue = Enumerations.EmploymentIcons.DirectEmployment.GetKeyValue();
                IconToolTip = Enumerations.EmploymentIcons.DirectEmployment.GetDescription();
                EmploymentIconColor = KPI.Red;
            }

            // The null check runs first. The icon is only set on a match and is never cleared
            // here, so a non-matching status keeps any earlier value.
            if (crewEntity.NTBRStatus != null && crewEntity.NTBRStatus == Enumerations.NotToBeReEmployedId.NotToBeReEmployedId.GetKeyValue())
            {
                NotToBeReEmployedValue = Enumerations.NotToBeReEmployedIdIcon.NotToBeReEmployedIdIcon.GetKeyValue();
            }

            return returnValue;
        }

        private void GetFullName(CrewPreview crewEntity)
        {
            if (crewEntity != null)
            {
                // Formats the name as Last, First Middle: "DOE", "JOHN", "PAUL" gives "DOE, JOHN
                // PAUL". Only null is checked, so an empty middle name still adds a trailing
                // space, giving "DOE, JOHN ". If the first or last name is null, FullName is not
                // assigned.
                if (crewEntity.FirstName != null && crewEntity.LastName != null && crewEntity.MiddleName != null)
                {
                    FullName = crewEntity.LastName + ", " + crewEntity.FirstName + " " + crewEntity.MiddleName;
                }
                else if (crewEntity.FirstName != null && crewEntity.LastName != null && crewEntity.MiddleName == null)
                {
                    FullName = crewEntity.LastName + ", " + crewEntity.FirstName;
                }
            }
        }

        /// <summary>
        /// Cleanuo the memeory
        /// </summary>
        public override void Cleanup()
        {
            // Adds nothing beyond the base cleanup.
            base.Cleanup();
        }
    }
}

/*
 * Wraps a crew experience record for display, adding a month count derived from its day count and
 * putting the short description in place of the experience code.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewExperienceInMonthWrapper : BaseScrollItem<CrewExperienceDetail>
    {
        private int _experienceInMonths;

        public int ExperienceInMonths
        {
            get
            {
                return _experienceInMonths;
            }
            set
            {
                Set(() => ExperienceInMonths, ref _experienceInMonths, value);
            }
        }

        public CrewExperienceInMonthWrapper()
        {

        }

        /// <summary>
        /// ExperienceInDays is converted to int and divided by 30 with integer division, so 89 days
        /// gives 2 months. A non-blank short description overwrites ExperienceCode on the wrapped
        /// entity itself.
        /// </summary>
        public CrewExperienceInMonthWrapper(CrewExperienceDetail entity)
            : base(entity)
        {
            ExperienceInMonths = Convert.ToInt32(Entity.ExperienceInDays) / 30;

            if (!string.IsNullOrWhiteSpace(Entity.ExperienceCodeShortDescription))
                Entity.ExperienceCode = Entity.ExperienceCodeShortDescription;

        }

    }
}

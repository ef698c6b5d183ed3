/*
 * Wraps a CrewServiceDetailPreview entity as a bindable view model for onboard crew service rows.
 * Besides the inherited entity, it holds seven values of its own, each stored through the base Set
 * helper. The only derived data is the planning status pair. Once the base constructor has set
 * Entity, this constructor calls SetStatusShortCode, which turns the entity's PlanningStatusId
 * into a short code and a readable description. Months, days, reasons and the active status id are
 * not computed here; they keep their defaults until a caller assigns them.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// The wrapper containg the Onboard Crew Service detail reference entity
    /// </summary>
    public class OnboardCrewServiceDetailPreviewWrapper : CrewServiceDetailPreviewViewModel
    {
        /// <summary>
        /// Backing fields for the properties below; the ints start at 0 and the strings at null
        /// until something assigns them.
        /// </summary>
        private int _monthsOnVessel;
        private string _planningStatusDescription;
        private string _planningStatusShortCode;
        private string _reason;
        private string _reasonDescription;
        private int _days;
        private int _serviceActiveStatusId;

        /// <summary>
        /// Property to set the months value of crew on board
        /// </summary>
        public int MonthsOnVessel
        {
            get { return _monthsOnVessel; }
            // Hands the new value to the base Set helper, keyed by the property expression, which
            // stores it in the field; every property in this class follows this pattern.
            set { Set(() => MonthsOnVessel, ref _monthsOnVessel, value); }
        }

        /// <summary>
        /// Property to set the description of status
        /// </summary>
        public string PlanningStatusDescription
        {
            get { return _planningStatusDescription; }
            set { Set(() => PlanningStatusDescription, ref _planningStatusDescription, value); }
        }

        /// <summary>
        /// Property to set the short name of status
        /// </summary>
        public string PlanningStatusShortCode
        {
            get { return _planningStatusShortCode; }
            set { Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value); }
        }

        /// <summary>
        /// Property to get the reason
        /// </summary>
        public string Reason
        {
            get { return _reason; }
            set { Set(() => Reason, ref _reason, value); }
        }

        /// <summary>
        /// Property to get the reason description
        /// </summary>
        public string ReasonDescription
        {
            get { return _reasonDescription; }
            set { Set(() => ReasonDescription, ref _reasonDescription, value); }
        }

        /// <summary>
        /// Property to set the days on vessel value of crew on board
        /// </summary>
        public int Days
        {
            get { return _days; }
            set { Set(() => Days, ref _days, value); }
        }

        /// <summary>
        /// Propery for getting the service active status id
        /// </summary>
        public int ServiceActiveStatusId
        {
            get { return _serviceActiveStatusId; }
            set { Set(() => ServiceActiveStatusId, ref _serviceActiveStatusId, value); }
        }

        /// <summary>
        /// The constructor for the OnboardCrewServiceDetailPreviewWrapper class.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="context"></param>
        public OnboardCrewServiceDetailPreviewWrapper(CrewServiceDetailPreview entity, INavigationContext context) : base(entity, context)
        {
            // SetStatusShortCode dereferences Entity, so it only runs when the base has left a
            // non-null Entity; with a null entity both status properties stay null.
            if (Entity != null)
            {
                SetStatusShortCode();
            }
        }

        /// <summary>
        /// Set the Planning status
        /// </summary>
        public void SetStatusShortCode()
        {
            // A null or blank id leaves both status properties untouched. Otherwise the id is
            // compared with each status key value in turn using string Equals, an ordinal,
            // case-sensitive match, and the first match wins. An id that matches none of them also
            // leaves the properties as they were.
            if (!string.IsNullOrWhiteSpace(Entity.PlanningStatusId))
            {
                // For a planning-status match, the short code is whatever GetDescription returns
                // for the enum member and the description is the member name. For example, an id
                // equal to Warn's key value gives PlanningStatusDescription "Warn".
                if (Entity.PlanningStatusId.Equals(CrewPlanningStatus.Warn.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Warn.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Warn.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(CrewPlanningStatus.Notc.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Notc.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Notc.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(CrewPlanningStatus.Actn.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Actn.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Actn.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(CrewPlanningStatus.Prpd.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Prpd.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Prpd.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(CrewPlanningStatus.Fill.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Fill.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Fill.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(CrewPlanningStatus.Actv.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Actv.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Actv.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(CrewPlanningStatus.Paid.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Paid.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Paid.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(CrewPlanningStatus.Reqd.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Reqd.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Reqd.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(CrewStatus.Confim.GetKeyValue()))
                {
                    // This branch matches against CrewStatus rather than CrewPlanningStatus. It
                    // takes the short code from the key value, which is the matched id itself, and
                    // the description from GetDescription.
                    PlanningStatusShortCode = CrewStatus.Confim.GetKeyValue();
                    PlanningStatusDescription = CrewStatus.Confim.GetDescription();
                }
                else if (Entity.PlanningStatusId.Equals(CrewPlanningStatus.DSOb.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewPlanningStatus.DSOb.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.DSOb.ToString();
                }
            }
        }
    }
}

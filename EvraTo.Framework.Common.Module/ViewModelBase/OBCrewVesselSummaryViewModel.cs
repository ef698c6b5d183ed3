/*
 * Wraps an OBCrewVesselSummary contract so views can show and edit the vessel, client, office,
 * payroll and master details. The view model can wrap an existing contract, or start from a new
 * empty one. It can also take the model type of the same name from the Marine onboard crewing
 * namespace, which it serializes to JSON with Newtonsoft.Json and reads back as the contract. That
 * round trip yields a separate object, so edits made here do not reach the caller's model. Every
 * property reads through with a default fallback and writes back only on a real change.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew vessel summary, as its views show and edit it.
    /// </summary>
    public class OBCrewVesselSummaryViewModel : BaseEntityWrapper<OBCrewVesselSummary>
    {
        #region Constructors

        /// <summary>
        /// Also the target of the conversion constructor, which reaches it with both trailing flags
        /// left at true. A null model given to that constructor serializes to the JSON literal null
        /// and arrives here as a null entity.
        /// </summary>
        public OBCrewVesselSummaryViewModel(OBCrewVesselSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The summary as the onboard crew API returns it (the same JSON fields as the contract).
        /// </summary>
        public OBCrewVesselSummaryViewModel(EvraTo.Framework.Common.Model.Marine.OnboardCrewing.OBCrewVesselSummary entity, INavigationContext navigationContext)
            : this(JsonConvert.DeserializeObject<OBCrewVesselSummary>(JsonConvert.SerializeObject(entity)), navigationContext)
        {
        }

        /// <summary>
        /// A new, empty ob crew vessel summary; the caller fills it in.
        /// </summary>
        public OBCrewVesselSummaryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewVesselSummary(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity itself; each property's null check covers the case where the base leaves
        /// Entity unset.
        /// </summary>
        public OBCrewVesselSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewVesselSummary.AccountCompanyId"/>
        /// </summary>
        public string AccountCompanyId
        {
            // With no entity, the string properties in this class read null rather than an empty
            // string, so bindings should expect null.
            get { return Entity != null ? Entity.AccountCompanyId : default(string); }
            set
            {
                // The strings are compared by content, case-sensitively, so a change in letter
                // case alone counts as a change and raises notification.
                if (Entity != null && !Equals(Entity.AccountCompanyId, value))
                {
                    Entity.AccountCompanyId = value;
                    RaisePropertyChanged(() => AccountCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.ClientCurrency"/>
        /// </summary>
        public string ClientCurrency
        {
            // Held as plain text; the view model neither validates it nor relates it to any other
            // field.
            get { return Entity != null ? Entity.ClientCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientCurrency, value))
                {
                    Entity.ClientCurrency = value;
                    RaisePropertyChanged(() => ClientCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.ClientId"/>
        /// </summary>
        public string ClientId
        {
            // Stored and compared verbatim, so a leading or trailing space makes a different id
            // and counts as a change.
            get { return Entity != null ? Entity.ClientId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    RaisePropertyChanged(() => ClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.CrewingOfficeName"/>
        /// </summary>
        public string CrewingOfficeName
        {
            // Display text only; nothing in this class resolves it to an id.
            get { return Entity != null ? Entity.CrewingOfficeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewingOfficeName, value))
                {
                    Entity.CrewingOfficeName = value;
                    RaisePropertyChanged(() => CrewingOfficeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.FleetPersonnelManager"/>
        /// </summary>
        public string FleetPersonnelManager
        {
            // Plain text to this class; nothing narrows its values.
            get { return Entity != null ? Entity.FleetPersonnelManager : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FleetPersonnelManager, value))
                {
                    Entity.FleetPersonnelManager = value;
                    RaisePropertyChanged(() => FleetPersonnelManager);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.InternationalMaritimeOrganizationNumber"/>
        /// </summary>
        public string InternationalMaritimeOrganizationNumber
        {
            // Kept as a string, so leading zeros survive and no numeric check is applied.
            get { return Entity != null ? Entity.InternationalMaritimeOrganizationNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InternationalMaritimeOrganizationNumber, value))
                {
                    Entity.InternationalMaritimeOrganizationNumber = value;
                    RaisePropertyChanged(() => InternationalMaritimeOrganizationNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.ManagementOfficeType"/>
        /// </summary>
        public string ManagementOfficeType
        {
            // A string rather than an enum, so any text is accepted.
            get { return Entity != null ? Entity.ManagementOfficeType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementOfficeType, value))
                {
                    Entity.ManagementOfficeType = value;
                    RaisePropertyChanged(() => ManagementOfficeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.PayDays"/>
        /// </summary>
        public int? PayDays
        {
            // Nullable, so an unknown count reads null; 0 is a real stored value, distinct from
            // null.
            get { return Entity != null ? Entity.PayDays : default(int?); }
            set
            {
                // Boxed comparison: null against null is equal, and 30 against 30 is equal, but
                // null against 0 is not, so that edit notifies.
                if (Entity != null && !Equals(Entity.PayDays, value))
                {
                    Entity.PayDays = value;
                    RaisePropertyChanged(() => PayDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.PayId"/>
        /// </summary>
        public string PayId
        {
            // Independent of PayDays and PayrollStatus; changing one does not touch the others.
            get { return Entity != null ? Entity.PayId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayId, value))
                {
                    Entity.PayId = value;
                    RaisePropertyChanged(() => PayId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.PayrollStatus"/>
        /// </summary>
        public string PayrollStatus
        {
            // Status values arrive as strings and are not checked against any list here.
            get { return Entity != null ? Entity.PayrollStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayrollStatus, value))
                {
                    Entity.PayrollStatus = value;
                    RaisePropertyChanged(() => PayrollStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.TechnicalOfficeName"/>
        /// </summary>
        public string TechnicalOfficeName
        {
            get { return Entity != null ? Entity.TechnicalOfficeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TechnicalOfficeName, value))
                {
                    Entity.TechnicalOfficeName = value;
                    RaisePropertyChanged(() => TechnicalOfficeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.VesselBuildYear"/>
        /// </summary>
        public DateTime? VesselBuildYear
        {
            // Typed as a full DateTime?, so the setter compares the whole date and time, and two
            // values in the same year but on different days count as a change.
            get { return Entity != null ? Entity.VesselBuildYear : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselBuildYear, value))
                {
                    Entity.VesselBuildYear = value;
                    RaisePropertyChanged(() => VesselBuildYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.VesselClientName"/>
        /// </summary>
        public string VesselClientName
        {
            // Separate from ClientId; setting one leaves the other unchanged.
            get { return Entity != null ? Entity.VesselClientName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselClientName, value))
                {
                    Entity.VesselClientName = value;
                    RaisePropertyChanged(() => VesselClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.VesselDeadWeightTonnage"/>
        /// </summary>
        public int? VesselDeadWeightTonnage
        {
            // Nullable as well: null means no tonnage is known, which is also what this reads when
            // there is no entity.
            get { return Entity != null ? Entity.VesselDeadWeightTonnage : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselDeadWeightTonnage, value))
                {
                    Entity.VesselDeadWeightTonnage = value;
                    RaisePropertyChanged(() => VesselDeadWeightTonnage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // No link is kept between this id and VesselName or VesselType; each is set on its
            // own.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.VesselType"/>
        /// </summary>
        public string VesselType
        {
            // A string, not an enum, so an unfamiliar type name passes through unchanged.
            get { return Entity != null ? Entity.VesselType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.AccountStatusId"/>
        /// </summary>
        public string AccountStatusId
        {
            // This and the next two ids are held as strings and compared by content like the other
            // strings here.
            get { return Entity != null ? Entity.AccountStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountStatusId, value))
                {
                    Entity.AccountStatusId = value;
                    RaisePropertyChanged(() => AccountStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.EarningDeductionStatusId"/>
        /// </summary>
        public string EarningDeductionStatusId
        {
            get { return Entity != null ? Entity.EarningDeductionStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EarningDeductionStatusId, value))
                {
                    Entity.EarningDeductionStatusId = value;
                    RaisePropertyChanged(() => EarningDeductionStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.OnboardPeriodHeaderId"/>
        /// </summary>
        public string OnboardPeriodHeaderId
        {
            // An empty string and null are different values to the change check, so clearing this
            // id from null to empty raises a notification.
            get { return Entity != null ? Entity.OnboardPeriodHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardPeriodHeaderId, value))
                {
                    Entity.OnboardPeriodHeaderId = value;
                    RaisePropertyChanged(() => OnboardPeriodHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.VesselMasterForeName"/>
        /// </summary>
        public string? VesselMasterForeName
        {
            // string? only adds a nullable annotation; at run time it behaves like the plain
            // string properties, and default(string?) is null.
            get { return Entity != null ? Entity.VesselMasterForeName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselMasterForeName, value))
                {
                    Entity.VesselMasterForeName = value;
                    RaisePropertyChanged(() => VesselMasterForeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewVesselSummary.VesselMasterLastName"/>
        /// </summary>
        public string? VesselMasterLastName
        {
            // Stored separately from the fore name; this class builds no combined master name from
            // the two.
            get { return Entity != null ? Entity.VesselMasterLastName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselMasterLastName, value))
                {
                    Entity.VesselMasterLastName = value;
                    RaisePropertyChanged(() => VesselMasterLastName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

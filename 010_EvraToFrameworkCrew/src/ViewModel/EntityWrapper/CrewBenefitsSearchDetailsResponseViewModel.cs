/*
 * Wraps one crew benefits search result for display and editing. Every property forwards to the
 * wrapped Entity. On a write it compares the old and new values with object.Equals, calls
 * AddConditionalIsDirty only on a real change, and raises a property-changed notification whenever
 * an entity is present. Read-only display properties join the crew names and turn the benefit and
 * service dates into text in the application date format, with an empty string when a date is
 * missing. The constructors either wrap a given response or create an empty one, and all but the
 * parameterless one pass isStartMarkingDirty to BaseEntityWrapper, defaulting to true.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class CrewBenefitsSearchDetailsResponseViewModel : BaseEntityWrapper<EvraTo.Framework.Common.Model.Crew.CrewBenefitsSearchDetailsResponse>
    {
        #region Display Properties

        /// <summary>
        /// Joins forename first, unlike a "Last, First" layout, with no blank check. A null part
        /// concatenates as empty, so a forename of "Ann" with no last name gives "Ann, ", and two
        /// nulls give ", ".
        /// </summary>
        public string CrewFullName => this.CrewForeName + ", " + this.CrewLastName;

        /// <summary>
        /// Date drops the time of day before formatting, so two values on the same day with
        /// different times show the same text. A null date gives an empty string rather than a
        /// formatted default date.
        /// </summary>
        public string FormattedBenefitStartDate => this.BenefitStartDate.HasValue ? this.BenefitStartDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;

        /// <summary>
        /// Uses the same rule as the benefit start date: the time part is dropped, and a null date
        /// gives an empty string.
        /// </summary>
        public string FormattedServiceStartDate => this.ServiceStartDate.HasValue ? this.ServiceStartDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;

        /// <summary>
        /// The end date follows the same rule. A missing end date shows blank, so an open-ended
        /// service period appears as an empty cell.
        /// </summary>
        public string FormattedServiceEndDate => this.ServiceEndDate.HasValue ? this.ServiceEndDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;
        #endregion

        #region 'CrewId'
        public System.String CrewId
        {
            // With no entity this yields null, and the other reference-typed and nullable
            // properties do the same.
            get { return Entity?.CrewId; }
            set
            {
                // Without an entity the write is discarded and nothing is raised, so a value typed
                // into a bound control is lost.
                if (Entity != null)
                {
                    // Because object.Equals is used, null on either side is handled. A repeated
                    // write of the same identifier does not mark the wrapper dirty.
                    if (!object.Equals(this.Entity.CrewId, value))
                    {
                        this.Entity.CrewId = value;
                        this.AddConditionalIsDirty();
                    }
                    // Raised even for an unchanged value, so a notification does not by itself
                    // mean the data changed. Use the dirty state to tell a real edit apart.
                    this.RaisePropertyChanged(() => this.CrewId);
                }
            }
        }
        #endregion

        #region 'CrewPcn'
        public System.String CrewPcn
        {
            get { return Entity?.CrewPcn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewPcn, value))
                    {
                        this.Entity.CrewPcn = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewPcn);
                }
            }
        }
        #endregion

        #region 'CrewForeName'
        public System.String CrewForeName
        {
            get { return Entity?.CrewForeName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewForeName, value))
                    {
                        this.Entity.CrewForeName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewForeName);
                }
            }
        }
        #endregion

        #region 'CrewLastName'
        public System.String CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewLastName, value))
                    {
                        this.Entity.CrewLastName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewLastName);
                }
            }
        }
        #endregion

        #region 'Nationality'
        public System.String Nationality
        {
            get { return Entity?.Nationality; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.Nationality, value))
                    {
                        this.Entity.Nationality = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.Nationality);
                }
            }
        }
        #endregion

        #region 'RankDescription'
        public System.String RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.RankDescription, value))
                    {
                        this.Entity.RankDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RankDescription);
                }
            }
        }
        #endregion

        #region 'MobilisationOffice'
        public System.String MobilisationOffice
        {
            get { return Entity?.MobilisationOffice; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.MobilisationOffice, value))
                    {
                        this.Entity.MobilisationOffice = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.MobilisationOffice);
                }
            }
        }
        #endregion

        #region 'TechnicalOffice'
        public System.String TechnicalOffice
        {
            get { return Entity?.TechnicalOffice; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.TechnicalOffice, value))
                    {
                        this.Entity.TechnicalOffice = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.TechnicalOffice);
                }
            }
        }
        #endregion

        #region 'CMPCellDescription'
        public System.String CMPCellDescription
        {
            get { return Entity?.CMPCellDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.CMPCellDescription, value))
                    {
                        this.Entity.CMPCellDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CMPCellDescription);
                }
            }
        }
        #endregion

        #region 'MobilsiationCellDesc'
        public System.String MobilsiationCellDesc
        {
            get { return Entity?.MobilsiationCellDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.MobilsiationCellDesc, value))
                    {
                        this.Entity.MobilsiationCellDesc = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.MobilsiationCellDesc);
                }
            }
        }
        #endregion

        #region 'CrewStatus'
        public System.String CrewStatus
        {
            get { return Entity?.CrewStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewStatus, value))
                    {
                        this.Entity.CrewStatus = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewStatus);
                }
            }
        }
        #endregion

        #region 'CurrentVesselName'
        public System.String CurrentVesselName
        {
            get { return Entity?.CurrentVesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.CurrentVesselName, value))
                    {
                        this.Entity.CurrentVesselName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CurrentVesselName);
                }
            }
        }
        #endregion

        #region 'ServiceStartDate'
        public Nullable<System.DateTime> ServiceStartDate
        {
            // A nullable DateTime is compared by its boxed value here: both null counts as equal,
            // and a value against null counts as a change.
            get { return Entity?.ServiceStartDate; }
            set
            {
                if (Entity != null)
                {
                    // DateTime equality compares ticks only, so writing the same moment with a
                    // different Kind counts as unchanged and marks nothing dirty.
                    if (!object.Equals(this.Entity.ServiceStartDate, value))
                    {
                        this.Entity.ServiceStartDate = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ServiceStartDate);
                }
            }
        }
        #endregion

        #region 'ServiceEndDate'
        public Nullable<System.DateTime> ServiceEndDate
        {
            get { return Entity?.ServiceEndDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceEndDate, value))
                    {
                        this.Entity.ServiceEndDate = value;
                        this.AddConditionalIsDirty();
                    }
                    // A change here does not notify FormattedServiceEndDate, since only this
                    // property's own name is raised.
                    this.RaisePropertyChanged(() => this.ServiceEndDate);
                }
            }
        }
        #endregion

        #region 'CrewDob'
        public Nullable<System.DateTime> CrewDob
        {
            get { return Entity?.CrewDob; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewDob, value))
                    {
                        this.Entity.CrewDob = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewDob);
                }
            }
        }
        #endregion

        #region 'BenefitId'
        public System.String BenefitId
        {
            get { return Entity?.BenefitId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.BenefitId, value))
                    {
                        this.Entity.BenefitId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.BenefitId);
                }
            }
        }
        #endregion

        #region 'BenefitType'
        public System.String BenefitType
        {
            get { return Entity?.BenefitType; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.BenefitType, value))
                    {
                        this.Entity.BenefitType = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.BenefitType);
                }
            }
        }
        #endregion

        #region 'RankCategoryDescription'
        public System.String RankCategoryDescription
        {
            get { return Entity?.RankCategoryDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.RankCategoryDescription, value))
                    {
                        this.Entity.RankCategoryDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RankCategoryDescription);
                }
            }
        }
        #endregion

        #region 'Notes'
        public System.String Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.Notes, value))
                    {
                        this.Entity.Notes = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.Notes);
                }
            }
        }
        #endregion

        #region 'AttachmentCount'
        public System.Int32 AttachmentCount
        {
            // Reads as 0 when there is no entity, so a bound count shows zero instead of failing.
            get { return Entity?.AttachmentCount ?? default(System.Int32); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.AttachmentCount, value))
                    {
                        this.Entity.AttachmentCount = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.AttachmentCount);
                }
            }
        }
        #endregion

        #region 'BenefitStartDate'
        public Nullable<System.DateTime> BenefitStartDate
        {
            get { return Entity?.BenefitStartDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.BenefitStartDate, value))
                    {
                        this.Entity.BenefitStartDate = value;
                        this.AddConditionalIsDirty();
                    }
                    // Only BenefitStartDate is raised, so a view bound to
                    // FormattedBenefitStartDate gets no notification from this write.
                    this.RaisePropertyChanged(() => this.BenefitStartDate);
                }
            }
        }
        #endregion

        #region 'BenefitEndDate'
        public Nullable<System.DateTime> BenefitEndDate
        {
            get { return Entity?.BenefitEndDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.BenefitEndDate, value))
                    {
                        this.Entity.BenefitEndDate = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.BenefitEndDate);
                }
            }
        }
        #endregion

        #region 'IsBenefitActive'
        public System.Boolean IsBenefitActive
        {
            // Falls back to false when there is no entity, so a missing record reads as an
            // inactive benefit.
            get { return Entity?.IsBenefitActive ?? default(System.Boolean); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.IsBenefitActive, value))
                    {
                        this.Entity.IsBenefitActive = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.IsBenefitActive);
                }
            }
        }
        #endregion

        #region 'BenefitNumber'
        public string BenefitNumber
        {
            get { return Entity?.BenefitNumber; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.BenefitNumber, value))
                    {
                        this.Entity.BenefitNumber = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.BenefitNumber);
                }
            }
        }
        #endregion

        /// <summary>
        /// Wraps an existing response with isStartMarkingDirty defaulting to true.
        /// </summary>
        public CrewBenefitsSearchDetailsResponseViewModel(EvraTo.Framework.Common.Model.Crew.CrewBenefitsSearchDetailsResponse entity, INavigationContext context)
            : this(entity, context, true)
        {

        }

        /// <summary>
        /// Passes false as the third base argument, the value used when an entity is supplied. The
        /// new-entity constructors pass true.
        /// </summary>
        public CrewBenefitsSearchDetailsResponseViewModel(EvraTo.Framework.Common.Model.Crew.CrewBenefitsSearchDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty)
           : base(entity, context, false, isStartMarkingDirty, true)
        {

        }

        /// <summary>
        /// Starts from a new empty response with dirty marking enabled.
        /// </summary>
        public CrewBenefitsSearchDetailsResponseViewModel(INavigationContext context)
            : this(context, true)
        {

        }

        /// <summary>
        /// Constructs the response here, so on this path the wrapper always has an entity and the
        /// setters take effect.
        /// </summary>
        public CrewBenefitsSearchDetailsResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new EvraTo.Framework.Common.Model.Crew.CrewBenefitsSearchDetailsResponse(), context, true, isStartMarkingDirty, true)
        {

        }

        /// <summary>
        /// Supplies no entity and relies on BaseEntityWrapper's own parameterless constructor. If
        /// Entity stays null, the getters return null, 0 or false and every setter does nothing.
        /// </summary>
        public CrewBenefitsSearchDetailsResponseViewModel()
        {

        }
    }
}

/*
 * Exposes the lineup, onboard crew, reliever, travel, TORVALIX, planning, rank and service
 * sub-status fields of the wrapped CrewListDetail as bindable view-model properties. Every
 * property here follows one pattern. The getter reads straight from Entity and falls back to the
 * type's default when no entity is wrapped. The setter writes through to Entity, calls
 * AddConditionalIsDirty only when the stored value actually changes, and then raises a change
 * notification for that property. No property keeps a value of its own, so the wrapped entity is
 * the only state these members share, and no setter here reads or updates any field other than its
 * own.
 */
namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Crew;
    using System;

    public partial class CrewListDetailViewModel : BaseEntityWrapper<CrewListDetail>, IDragData
    {

        #region Lineup



        /// <summary>
        /// LineupId reads and writes Entity.LineupId directly and the wrapper keeps no copy. A
        /// change made to the entity by other code shows through the getter at once, but nothing in
        /// this property announces it to bindings.
        /// </summary>
        public string LineupId
        {
            // With no entity wrapped, the getter yields null instead of throwing, so a view bound
            // before an entity is assigned shows an empty value.
            get { return this.Entity == null ? null : Entity.LineupId; }
            // The setter works in three steps: store into the entity, call AddConditionalIsDirty
            // only on a real change, then notify bindings. The same shape repeats in every
            // property below, so a change to the pattern has to be made in each of them.
            set {

                // When Entity is null, the assignment is dropped entirely. Nothing is stored,
                // AddConditionalIsDirty is not called and no notification goes out, so a bound
                // control keeps showing the null it read before.
                if (this.Entity != null)
                {
                    // object.Equals compares strings by value, ordinally and case-sensitively. So
                    // A1 over A1 is no change, while a1 over A1 is one, and so is any text over
                    // null or null over any text.
                    if (!object.Equals(this.Entity.LineupId, value))
                    {
                        // The entity is written before the dirty call and the notification, so
                        // anything those steps trigger that reads LineupId back already sees the
                        // new value.
                        this.Entity.LineupId = value;
                        // Only reached on a real change, so assigning the current value again
                        // never calls AddConditionalIsDirty.
                        this.AddConditionalIsDirty();
                    }
                    // The notification sits outside the equality check, so it fires even when the
                    // value was unchanged, and bindings refresh on every assignment while an
                    // entity is wrapped. The lambda refers to the property itself rather than to a
                    // string, so a rename cannot leave it naming an old property.
                    this.RaisePropertyChanged(() => this.LineupId);
                }

            }
        }



        /// <summary>
        /// LineupName is stored next to LineupId with no link between them. Setting one never
        /// updates the other, so a caller that switches lineups sets both if they are to agree.
        /// </summary>
        public string LineupName
        {
            get { return this.Entity == null ? null : Entity.LineupName; }
            set {

                if (this.Entity != null)
                {
                    // Same ordinal, case-sensitive comparison as LineupId: renaming Deck to deck
                    // counts as a change and reaches AddConditionalIsDirty.
                    if (!object.Equals(this.Entity.LineupName, value))
                    {
                        this.Entity.LineupName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.LineupName);
                }

            }
        }



        /// <summary>
        /// LOIStatus is a free string on the entity; no value is checked or limited before it is
        /// stored.
        /// </summary>
        public string LOIStatus
        {
            get { return this.Entity == null ? null : Entity.LOIStatus; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.LOIStatus, value))
                    {
                        this.Entity.LOIStatus = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.LOIStatus);
                }

            }
        }



        /// <summary>
        /// Nationality is a string kept apart from the int? NationalityType below; setting either
        /// leaves the other as it was.
        /// </summary>
        public string Nationality
        {
            get { return this.Entity == null ? null : Entity.Nationality; }
            set {

                if (this.Entity != null)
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



        public Nullable<int> NationalityType
        {
            // The (int?) cast gives both branches of the conditional the nullable type, so a
            // missing entity reads as null rather than 0, unlike the plain int properties further
            // down.
            get { return this.Entity == null ? (int?)null : Entity.NationalityType; }
            set {

                if (this.Entity != null)
                {
                    // For int? values, object.Equals sees both sides boxed. Two nulls are equal
                    // and two numbers compare by value, so setting 2 over 2 skips the dirty call,
                    // while setting null over 2 or 2 over null makes it.
                    if (!object.Equals(this.Entity.NationalityType, value))
                    {
                        this.Entity.NationalityType = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.NationalityType);
                }

            }
        }



        /// <summary>
        /// Notes is compared as one whole string, so any edit, even a single added space, counts as
        /// a change and reaches AddConditionalIsDirty.
        /// </summary>
        public string Notes
        {
            get { return this.Entity == null ? null : Entity.Notes; }
            set {

                if (this.Entity != null)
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



        /// <summary>
        /// The OnboardCrew properties mirror the Reliever properties further down by name, one set
        /// for each side. None of the setters copies values between the two sets.
        /// </summary>
        public string OnboardCrewEmploymentType
        {
            get { return this.Entity == null ? null : Entity.OnboardCrewEmploymentType; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardCrewEmploymentType, value))
                    {
                        this.Entity.OnboardCrewEmploymentType = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardCrewEmploymentType);
                }

            }
        }



        /// <summary>
        /// OnboardCrewPCN is stored exactly as given; no trimming or case folding happens before
        /// the comparison, so values differing only in spacing or case count as changes.
        /// </summary>
        public string OnboardCrewPCN
        {
            get { return this.Entity == null ? null : Entity.OnboardCrewPCN; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardCrewPCN, value))
                    {
                        this.Entity.OnboardCrewPCN = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardCrewPCN);
                }

            }
        }



        /// <summary>
        /// OnboardCrewTpaname has its counterpart in RelieverTpaname; the two are written and
        /// compared separately.
        /// </summary>
        public string OnboardCrewTpaname
        {
            get { return this.Entity == null ? null : Entity.OnboardCrewTpaname; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardCrewTpaname, value))
                    {
                        this.Entity.OnboardCrewTpaname = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardCrewTpaname);
                }

            }
        }



        /// <summary>
        /// OnboardTravelBookingRefNo and OnboardTravelId are separate strings, so setting the
        /// travel id neither clears nor reloads the booking reference.
        /// </summary>
        public string OnboardTravelBookingRefNo
        {
            get { return this.Entity == null ? null : Entity.OnboardTravelBookingRefNo; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardTravelBookingRefNo, value))
                    {
                        this.Entity.OnboardTravelBookingRefNo = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardTravelBookingRefNo);
                }

            }
        }



        public string OnboardTravelId
        {
            // Reads through to the entity on every call, so the value is never stale with respect
            // to the entity, only with respect to what bindings last heard about.
            get { return this.Entity == null ? null : Entity.OnboardTravelId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardTravelId, value))
                    {
                        this.Entity.OnboardTravelId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardTravelId);
                }

            }
        }



        /// <summary>
        /// The provider is held both as this int? and as the text in OnboardTravelProviderDesc. The
        /// two are set independently, so a view showing the description keeps the old text until
        /// that property is assigned too.
        /// </summary>
        public Nullable<int> OnboardTravelProvider
        {
            get { return this.Entity == null ? (int?)null : Entity.OnboardTravelProvider; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardTravelProvider, value))
                    {
                        this.Entity.OnboardTravelProvider = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardTravelProvider);
                }

            }
        }



        /// <summary>
        /// Nothing derives this description from OnboardTravelProvider; it holds whatever text was
        /// last assigned.
        /// </summary>
        public string OnboardTravelProviderDesc
        {
            get { return this.Entity == null ? null : Entity.OnboardTravelProviderDesc; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardTravelProviderDesc, value))
                    {
                        this.Entity.OnboardTravelProviderDesc = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardTravelProviderDesc);
                }

            }
        }



        public string OnboardTravelStatusDesc
        {
            get { return this.Entity == null ? null : Entity.OnboardTravelStatusDesc; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardTravelStatusDesc, value))
                    {
                        this.Entity.OnboardTravelStatusDesc = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardTravelStatusDesc);
                }

            }
        }



        /// <summary>
        /// OnboardTravelStatusId is an int?, while the matching description, background colour and
        /// short code are strings. All four are stored independently and compared with their own
        /// type's equality.
        /// </summary>
        public Nullable<int> OnboardTravelStatusId
        {
            get { return this.Entity == null ? (int?)null : Entity.OnboardTravelStatusId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardTravelStatusId, value))
                    {
                        this.Entity.OnboardTravelStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardTravelStatusId);
                }

            }
        }



        /// <summary>
        /// The colour code is stored as given; no format is checked before it reaches the entity.
        /// </summary>
        public string OnboardTravelStausBgColorCode
        {
            get { return this.Entity == null ? null : Entity.OnboardTravelStausBgColorCode; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardTravelStausBgColorCode, value))
                    {
                        this.Entity.OnboardTravelStausBgColorCode = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardTravelStausBgColorCode);
                }

            }
        }



        /// <summary>
        /// Setting the short code leaves OnboardTravelStatusId and OnboardTravelStatusDesc
        /// untouched.
        /// </summary>
        public string OnboardTravelStausShortCode
        {
            get { return this.Entity == null ? null : Entity.OnboardTravelStausShortCode; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OnboardTravelStausShortCode, value))
                    {
                        this.Entity.OnboardTravelStausShortCode = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.OnboardTravelStausShortCode);
                }

            }
        }



        /// <summary>
        /// The TORVALIX colour, description, id and short code are independent fields, just like the
        /// travel status fields. Changing TORVALIXStatusId does not refresh the other three.
        /// </summary>
        public string TorvalixStatusColorCode
        {
            // The getter reads the entity on each call, so a colour changed directly on the entity
            // is returned here, although bindings only learn of it through a notification.
            get { return this.Entity == null ? null : Entity.TorvalixStatusColorCode; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.TorvalixStatusColorCode, value))
                    {
                        this.Entity.TorvalixStatusColorCode = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.TorvalixStatusColorCode);
                }

            }
        }



        /// <summary>
        /// TORVALIXStatusDescription is written and notified under its own name only; bindings on
        /// the other TORVALIX properties are not refreshed by it.
        /// </summary>
        public string TORVALIXStatusDescription
        {
            get { return this.Entity == null ? null : Entity.TORVALIXStatusDescription; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.TORVALIXStatusDescription, value))
                    {
                        this.Entity.TORVALIXStatusDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.TORVALIXStatusDescription);
                }

            }
        }



        /// <summary>
        /// TORVALIXStatusId is a string, unlike the int? travel status ids. Its comparison is
        /// therefore ordinal text equality, and an id that differs only in letter case counts as a
        /// change.
        /// </summary>
        public string TORVALIXStatusId
        {
            get { return this.Entity == null ? null : Entity.TORVALIXStatusId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.TORVALIXStatusId, value))
                    {
                        this.Entity.TORVALIXStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.TORVALIXStatusId);
                }

            }
        }



        /// <summary>
        /// TorvalixStatusShortCode is notified under its own name only, so a view showing both
        /// short code and description needs both setters called to refresh both.
        /// </summary>
        public string TorvalixStatusShortCode
        {
            get { return this.Entity == null ? null : Entity.TorvalixStatusShortCode; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.TorvalixStatusShortCode, value))
                    {
                        this.Entity.TorvalixStatusShortCode = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.TorvalixStatusShortCode);
                }

            }
        }



        /// <summary>
        /// PlanningSearchType is an int?, so with no entity it reads as null, not 0.
        /// </summary>
        public Nullable<int> PlanningSearchType
        {
            get { return this.Entity == null ? (int?)null : Entity.PlanningSearchType; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.PlanningSearchType, value))
                    {
                        this.Entity.PlanningSearchType = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PlanningSearchType);
                }

            }
        }



        /// <summary>
        /// PlanningStatusId is a string, while PlanningSearchType is an int?; each uses its own
        /// equality when deciding whether the value changed.
        /// </summary>
        public string PlanningStatusId
        {
            get { return this.Entity == null ? null : Entity.PlanningStatusId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.PlanningStatusId, value))
                    {
                        this.Entity.PlanningStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PlanningStatusId);
                }

            }
        }



        /// <summary>
        /// Rank, RankCategoryId, RankDuty and RankId are four independent strings. Assigning RankId
        /// does not look up or refresh the name, category or duty.
        /// </summary>
        public string Rank
        {
            get { return this.Entity == null ? null : Entity.Rank; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.Rank, value))
                    {
                        this.Entity.Rank = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.Rank);
                }

            }
        }



        public string RankCategoryId
        {
            get { return this.Entity == null ? null : Entity.RankCategoryId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RankCategoryId, value))
                    {
                        this.Entity.RankCategoryId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RankCategoryId);
                }

            }
        }



        /// <summary>
        /// RankDuty is stored exactly as given, with the same case-sensitive change check as the
        /// other strings.
        /// </summary>
        public string RankDuty
        {
            get { return this.Entity == null ? null : Entity.RankDuty; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RankDuty, value))
                    {
                        this.Entity.RankDuty = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RankDuty);
                }

            }
        }



        public string RankId
        {
            get { return this.Entity == null ? null : Entity.RankId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RankId, value))
                    {
                        this.Entity.RankId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RankId);
                }

            }
        }



        /// <summary>
        /// A plain int, so with no entity the getter returns 0, which cannot be told apart from an
        /// entity whose sequence number really is 0.
        /// </summary>
        public int RankSequenceNumber
        {
            get { return this.Entity == null ? 0 : Entity.RankSequenceNumber; }
            set {

                if (this.Entity != null)
                {
                    // Both ints are boxed for object.Equals and compared by value. Setting 3 over
                    // 3 only raises the notification, while setting 4 over 3 also calls
                    // AddConditionalIsDirty.
                    if (!object.Equals(this.Entity.RankSequenceNumber, value))
                    {
                        this.Entity.RankSequenceNumber = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RankSequenceNumber);
                }

            }
        }



        /// <summary>
        /// The setter accepts any int, negative values included, and does not derive the count from
        /// any collection; it stores whatever it is given.
        /// </summary>
        public int RecruitmentIdCount
        {
            get { return this.Entity == null ? 0 : Entity.RecruitmentIdCount; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RecruitmentIdCount, value))
                    {
                        this.Entity.RecruitmentIdCount = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RecruitmentIdCount);
                }

            }
        }



        /// <summary>
        /// The Reliever properties from here on follow the same write-through pattern and mirror
        /// the OnboardCrew and OnboardTravel names. Values written on one side never flow to the
        /// other.
        /// </summary>
        public string RelieverContractDetailId
        {
            get { return this.Entity == null ? null : Entity.RelieverContractDetailId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverContractDetailId, value))
                    {
                        this.Entity.RelieverContractDetailId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverContractDetailId);
                }

            }
        }



        public string RelieverContractStatusId
        {
            get { return this.Entity == null ? null : Entity.RelieverContractStatusId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverContractStatusId, value))
                    {
                        this.Entity.RelieverContractStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverContractStatusId);
                }

            }
        }



        /// <summary>
        /// RelieverCrewEmploymentType and OnboardCrewEmploymentType are separate fields, so the two
        /// sides can hold different values.
        /// </summary>
        public string RelieverCrewEmploymentType
        {
            get { return this.Entity == null ? null : Entity.RelieverCrewEmploymentType; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverCrewEmploymentType, value))
                    {
                        this.Entity.RelieverCrewEmploymentType = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverCrewEmploymentType);
                }

            }
        }



        /// <summary>
        /// A nullable DateTime, so a missing entity reads as null rather than as DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> RelieverEndDate
        {
            get { return this.Entity == null ? (DateTime?)null : Entity.RelieverEndDate; }
            set {

                if (this.Entity != null)
                {
                    // object.Equals on two DateTime values compares their ticks only. The same
                    // instant stored with a different Kind therefore counts as unchanged and skips
                    // AddConditionalIsDirty, while null against a date counts as a change.
                    if (!object.Equals(this.Entity.RelieverEndDate, value))
                    {
                        this.Entity.RelieverEndDate = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverEndDate);
                }

            }
        }



        /// <summary>
        /// RelieverFirstName and RelieverLastName are stored apart; no combined name is kept or
        /// notified here.
        /// </summary>
        public string RelieverFirstName
        {
            get { return this.Entity == null ? null : Entity.RelieverFirstName; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverFirstName, value))
                    {
                        this.Entity.RelieverFirstName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverFirstName);
                }

            }
        }



        /// <summary>
        /// RelieverId does not refresh the reliever's name, PCN or dates; each of those is assigned
        /// through its own property.
        /// </summary>
        public string RelieverId
        {
            get { return this.Entity == null ? null : Entity.RelieverId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverId, value))
                    {
                        this.Entity.RelieverId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverId);
                }

            }
        }



        public string RelieverLastName
        {
            get { return this.Entity == null ? null : Entity.RelieverLastName; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverLastName, value))
                    {
                        this.Entity.RelieverLastName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverLastName);
                }

            }
        }



        /// <summary>
        /// RelieverPayScaleRank is a string independent of Rank and RankId; setting it changes none
        /// of the rank fields.
        /// </summary>
        public string RelieverPayScaleRank
        {
            get { return this.Entity == null ? null : Entity.RelieverPayScaleRank; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverPayScaleRank, value))
                    {
                        this.Entity.RelieverPayScaleRank = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverPayScaleRank);
                }

            }
        }



        public string RelieverPCN
        {
            get { return this.Entity == null ? null : Entity.RelieverPCN; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverPCN, value))
                    {
                        this.Entity.RelieverPCN = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverPCN);
                }

            }
        }



        public string RelieverServiceId
        {
            get { return this.Entity == null ? null : Entity.RelieverServiceId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverServiceId, value))
                    {
                        this.Entity.RelieverServiceId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverServiceId);
                }

            }
        }



        /// <summary>
        /// Start and end dates are stored independently. This setter does not compare
        /// RelieverStartDate with RelieverEndDate, so any ordering between them is left to callers.
        /// </summary>
        public Nullable<DateTime> RelieverStartDate
        {
            get { return this.Entity == null ? (DateTime?)null : Entity.RelieverStartDate; }
            set {

                if (this.Entity != null)
                {
                    // The time of day takes part in the comparison, so moving a start date by one
                    // minute counts as a change.
                    if (!object.Equals(this.Entity.RelieverStartDate, value))
                    {
                        this.Entity.RelieverStartDate = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverStartDate);
                }

            }
        }



        public string RelieverTpaname
        {
            get { return this.Entity == null ? null : Entity.RelieverTpaname; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverTpaname, value))
                    {
                        this.Entity.RelieverTpaname = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverTpaname);
                }

            }
        }



        public string RelieverTravelBookingRefNo
        {
            get { return this.Entity == null ? null : Entity.RelieverTravelBookingRefNo; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverTravelBookingRefNo, value))
                    {
                        this.Entity.RelieverTravelBookingRefNo = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverTravelBookingRefNo);
                }

            }
        }



        public string RelieverTravelId
        {
            get { return this.Entity == null ? null : Entity.RelieverTravelId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverTravelId, value))
                    {
                        this.Entity.RelieverTravelId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverTravelId);
                }

            }
        }



        /// <summary>
        /// RelieverTravelProvider is an int? like its onboard counterpart and reads as null with no
        /// entity.
        /// </summary>
        public Nullable<int> RelieverTravelProvider
        {
            get { return this.Entity == null ? (int?)null : Entity.RelieverTravelProvider; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverTravelProvider, value))
                    {
                        this.Entity.RelieverTravelProvider = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverTravelProvider);
                }

            }
        }



        public string RelieverTravelProviderDesc
        {
            get { return this.Entity == null ? null : Entity.RelieverTravelProviderDesc; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverTravelProviderDesc, value))
                    {
                        this.Entity.RelieverTravelProviderDesc = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverTravelProviderDesc);
                }

            }
        }



        public string RelieverTravelStatusDesc
        {
            get { return this.Entity == null ? null : Entity.RelieverTravelStatusDesc; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverTravelStatusDesc, value))
                    {
                        this.Entity.RelieverTravelStatusDesc = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverTravelStatusDesc);
                }

            }
        }



        /// <summary>
        /// As on the onboard side, the reliever travel status id, description, background colour
        /// and short code are four separate fields, and setting one leaves the other three as they
        /// were.
        /// </summary>
        public Nullable<int> RelieverTravelStatusId
        {
            get { return this.Entity == null ? (int?)null : Entity.RelieverTravelStatusId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverTravelStatusId, value))
                    {
                        this.Entity.RelieverTravelStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverTravelStatusId);
                }

            }
        }



        public string RelieverTravelStausBgColorCode
        {
            get { return this.Entity == null ? null : Entity.RelieverTravelStausBgColorCode; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverTravelStausBgColorCode, value))
                    {
                        this.Entity.RelieverTravelStausBgColorCode = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverTravelStausBgColorCode);
                }

            }
        }



        public string RelieverTravelStausShortCode
        {
            get { return this.Entity == null ? null : Entity.RelieverTravelStausShortCode; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverTravelStausShortCode, value))
                    {
                        this.Entity.RelieverTravelStausShortCode = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverTravelStausShortCode);
                }

            }
        }



        /// <summary>
        /// RelieverWageScaleDescription is not derived from RelieverWageScaleSeniorityYear or
        /// RelieverPayScaleRank.
        /// </summary>
        public string RelieverWageScaleDescription
        {
            get { return this.Entity == null ? null : Entity.RelieverWageScaleDescription; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverWageScaleDescription, value))
                    {
                        this.Entity.RelieverWageScaleDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverWageScaleDescription);
                }

            }
        }



        public Nullable<int> RelieverWageScaleSeniorityYear
        {
            // With no entity this reads as null; a seniority year of 0 stored on an entity reads
            // as 0, so the two cases stay distinguishable.
            get { return this.Entity == null ? (int?)null : Entity.RelieverWageScaleSeniorityYear; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RelieverWageScaleSeniorityYear, value))
                    {
                        this.Entity.RelieverWageScaleSeniorityYear = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RelieverWageScaleSeniorityYear);
                }

            }
        }



        /// <summary>
        /// With no entity the getter reports false, the same as an entity whose flag is false.
        /// </summary>
        public bool SafeManning
        {
            get { return this.Entity == null ? false : Entity.SafeManning; }
            set {

                if (this.Entity != null)
                {
                    // Both bools are boxed and compared by value. Switching false to true calls
                    // AddConditionalIsDirty, while assigning true a second time only notifies
                    // again without the dirty call.
                    if (!object.Equals(this.Entity.SafeManning, value))
                    {
                        this.Entity.SafeManning = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.SafeManning);
                }

            }
        }



        /// <summary>
        /// A plain int, so 0 is returned both for a missing entity and for an entity whose status
        /// id is 0.
        /// </summary>
        public int ServiceActiveStatusId
        {
            get { return this.Entity == null ? 0 : Entity.ServiceActiveStatusId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceActiveStatusId, value))
                    {
                        this.Entity.ServiceActiveStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ServiceActiveStatusId);
                }

            }
        }



        /// <summary>
        /// ServiceSubStatusDescription, ServiceSubStatusId and ServiceSubStatusShortCode are three
        /// independent strings. Setting the id leaves the description and short code unchanged, so
        /// code that switches the sub-status assigns all three.
        /// </summary>
        public string ServiceSubStatusDescription
        {
            get { return this.Entity == null ? null : Entity.ServiceSubStatusDescription; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceSubStatusDescription, value))
                    {
                        this.Entity.ServiceSubStatusDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ServiceSubStatusDescription);
                }

            }
        }



        public string ServiceSubStatusId
        {
            get { return this.Entity == null ? null : Entity.ServiceSubStatusId; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceSubStatusId, value))
                    {
                        this.Entity.ServiceSubStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ServiceSubStatusId);
                }

            }
        }



        public string ServiceSubStatusShortCode
        {
            get { return this.Entity == null ? null : Entity.ServiceSubStatusShortCode; }
            set {

                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceSubStatusShortCode, value))
                    {
                        this.Entity.ServiceSubStatusShortCode = value;
                        this.AddConditionalIsDirty();
                    }
                    // As throughout, the notification names only this property and no dependent
                    // property is announced. A view showing a value built from several of these
                    // fields has to listen for each of them.
                    this.RaisePropertyChanged(() => this.ServiceSubStatusShortCode);
                }

            }
        }

        #endregion




    }
}

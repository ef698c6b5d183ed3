/*
 * Exposes the criteria of a crew search for planning as bindable properties over a wrapped request
 * entity: names, company number, rank, vessel, berth, agent, date windows, experience thresholds
 * and a set of yes/no filters. Every property follows one pattern: it reads through to the entity,
 * or returns null or false while none is present. On write, it stores the value and calls
 * AddConditionalIsDirty only when the value differs under object.Equals, then raises
 * PropertyChanged for any write while an entity exists. Three kinds of values appear: plain
 * strings, non-nullable bools that cannot be left unset, and nullable dates, ints and bools, where
 * null is a state distinct from false or zero. The constructors either wrap a supplied request or
 * build an empty one.
 */
using GalaSoft.MvvmLight.Command;
using System;

using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper 
{
	public class CrewSearchRequestForPlanningViewModel : BaseEntityWrapper<CrewSearchRequestForPlanning> {

		public string LastName {
			// Returning null while no entity is wrapped lets a binding read the property without a
			// null dereference on Entity.
			get { return Entity != null ? Entity.LastName : null; }
			set {
				if (Entity != null) {
					// Example: entering the same surname twice calls AddConditionalIsDirty only
					// for the first change, because the second comparison is equal;
					// PropertyChanged is still raised both times.
					if (!object.Equals(Entity.LastName, value)) {
						Entity.LastName = value;
						AddConditionalIsDirty();
					}
					// Notification sits outside the equality check, so a bound control is told to
					// re-read the value on every write, even when nothing changed.
					RaisePropertyChanged(() => LastName);
				}
			}
		}

		public string FirstName {
			get { return Entity != null ? Entity.FirstName : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.FirstName, value)) {
						Entity.FirstName = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => FirstName);
				}
			}
		}

		public string PersonalCompanyNumber {
			get { return Entity != null ? Entity.PersonalCompanyNumber : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.PersonalCompanyNumber, value)) {
						Entity.PersonalCompanyNumber = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => PersonalCompanyNumber);
				}
			}
		}

		public string RankId {
			get { return Entity != null ? Entity.RankId : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.RankId, value)) {
						Entity.RankId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => RankId);
				}
			}
		}

		public bool IsInActive {
			// A missing entity reads as false, so through this property it looks the same as an
			// entity whose flag is false.
			get { return Entity != null ? Entity.IsInActive : false; }
			set {
				if (Entity != null) {
					// Both operands box to bool, so object.Equals compares values: setting true
					// over true marks nothing dirty.
					if (!object.Equals(Entity.IsInActive, value)) {
						Entity.IsInActive = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsInActive);
				}
			}
		}

		public bool IsPreviouslyOnBoard {
			get { return Entity != null ? Entity.IsPreviouslyOnBoard : false; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.IsPreviouslyOnBoard, value)) {
						Entity.IsPreviouslyOnBoard = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsPreviouslyOnBoard);
				}
			}
		}

		public string VesselId {
			get { return Entity != null ? Entity.VesselId : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.VesselId, value)) {
						Entity.VesselId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => VesselId);
				}
			}
		}

		public bool IsMatchRank {
			get { return Entity != null ? Entity.IsMatchRank : false; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.IsMatchRank, value)) {
						Entity.IsMatchRank = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsMatchRank);
				}
			}
		}

		public bool IsCrewInWorkingList {
			get { return Entity != null ? Entity.IsCrewInWorkingList : false; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.IsCrewInWorkingList, value)) {
						Entity.IsCrewInWorkingList = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsCrewInWorkingList);
				}
			}
		}

		public string ThirdPartyAgentId {
			get { return Entity != null ? Entity.ThirdPartyAgentId : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.ThirdPartyAgentId, value)) {
						Entity.ThirdPartyAgentId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => ThirdPartyAgentId);
				}
			}
		}

		public DateTime? AvailableFrom {
			// The conditional yields DateTime? because the entity side is nullable, so null is a
			// valid result here, both for an unset date and for a missing entity.
			get { return Entity != null ? Entity.AvailableFrom : null; }
			set {
				if (Entity != null) {
					// object.Equals treats two nulls as equal and a null against a date as
					// different, so clearing a set date calls AddConditionalIsDirty, while
					// clearing an already empty one does not.
					if (!object.Equals(Entity.AvailableFrom, value)) {
						Entity.AvailableFrom = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => AvailableFrom);
				}
			}
		}

		public DateTime? PreferredOnboard {
			get { return Entity != null ? Entity.PreferredOnboard : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.PreferredOnboard, value)) {
						Entity.PreferredOnboard = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => PreferredOnboard);
				}
			}
		}

		public int? RankExperienceRequired {
			// Null and 0 are distinct values here: changing null to 0 counts as a change and calls
			// AddConditionalIsDirty.
			get { return Entity != null ? Entity.RankExperienceRequired : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.RankExperienceRequired, value)) {
						Entity.RankExperienceRequired = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => RankExperienceRequired);
				}
			}
		}

		public int? CompanyExperienceRequired {
			get { return Entity != null ? Entity.CompanyExperienceRequired : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.CompanyExperienceRequired, value)) {
						Entity.CompanyExperienceRequired = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => CompanyExperienceRequired);
				}
			}
		}

		public bool GetSuggestedReliever {
			// A plain bool flag; as with the other non-nullable flags, writes made while no entity
			// exists are dropped without notification.
			get { return Entity != null ? Entity.GetSuggestedReliever : false; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.GetSuggestedReliever, value)) {
						Entity.GetSuggestedReliever = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => GetSuggestedReliever);
				}
			}
		}

		public string PlanningRestrictedStatusId {
			get { return Entity != null ? Entity.PlanningRestrictedStatusId : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.PlanningRestrictedStatusId, value)) {
						Entity.PlanningRestrictedStatusId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => PlanningRestrictedStatusId);
				}
			}
		}

		public string BerthId {
			get { return Entity != null ? Entity.BerthId : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.BerthId, value)) {
						Entity.BerthId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => BerthId);
				}
			}
		}

		public int? VesselTypeGroupExperienceRequired {
			get { return Entity != null ? Entity.VesselTypeGroupExperienceRequired : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.VesselTypeGroupExperienceRequired, value)) {
						Entity.VesselTypeGroupExperienceRequired = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => VesselTypeGroupExperienceRequired);
				}
			}
		}

		public bool? ReadyForPromotion {
			// Unlike the plain bool flags, this one has three states (null, true and false), so a
			// binding can leave it unset; the getter returns null both for an unset value and for
			// a missing entity.
			get { return Entity != null ? Entity.ReadyForPromotion : null; }
			set {
				if (Entity != null) {
					// Changing null to false counts as a change, because object.Equals(null,
					// false) is false.
					if (!object.Equals(Entity.ReadyForPromotion, value)) {
						Entity.ReadyForPromotion = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => ReadyForPromotion);
				}
			}
		}

		public bool? IsOutOfPool {
			// Three-state like ReadyForPromotion: null differs from false here, so unsetting the
			// flag calls AddConditionalIsDirty.
			get { return Entity != null ? Entity.IsOutOfPool : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.IsOutOfPool, value)) {
						Entity.IsOutOfPool = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsOutOfPool);
				}
			}
		}

		public bool IsExcludeOnboard {
			get { return Entity != null ? Entity.IsExcludeOnboard : false; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.IsExcludeOnboard, value)) {
						Entity.IsExcludeOnboard = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsExcludeOnboard);
				}
			}
		}

		public DateTime? OnboardCrewContractEndDate {
			// Nullable like the other date criteria; null reads the same whether the entity is
			// missing or the date is unset.
			get { return Entity != null ? Entity.OnboardCrewContractEndDate : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.OnboardCrewContractEndDate, value)) {
						Entity.OnboardCrewContractEndDate = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => OnboardCrewContractEndDate);
				}
			}
		}

		public DateTime? DocumentExpiryLimitDate {
			get { return Entity != null ? Entity.DocumentExpiryLimitDate : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.DocumentExpiryLimitDate, value)) {
						Entity.DocumentExpiryLimitDate = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => DocumentExpiryLimitDate);
				}
			}
		}

		public string RequirementId {
			get { return Entity != null ? Entity.RequirementId : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.RequirementId, value)) {
						Entity.RequirementId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => RequirementId);
				}
			}
		}

		public bool IsEndorsed {
			get { return Entity != null ? Entity.IsEndorsed : false; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.IsEndorsed, value)) {
						Entity.IsEndorsed = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsEndorsed);
				}
			}
		}

		public bool IsHigherLicense {
			get { return Entity != null ? Entity.IsHigherLicense : false; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.IsHigherLicense, value)) {
						Entity.IsHigherLicense = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsHigherLicense);
				}
			}
		}

		public bool IsEnableMappedDocument {
			get { return Entity != null ? Entity.IsEnableMappedDocument : false; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.IsEnableMappedDocument, value)) {
						Entity.IsEnableMappedDocument = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsEnableMappedDocument);
				}
			}
		}

		/// <summary>
		/// Forwards true for isStartMarkingDirty, so this overload uses that as its default.
		/// </summary>
		public CrewSearchRequestForPlanningViewModel(CrewSearchRequestForPlanning entity, INavigationContext context) : this(entity, context, true) {
		}

		/// <summary>
		/// Wraps the caller's request as is; the third base argument is false here and true in the
		/// overload that builds its own request.
		/// </summary>
		public CrewSearchRequestForPlanningViewModel(CrewSearchRequestForPlanning entity, INavigationContext context, bool isStartMarkingDirty) :
			base(entity, context, false, isStartMarkingDirty, true) {

		}

		/// <summary>
		/// Applies the same default of true for isStartMarkingDirty, this time to a newly built
		/// request.
		/// </summary>
		public CrewSearchRequestForPlanningViewModel(INavigationContext context) : this(context, true) {
		}

		/// <summary>
		/// Builds a fresh CrewSearchRequestForPlanning, so the properties start at that object's
		/// own values rather than reading through a null entity.
		/// </summary>
		public CrewSearchRequestForPlanningViewModel(INavigationContext context, bool isStartMarkingDirty) :
			base(new CrewSearchRequestForPlanning(), context, true, isStartMarkingDirty, true) {

		}

		/// <summary>
		/// Hands no request to the base, so while Entity is null every getter returns null or false
		/// and every setter is ignored.
		/// </summary>
		public CrewSearchRequestForPlanningViewModel() {
		}
	}
}

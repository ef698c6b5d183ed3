/*
 * Builds and persists change-log records for crew personal details. The static Get* methods each
 * compare one aspect of an old and a new CrewPersonalDetailEntity, such as pool status, planning,
 * mobilisation, CMP or recruitment cell, owner, fleet, rank, restriction lists or cancelled
 * endorsements. Each returns a filled log entity only when that aspect differs, and
 * GenerateCrewPersonalDetailsLogEntities pairs old and new crew records by CrwId and gathers those
 * results. Every log goes through SetLogProperties and, when a user is known, SetLogCreatedBy,
 * which also turns off automatic audit stamping. The remaining members are LLBLGen plumbing for
 * the three many-to-one references (audit log event, crew personal detail, role), serialization,
 * validation and primary-key generation run from OnBeforeEntitySave.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewDetailsChangeLog'.<br/><br/></summary>
	[Serializable]
	public class CrewDetailsChangeLogEntity : CommonEntityBase
	{
		#region Class Member Declarations

		// Date format used across application for Crew Details Change log.
		public const string DateTimeFormat = "dd MMM yyyy";
		/// <summary>
		/// Placeholder written into the old or new value of a restriction log when that side has no
		/// restriction mappings, or when the previous restriction type was null.
		/// </summary>
		private static string nullOrEmptyListString = "Empty List";

		/// <summary>
		/// Cached many-to-one parent behind the CleId foreign key. It is kept in step by
		/// SetupSyncCrewAuditLogEvent and DesetupSyncCrewAuditLogEvent and is restored by the
		/// serialization constructor.
		/// </summary>
		private CrewAuditLogEventEntity _crewAuditLogEvent;
		/// <summary>
		/// Cached parent behind the CrwId foreign key, synchronised through
		/// SetupSyncCrewPersonalDetail and DesetupSyncCrewPersonalDetail.
		/// </summary>
		private CrewPersonalDetailEntity _crewPersonalDetail;
		/// <summary>
		/// Cached parent behind the CloUserRoleIdentifier foreign key, synchronised through
		/// SetupSyncRole and DesetupSyncRole.
		/// </summary>
		private RoleEntity _role;

		/// <summary>
		/// Type-level custom properties. The static constructor creates this as an empty
		/// dictionary, and it is shared by every instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Per-field custom property tables, keyed by field name and filled once by
		/// SetupCustomPropertyHashtables.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Backing value for IsValidEntity. It changes only through that setter, so
		/// ValidationChanged fires on real transitions only.
		/// </summary>
		private bool _isValid;

		// Dictionary to contain validaton rules
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the case labels in SetRelatedEntityProperty,
			/// GetRelationsForField, SetRelatedEntity and UnsetRelatedEntity, or lookups by member
			/// name fall through to the default branches.
			/// </summary>
			public static readonly string CrewAuditLogEvent = "CrewAuditLogEvent";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string Role = "Role";
		}

		/// <summary>
		/// Runs once per type before first use, so the shared custom-property dictionaries exist
		/// before any instance or static accessor reads them.
		/// </summary>
		static CrewDetailsChangeLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Creates a new entity with freshly created fields and no validator.
		/// </summary>
		public CrewDetailsChangeLogEntity() : base("CrewDetailsChangeLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Uses the supplied field set instead of creating one. InitClassEmpty only falls back to
		/// CreateFields when fields is null.
		/// </summary>
		public CrewDetailsChangeLogEntity(IEntityFields2 fields) : base("CrewDetailsChangeLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// New entity whose validator is set during InitClassEmpty, before the class members are
		/// initialised.
		/// </summary>
		public CrewDetailsChangeLogEntity(IValidator validator) : base("CrewDetailsChangeLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// CloId is assigned only after InitClassEmpty, because the field set must exist before
		/// SetValue can store the key.
		/// </summary>
		public CrewDetailsChangeLogEntity(string cloId) : base("CrewDetailsChangeLogEntity")
		{
			InitClassEmpty(null, null);
			this.CloId = cloId;
		}

		/// <summary>
		/// Same as the cloId constructor, but attaches the validator before the key is stored.
		/// </summary>
		public CrewDetailsChangeLogEntity(string cloId, IValidator validator) : base("CrewDetailsChangeLogEntity")
		{
			InitClassEmpty(validator, null);
			this.CloId = cloId;
		}

		/// <summary>
		/// Deserialization constructor, the counterpart of GetObjectData. The related entities are
		/// read back only when the serializer did not use the Fast optimisation, which mirrors the
		/// condition under which they were written.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDetailsChangeLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimisation, GetObjectData writes no related-entity entries, so reading
			// them here would fail.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAuditLogEvent = (CrewAuditLogEventEntity)info.GetValue("_crewAuditLogEvent", typeof(CrewAuditLogEventEntity));
				if (_crewAuditLogEvent != null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored parent has to be attached again by hand.
					_crewAuditLogEvent.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if (_crewPersonalDetail != null)
				{
					_crewPersonalDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if (_role != null)
				{
					_role.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Runs after all three references are restored, so the framework's field-info
				// fix-up sees the complete object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// Copies one change record's payload into the entity fields. The same crew id arrives as
		/// crewId, and most callers also pass it as matchedId, so CrwId and CloMatchedId often hold
		/// the same value. Setting CrwId, CleId and CloUserRoleIdentifier also sets the foreign
		/// keys that PerformDesyncSetupFKFieldChange watches.
		/// </summary>
		public void SetLogProperties(string crewId, string description, string oldValue, string newValue, string roleIdentifier, string eventId, string matchedId)
		{
			CrwId = crewId;
			CleId = eventId;
			CloDescription = description;
			CloOldValue = oldValue;
			CloNewValue = newValue;
			CloMatchedId = matchedId;
			CloUserRoleIdentifier = roleIdentifier;
		}

		/// <summary>
		/// Stamps the creator explicitly and blocks the automatic stamping that OnBeforeEntitySave
		/// would otherwise do through SetAuditFields.
		/// </summary>
		public void SetLogCreatedBy(string createdByUser)
		{
			// Without this flag, SetAuditFields would overwrite CloCreatedBy with the context
			// user's id and CloCreatedOn with local DateTime.Now when a new entity is saved.
			ByPassAutoAuditing = true;
			
			// A null, empty or whitespace user is recorded as "SYSTEM". The time is taken in UTC.
			CloCreatedBy = string.IsNullOrWhiteSpace(createdByUser) ? "SYSTEM" : createdByUser;
			CloCreatedOn = DateTime.UtcNow;
		}
		
		/// <summary>
		/// Method to prepare Crew History Generation
		/// </summary>
		public static EntityCollection<CrewDetailsChangeLogEntity> GenerateCrewPersonalDetailsLogEntities(
			EntityCollection<CrewPersonalDetailEntity> _oldCrewEntityCollection,
			EntityCollection<CrewPersonalDetailEntity> _newCrewEntityCollection, string currentUserRoleIdentifier = null, string user = null, string eventType = null)
		{
			// The result is always a collection, never null. When either input is null or empty it
			// comes back empty.
			EntityCollection<CrewDetailsChangeLogEntity> _changeLogEntityCollection = new EntityCollection<CrewDetailsChangeLogEntity>();

			// Both sides must hold at least one record. Otherwise there is nothing to pair and no
			// comparison runs.
			if (_oldCrewEntityCollection != null && _oldCrewEntityCollection.Any()
				&& _newCrewEntityCollection != null && _newCrewEntityCollection.Any())
			{
				foreach (CrewPersonalDetailEntity oldCrewEntity in _oldCrewEntityCollection)
				{
					// Old and new records are paired by CrwId. If the new collection holds
					// duplicates, only the first match is used. An old record with no counterpart
					// produces no logs.
					CrewPersonalDetailEntity newCrewEntity = _newCrewEntityCollection.Where(newCrew => newCrew.CrwId == oldCrewEntity.CrwId).FirstOrDefault();
					// Null entries in the old collection are skipped here. The CrwId equality
					// check repeats what the lookup above already ensured.
					if (oldCrewEntity != null && newCrewEntity != null
						&& oldCrewEntity.CrwId == newCrewEntity.CrwId
						&& _changeLogEntityCollection != null)
					{
						// common variables
						string strId = newCrewEntity.CrwId;

						// Log Changes for Out of Pool status
						CrewDetailsChangeLogEntity crewDetailsChangeLogEntityOutOfPool = GetCrewChangedLogEnityForOutOfPool(
							oldCrewEntity, newCrewEntity,
							strId, user, currentUserRoleIdentifier, eventType);
						// An out-of-pool log replaces both the pool-status log and the
						// planning-cell log for this crew member. Those two are built only when no
						// out-of-pool change was detected, which prevents the same move from being
						// logged twice.
						if (crewDetailsChangeLogEntityOutOfPool != null)
						{
							_changeLogEntityCollection.Add(crewDetailsChangeLogEntityOutOfPool);
						}
						else //No changes for Out of Pool status Log, check planning cell status
						{
							// Log Changes for Planning cell status
							CrewDetailsChangeLogEntity crewDetailsChangeLogEntityForPoolStatus =
								GetCrewChangeLogEntityForPoolStatus(oldCrewEntity, newCrewEntity, strId, user,
									currentUserRoleIdentifier, eventType);
							// Pool status and planning cell are checked independently, so one
							// comparison can add zero, one or two entries here.
							if (crewDetailsChangeLogEntityForPoolStatus != null)
							{
								_changeLogEntityCollection.Add(crewDetailsChangeLogEntityForPoolStatus);
							}


							// Runs whether or not a pool-status entry was added, because planning
							// cell and restriction type are separate fields.
							CrewDetailsChangeLogEntity crewDetailsChangeLogEntityForPlanningCell =
								GetCrewChangeLogEntityForPlanningCell(oldCrewEntity, newCrewEntity, strId, user,
									currentUserRoleIdentifier, eventType);
							if (crewDetailsChangeLogEntityForPlanningCell != null)
							{
								_changeLogEntityCollection.Add(crewDetailsChangeLogEntityForPlanningCell);
							}
						}


						// Log Changes for Mob cell
						CrewDetailsChangeLogEntity crewDetailsChangeLogEntityForMobCell = GetCrewChangeLogEntityForMobilisationCell(
							oldCrewEntity, newCrewEntity,
							strId, user, currentUserRoleIdentifier, eventType);
						// Mobilisation cell and every check after it run for each matched pair,
						// whatever the out-of-pool result was.
						if (crewDetailsChangeLogEntityForMobCell != null)
						{
							_changeLogEntityCollection.Add(crewDetailsChangeLogEntityForMobCell);
						}

						// Log Changes for Crew Owner
						CrewDetailsChangeLogEntity crewDetailsChangeLogEntityForOwner = GetCrewChangedLogEntityForOwner(
							oldCrewEntity, newCrewEntity,
							strId, user, currentUserRoleIdentifier, eventType);
						if (crewDetailsChangeLogEntityForOwner != null)
						{
							_changeLogEntityCollection.Add(crewDetailsChangeLogEntityForOwner);
						}

						// Log Changes for Restricted 
						CrewDetailsChangeLogEntity crewDetailsChangeLogEntityForRestriction =
							GetCrewChangedLogEnityForRestriction(oldCrewEntity, newCrewEntity,
								strId, user, currentUserRoleIdentifier, eventType);
						if (crewDetailsChangeLogEntityForRestriction != null)
						{
							_changeLogEntityCollection.Add(crewDetailsChangeLogEntityForRestriction);
						}

						// Log Changes for Endorsement Cancelled 
						List<CrewDetailsChangeLogEntity> crewDetailsChangeLogEntitiesForEndorsementCancelled =
							GetCrewChangedLogEnityForEndorsementCancelled(oldCrewEntity, newCrewEntity, strId, user,
								currentUserRoleIdentifier, eventType);
						// The endorsement helper returns a list that is never null. It may hold
						// several entries, one per newly cancelled requirement candidate.
						if (crewDetailsChangeLogEntitiesForEndorsementCancelled != null)
						{
							_changeLogEntityCollection.AddRange(crewDetailsChangeLogEntitiesForEndorsementCancelled);
						}

						// Each remaining check adds at most one entry, in a fixed order: fleet,
						// CMP cell, recruitment cell, crew rank. The order of the returned
						// collection follows the order of the checks.
						CrewDetailsChangeLogEntity crewDetailsChangeLogEntityForFleetChanged = GetCrewChangeLogEntityForFleetChanged(oldCrewEntity, newCrewEntity, strId, user, currentUserRoleIdentifier, eventType);
						if (crewDetailsChangeLogEntityForFleetChanged != null)
						{
							_changeLogEntityCollection.Add(crewDetailsChangeLogEntityForFleetChanged);
						}

						// Log Changes for CMP Cell Changed 
						CrewDetailsChangeLogEntity crewDetailsChangeLogEntityCMPCellChanged = GetCrewChangeLogEntityForCMPCellChanged(oldCrewEntity, newCrewEntity, strId, user, currentUserRoleIdentifier, eventType);
						if (crewDetailsChangeLogEntityCMPCellChanged != null)
						{
							_changeLogEntityCollection.Add(crewDetailsChangeLogEntityCMPCellChanged);
						}
						// Log Changes for Recruitment Cell Changed 
						CrewDetailsChangeLogEntity crewDetailsChangeLogEntityRecruitmentCellChanged = GetCrewChangeLogEntityForRecruitmentCellChanged(oldCrewEntity, newCrewEntity, strId, user, currentUserRoleIdentifier, eventType);
						if (crewDetailsChangeLogEntityRecruitmentCellChanged != null)
						{
							_changeLogEntityCollection.Add(crewDetailsChangeLogEntityRecruitmentCellChanged);
						}

						// Log Changes for crew rank changes
						CrewDetailsChangeLogEntity crewDetailsChangeLogEntityForCrewRankChanged = GetCrewChangeLogEntityForCrewRankChanged(oldCrewEntity, newCrewEntity, strId, user, currentUserRoleIdentifier, eventType);
						// Worked example: if only RnkId and FltId differ between the old and new
						// record, this pair adds a fleet entry followed by a rank entry.
						if (crewDetailsChangeLogEntityForCrewRankChanged != null)
						{
							_changeLogEntityCollection.Add(crewDetailsChangeLogEntityForCrewRankChanged);
						}
					}
				}
			}

			// Entities are returned unsaved. The caller decides when to persist them.
			return _changeLogEntityCollection;
		}

		/// <summary>
		/// Builds a recruiter-change log, or returns null when the two names are equal by ordinal
		/// comparison. Two nulls count as equal; null versus an empty string does not.
		/// </summary>
		public static CrewDetailsChangeLogEntity CreateCrewRecruiterChangeLog(string oldRecruiterName, string newRecruiterName, string crewId, string user, string currentUserRoleIdentifier, CrewDetailsChangedEventType eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntityCrewRecruiter = null;
			// string.Equals with two arguments compares ordinally and is case-sensitive, so a
			// change in letter case alone produces a log.
			if (!string.Equals(oldRecruiterName, newRecruiterName))
			{
				crewDetailsChangeLogEntityCrewRecruiter = new CrewDetailsChangeLogEntity();
				string description = EnumsHelper.GetDescription(eventType) + ". ";
				// The event id is always RecruiterTracking, whatever eventType is. eventType only
				// supplies the description text, which is its enum description followed by ". ".
				crewDetailsChangeLogEntityCrewRecruiter.SetLogProperties(crewId, description, oldRecruiterName, newRecruiterName, currentUserRoleIdentifier, EnumsHelper.GetKeyValue(CrewAuditLogEventType.RecruiterTracking), crewId);
				// SetLogCreatedBy is always called here, so a blank user is stored as "SYSTEM" and
				// automatic audit stamping is skipped.
				crewDetailsChangeLogEntityCrewRecruiter.SetLogCreatedBy(user);
			}

			return crewDetailsChangeLogEntityCrewRecruiter;
		}

		/// <summary>
		/// Like CreateCrewRecruiterChangeLog, except that eventType sets both the description and
		/// the event id, and the caller chooses the matched id.
		/// </summary>
		public static CrewDetailsChangeLogEntity CreateRecruitmentTrackingChangeLog(string oldValue, string newValue, string crewId, string matchedId, string user, string currentUserRoleIdentifier, CrewAuditLogEventType eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// Equal values, including two nulls, produce no log, and the method returns null.
			if (!string.Equals(oldValue, newValue))
			{
				crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
				string description = EnumsHelper.GetDescription(eventType) + ". ";
				crewDetailsChangeLogEntity.SetLogProperties(crewId, description, oldValue, newValue, currentUserRoleIdentifier, EnumsHelper.GetKeyValue(eventType), matchedId);
				crewDetailsChangeLogEntity.SetLogCreatedBy(user);
			}

			return crewDetailsChangeLogEntity;
		}


		/// <summary>
		/// Detects a crew member moving out of a planning cell while the pool restriction type
		/// becomes null or out-of-pool. It returns null unless every condition below holds.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangedLogEnityForOutOfPool(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// The stored restriction type is compared, as a number, with the OutOfPool key value,
			// so that key must parse as an integer or Convert.ToInt32 throws. The new record must
			// also have no planning cell.
			if ((newCrewPersonalDetailEntity.CpdPlanRestrictType == null || newCrewPersonalDetailEntity.CpdPlanRestrictType == Convert.ToInt32(EnumsHelper.GetKeyValue(VesselConfigurationRuleType.OutOfPool)))
				&& string.IsNullOrWhiteSpace(newCrewPersonalDetailEntity.CplIdPlan))
			{
				// Ordinal string inequality. Going from null to an empty string also passes this
				// check, but the non-blank old planning id test further down stops that case.
				if (oldCrewPersonalDetailEntity.CplIdPlan != newCrewPersonalDetailEntity.CplIdPlan)
				{
					string newValue = null;
					string oldValue = null;

					string planningId = oldCrewPersonalDetailEntity.CplIdPlan;
					// The readable cell name comes from CrewPool_ only when an id exists and that
					// navigator is loaded. Otherwise it is null and the text shows ''.
					string oldPlanningValue = (string.IsNullOrEmpty(planningId) || oldCrewPersonalDetailEntity.CrewPool_ == null) ? null : oldCrewPersonalDetailEntity.CrewPool_.CplDescription;
					IEnumerable<VesselConfigurationRuleType> values = EnumsHelper.GetValues<VesselConfigurationRuleType>();
					// A null restriction type on the old record is read as OnPool. Any other value
					// is turned into its numeric string so it can be matched against enum key
					// values.
					string oldValuePoolStatus = oldCrewPersonalDetailEntity.CpdPlanRestrictType == null ? EnumsHelper.GetKeyValue(VesselConfigurationRuleType.OnPool) : oldCrewPersonalDetailEntity.CpdPlanRestrictType.ToString();
					// Looks up the enum member whose key value string equals the old status, and
					// uses that member's description.
					string oldPoolStatusDescription = !string.IsNullOrWhiteSpace(oldValuePoolStatus) && values != null && values.Any() ? EnumsHelper.GetDescription(values.Where(x => EnumsHelper.GetKeyValue(x).ToString() == oldValuePoolStatus).FirstOrDefault()) : null;

					// A log is created only when the old record had a planning cell and the old
					// pool status resolves to a non-blank description. Without either, the method
					// returns null.
					if (!string.IsNullOrWhiteSpace(planningId))
					{
						oldValue = "Planning Cell: '" + oldPlanningValue + "'";
						if (!string.IsNullOrWhiteSpace(oldPoolStatusDescription))
						{
							oldValue = "Pool Status: '" + oldPoolStatusDescription + "', " + oldValue;
							// The new side is always written as OnPool with "No Planning Cell".
							// Example: old planning "North" with a null restriction type gives old
							// value "Pool Status: '<OnPool description>', Planning Cell: 'North'".
							newValue = "Pool Status: '" + EnumsHelper.GetDescription(VesselConfigurationRuleType.OnPool) + "',Planning Cell: 'No Planning Cell'";


							crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
							string logDescriptionPrefix = GetLogDescriptionPrefix(eventType);
							crewDetailsChangeLogEntity.SetLogProperties(crewId, logDescriptionPrefix,
								oldValue, newValue, currentUserRoleIdentifier,
								EnumsHelper.GetKeyValue(CrewAuditLogEventType.OutOfPool), crewId);
							// Without a user, the creator fields stay unset and ByPassAutoAuditing
							// stays false. OnBeforeEntitySave then fills them from the context
							// user service. The same rule holds in every Get* helper below.
							if (!string.IsNullOrWhiteSpace(user))
							{
								crewDetailsChangeLogEntity.SetLogCreatedBy(user);
							}
						}

					}
				}
			}

			return crewDetailsChangeLogEntity;
		}

		/// <summary>
		/// Logs any change in CpdPlanRestrictType and returns null when the two values are equal.
		/// Two nulls count as equal.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangeLogEntityForPoolStatus(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// Nullable comparison: null against a value counts as a change, so moving from null to
			// an OnPool value is logged even though both sides display the same description.
			if (oldCrewPersonalDetailEntity.CpdPlanRestrictType != newCrewPersonalDetailEntity.CpdPlanRestrictType)
			{
				IEnumerable<VesselConfigurationRuleType> values = EnumsHelper.GetValues<VesselConfigurationRuleType>();
				// Null is shown as OnPool on both sides before the key value is mapped to a
				// readable description.
				string oldValue = oldCrewPersonalDetailEntity.CpdPlanRestrictType == null ? EnumsHelper.GetKeyValue(VesselConfigurationRuleType.OnPool) : oldCrewPersonalDetailEntity.CpdPlanRestrictType.ToString();
				string newValue = newCrewPersonalDetailEntity.CpdPlanRestrictType == null ? EnumsHelper.GetKeyValue(VesselConfigurationRuleType.OnPool) : newCrewPersonalDetailEntity.CpdPlanRestrictType.ToString();
				// If no enum member matches the stored value, FirstOrDefault returns the enum's
				// default member, and that member's description is what gets logged.
				string oldV = !string.IsNullOrWhiteSpace(oldValue) && values != null && values.Any() ? EnumsHelper.GetDescription(values.Where(x => EnumsHelper.GetKeyValue(x).ToString() == oldValue).FirstOrDefault()) : null;
				string newV = !string.IsNullOrWhiteSpace(newValue) && values != null && values.Any() ? EnumsHelper.GetDescription(values.Where(x => EnumsHelper.GetKeyValue(x).ToString() == newValue).FirstOrDefault()) : null;

				crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
				// With a null eventType the prefix is null, so CloDescription is stored as null.
				string logDescriptionPrefix = GetLogDescriptionPrefix(eventType);
				crewDetailsChangeLogEntity.SetLogProperties(crewId, logDescriptionPrefix,
					oldV, newV, currentUserRoleIdentifier,
					EnumsHelper.GetKeyValue(CrewAuditLogEventType.PoolStatus), crewId);
				if (!string.IsNullOrWhiteSpace(user))
				{
					crewDetailsChangeLogEntity.SetLogCreatedBy(user);
				}
			}

			return crewDetailsChangeLogEntity;
		}
		/// <summary>
		/// Logs a change in the planning cell id, storing the CrewPool_ descriptions rather than
		/// the raw ids.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangeLogEntityForPlanningCell(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// Null versus an empty string counts as a change. Both displayed values then resolve
			// to null, and the log holds null on both sides.
			if (oldCrewPersonalDetailEntity.CplIdPlan != newCrewPersonalDetailEntity.CplIdPlan)
			{
				string oldPlanningId = oldCrewPersonalDetailEntity.CplIdPlan;
				string newPlanningId = newCrewPersonalDetailEntity.CplIdPlan;

				// A side gets a description only when its id is non-blank and CrewPool_ is loaded.
				// Example: old id with a loaded pool described "North" and new id null gives old
				// "North" and new null.
				string oldPlanningValue = (string.IsNullOrWhiteSpace(oldPlanningId) || oldCrewPersonalDetailEntity.CrewPool_ == null) ? null : oldCrewPersonalDetailEntity.CrewPool_.CplDescription;
				string newPlanningValue = (string.IsNullOrWhiteSpace(newPlanningId) || newCrewPersonalDetailEntity.CrewPool_ == null) ? null : newCrewPersonalDetailEntity.CrewPool_.CplDescription;

				crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
				string logDescriptionPrefix = GetLogDescriptionPrefix(eventType);
				crewDetailsChangeLogEntity.SetLogProperties(crewId, logDescriptionPrefix,
					oldPlanningValue, newPlanningValue, currentUserRoleIdentifier,
					EnumsHelper.GetKeyValue(CrewAuditLogEventType.PlanningCell), crewId);
				if (!string.IsNullOrWhiteSpace(user))
				{
					crewDetailsChangeLogEntity.SetLogCreatedBy(user);
				}
			}
			return crewDetailsChangeLogEntity;
		}

		/// <summary>
		/// Same pattern as the planning cell, but compares CplId and reads descriptions from the
		/// CrewPool navigator.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangeLogEntityForMobilisationCell(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// Like the other cell checks, this dereferences both records without a null test, so
			// callers must pass non-null records. GenerateCrewPersonalDetailsLogEntities
			// guarantees that.
			if (oldCrewPersonalDetailEntity.CplId != newCrewPersonalDetailEntity.CplId)
			{
				string oldMobId = oldCrewPersonalDetailEntity.CplId;
				string newMobId = newCrewPersonalDetailEntity.CplId;

				// If the navigator was not prefetched, the log stores null even though the id
				// changed.
				string oldMobValue = (string.IsNullOrWhiteSpace(oldMobId) || oldCrewPersonalDetailEntity.CrewPool == null) ? null : oldCrewPersonalDetailEntity.CrewPool.CplDescription;
				string newMobValue = (string.IsNullOrWhiteSpace(newMobId) || newCrewPersonalDetailEntity.CrewPool == null) ? null : newCrewPersonalDetailEntity.CrewPool.CplDescription;

				crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
				string logDescriptionPrefix = GetLogDescriptionPrefix(eventType);
				crewDetailsChangeLogEntity.SetLogProperties(crewId, logDescriptionPrefix,
					oldMobValue, newMobValue, currentUserRoleIdentifier,
					EnumsHelper.GetKeyValue(CrewAuditLogEventType.MobilisationCell), crewId);
				if (!string.IsNullOrWhiteSpace(user))
				{
					crewDetailsChangeLogEntity.SetLogCreatedBy(user);
				}
			}
			return crewDetailsChangeLogEntity;
		}

		/// <summary>
		/// Logs a change of owning company, compared by CrwOwnerPool id and shown by Company2's
		/// CmpName.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangedLogEntityForOwner(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// Ordinal string comparison of the ids. The company names are never compared, so two
			// ids that lead to the same name still produce a log.
			if (oldCrewPersonalDetailEntity.CrwOwnerPool != newCrewPersonalDetailEntity.CrwOwnerPool)
			{
				string old = oldCrewPersonalDetailEntity.CrwOwnerPool;
				string @new = newCrewPersonalDetailEntity.CrwOwnerPool;

				// The name is taken only when the id is non-blank and Company2 is loaded.
				// Otherwise the value is null.
				string oldvalue = (string.IsNullOrWhiteSpace(old) || oldCrewPersonalDetailEntity.Company2 == null) ? null : oldCrewPersonalDetailEntity.Company2.CmpName;
				string newvalue = (string.IsNullOrWhiteSpace(@new) || newCrewPersonalDetailEntity.Company2 == null) ? null : newCrewPersonalDetailEntity.Company2.CmpName;

				crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
				string logDescriptionPrefix = GetLogDescriptionPrefix(eventType);
				crewDetailsChangeLogEntity.SetLogProperties(crewId, logDescriptionPrefix,
					oldvalue, newvalue, currentUserRoleIdentifier,
					EnumsHelper.GetKeyValue(CrewAuditLogEventType.Owner), crewId);
				if (!string.IsNullOrWhiteSpace(user))
				{
					crewDetailsChangeLogEntity.SetLogCreatedBy(user);
				}
			}
			return crewDetailsChangeLogEntity;
		}

		/// <summary>
		/// Builds a restriction log. A change of restriction type (fleet versus vessel) is always
		/// logged. When the type stays the same and both sides are non-null, a log is made only if
		/// the list of restricted ids changed. Returns null otherwise.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangedLogEnityForRestriction(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			string vessellRestrictionName = "Vessel Restriction list";
			string fleetRestrictionName = "Shared planning fleet restriction list";
			string crewDetailsStatus = "Restriction type updated";

			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// First branch: CrwPlanningRestricted differs, including null on either side. The else
			// branch handles an unchanged, non-null type.
			if (oldCrewPersonalDetailEntity != null && newCrewPersonalDetailEntity != null &&
				oldCrewPersonalDetailEntity.CrwPlanningRestricted != newCrewPersonalDetailEntity.CrwPlanningRestricted)
			{
				string oldValue = null;
				string newValue = null;
				// Both display strings start as the "Empty List" placeholder and keep it when the
				// matching mapping list is null or empty.
				string oldVessels = nullOrEmptyListString;
				string newFleets = nullOrEmptyListString;
				// A null prefix joined with the status text yields only "Restriction type
				// updated".
				string description = GetLogDescriptionPrefix(eventType) + crewDetailsStatus;

				// Fleet Restriction
				if (newCrewPersonalDetailEntity.CrwPlanningRestricted == true)
				{
					// Old mappings are read only when the old type was set, so an old null type
					// leaves the "Empty List" placeholder on the old side.
					if (oldCrewPersonalDetailEntity.CrwPlanningRestricted != null
						&& oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings != null
						&& oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Any())
					{
						// The old type was not true, so its mappings are read as vessels: vessel
						// names joined with ", ". Mappings whose Vessel is not loaded are left out
						// of the names.
						oldValue = string.Join(",", oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Select(x => x.VesId).ToList());
						oldVessels = string.Join(", ", oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Where(x => x.Vessel != null).Select(x => x.Vessel.VesName).ToList());
					}

					if (newCrewPersonalDetailEntity.CrewRestrictedFleetMappings != null
						&& newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Any())
					{
						// fleet id of the restricted fleets
						newValue = string.Join(",", newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Select(x => x.FltId).ToList());
						newFleets = string.Join(", ", newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Where(x => x.Fleet != null).Select(x => x.Fleet.FltDesc).ToList());
					}

					// formatting values that will be logged
					if (oldCrewPersonalDetailEntity.CrwPlanningRestricted != null)
					{
						// " from Vessel" is added only when the old type was set. Example: old
						// false with vessels A and B, new true with fleet F1 gives "... from
						// Vessel to Shared planning fleet", old value "Vessel Restriction list:
						// 'A, B'." and new value "Shared planning fleet restriction list: 'F1'.".
						description +=  " from Vessel";
						oldVessels = vessellRestrictionName + ": '" + oldVessels + "'.";
					}

					// When the old type was null, the old value stays the bare "Empty List"
					// placeholder without the list label, and the description only says "to Shared
					// planning fleet".
					description += $" to Shared planning fleet";
					newFleets = fleetRestrictionName + ": '" + newFleets + "'.";

					// log details
					crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
					// CloOldValue and CloNewValue receive display names, not the id lists built
					// above.
					crewDetailsChangeLogEntity.SetLogProperties(crewId, description,
						oldVessels, newFleets, currentUserRoleIdentifier,
						EnumsHelper.GetKeyValue(CrewAuditLogEventType.Restricted), crewId);
					if (!string.IsNullOrWhiteSpace(user))
					{
						crewDetailsChangeLogEntity.SetLogCreatedBy(user);
					}
				}

				// Vessel Restriction
				if (newCrewPersonalDetailEntity.CrwPlanningRestricted == false)
				{
					// Mirror of the fleet case: the old true type means the old mappings are read
					// as fleets, and the new mappings as vessels.
					if (oldCrewPersonalDetailEntity.CrwPlanningRestricted != null &&
						oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings != null
						&& oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Any())
					{
						oldValue = string.Join(",", oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Select(x => x.FltId).ToList());
						oldVessels = string.Join(", ", oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Where(x => x.Fleet != null).Select(x => x.Fleet.FltDesc).ToList());
					}

					if (newCrewPersonalDetailEntity.CrewRestrictedFleetMappings != null
						&& newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Any())
					{
						newValue = string.Join(",", newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Select(x => x.VesId).ToList());
						newFleets = string.Join(", ", newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Where(x => x.Vessel != null).Select(x => x.Vessel.VesName).ToList());
					}
					// formatting values that will be logged
					if (oldCrewPersonalDetailEntity.CrwPlanningRestricted != null)
					{
						// Added only when the old type was set. An old null type gives only " to
						// Vessel" and a bare placeholder on the old side.
						description += $" from Shared planning fleet";
						oldVessels = fleetRestrictionName + ": '" + oldVessels + "'.";
					}

					description += $" to Vessel";
					newFleets = vessellRestrictionName + ": '" + newFleets + "'.";

					// log details
					crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
					crewDetailsChangeLogEntity.SetLogProperties(crewId, description,
						oldVessels, newFleets, currentUserRoleIdentifier,
						EnumsHelper.GetKeyValue(CrewAuditLogEventType.Restricted), crewId);
					if (!string.IsNullOrWhiteSpace(user))
					{
						crewDetailsChangeLogEntity.SetLogCreatedBy(user);
					}
				}
			}
			else if (oldCrewPersonalDetailEntity != null && newCrewPersonalDetailEntity != null && oldCrewPersonalDetailEntity.CrwPlanningRestricted != null && newCrewPersonalDetailEntity.CrwPlanningRestricted != null)
			{
				// Same restriction type on both sides. The joined ids (fleet ids when restricted
				// is true, vessel ids otherwise) are compared to decide whether the list itself
				// changed.
				string oldValue = null;
				string newValue = null;
				string oldVessels = nullOrEmptyListString;
				string newFleets = nullOrEmptyListString;
				// The description uses the Restricted event's enum description instead of the
				// "Restriction type updated" text.
				string description = GetLogDescriptionPrefix(eventType) + EnumsHelper.GetDescription(CrewAuditLogEventType.Restricted);

				// Fleet Restriction
				if (newCrewPersonalDetailEntity.CrwPlanningRestricted == true)
				{
					// Fleet ids are joined with "," for the comparison and fleet descriptions with
					// ", " for display.
					if (oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings != null
						&& oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Any())
					{
						oldValue = string.Join(",", oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Select(x => x.FltId).ToList());
						oldVessels = string.Join(", ", oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Where(x => x.Fleet != null).Select(x => x.Fleet.FltDesc).ToList());
					}

					if (newCrewPersonalDetailEntity.CrewRestrictedFleetMappings != null
						&& newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Any())
					{
						// fleet id of the restricted fleets
						newValue = string.Join(",", newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Select(x => x.FltId).ToList());
						newFleets = string.Join(", ", newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Where(x => x.Fleet != null).Select(x => x.Fleet.FltDesc).ToList());
					}

					// Ids are compared as joined strings, so the same fleets in a different order
					// count as a change. Two empty lists leave both values null and produce no
					// log.
					if (oldValue != newValue)
					{
						crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
						// The "Shared planning fleet restriction list" label goes on both sides
						// because the type did not change.
						oldVessels = fleetRestrictionName + ": '" + oldVessels + "'.";
						newFleets = fleetRestrictionName + ": '" + newFleets + "'.";
						crewDetailsChangeLogEntity.SetLogProperties(crewId, description,
						   oldVessels, newFleets, currentUserRoleIdentifier,
						   EnumsHelper.GetKeyValue(CrewAuditLogEventType.Restricted), crewId);
						if (!string.IsNullOrWhiteSpace(user))
						{
							crewDetailsChangeLogEntity.SetLogCreatedBy(user);
						}
					}
				}
				else
				{
					// Vessel-restriction case: vessel ids are compared, and vessel names are
					// shown.
					if (oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings != null
						&& oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Any())
					{
						oldValue = string.Join(",", oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Select(x => x.VesId).ToList());
						oldVessels = string.Join(", ", oldCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Where(x => x.Vessel != null).Select(x => x.Vessel.VesName).ToList());
					}

					if (newCrewPersonalDetailEntity.CrewRestrictedFleetMappings != null
						&& newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Any())
					{
						newValue = string.Join(",", newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Select(x => x.VesId).ToList());
						newFleets = string.Join(", ", newCrewPersonalDetailEntity.CrewRestrictedFleetMappings.Where(x => x.Vessel != null).Select(x => x.Vessel.VesName).ToList());
					}
					// Same string comparison as in the fleet case. Example: old vessel ids "V1,V2"
					// and new "V1" differ, so a log is built with the vessel names from each side.
					if (oldValue != newValue)
					{
						crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
						oldVessels = vessellRestrictionName + ": '" + oldVessels + "'.";
						newFleets = vessellRestrictionName + ": '" + newFleets + "'.";
						crewDetailsChangeLogEntity.SetLogProperties(crewId, description,
						   oldVessels, newFleets, currentUserRoleIdentifier,
						   EnumsHelper.GetKeyValue(CrewAuditLogEventType.Restricted), crewId);
						if (!string.IsNullOrWhiteSpace(user))
						{
							crewDetailsChangeLogEntity.SetLogCreatedBy(user);
						}
					}
				}
			}
			return crewDetailsChangeLogEntity;
		}

		/// <summary>
		/// Converts a CrewDetailsChangedEventType key value into the enum member's name followed by
		/// ". ", used as the start of most descriptions.
		/// </summary>
		private static string GetLogDescriptionPrefix(string eventType)
		{
			string logDescriptionPrefix = null;
			// A null eventType returns null rather than an empty string. Callers that concatenate
			// onto it get only their own text, and the simple helpers store a null description.
			if (eventType != null)
			{
				// This uses the enum member name, while CreateCrewRecruiterChangeLog uses
				// EnumsHelper.GetDescription, so the two produce different prefix styles.
				logDescriptionPrefix = EnumsHelper.GetEnumNameFromKeyValue(typeof(CrewDetailsChangedEventType), eventType) + ". ";
			}
			return logDescriptionPrefix;
		}

		/// <summary>
		/// Returns one log per requirement candidate that was not cancelled on the old record and
		/// is cancelled on the new one. The list is empty, never null, when nothing qualifies.
		/// </summary>
		public static List<CrewDetailsChangeLogEntity> GetCrewChangedLogEnityForEndorsementCancelled(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			List<CrewDetailsChangeLogEntity> crewDetailsChangeLogEntityCollection = new List<CrewDetailsChangeLogEntity>();
			// Both candidate collections must be loaded and non-empty. A candidate present only on
			// the new side is never examined.
			if (oldCrewPersonalDetailEntity.CrwRequirementCandidates != null && oldCrewPersonalDetailEntity.CrwRequirementCandidates.Any() &&
				newCrewPersonalDetailEntity.CrwRequirementCandidates != null && newCrewPersonalDetailEntity.CrwRequirementCandidates.Any())
			{
				EntityCollection<CrwRequirementCandidateEntity> crwRequirementCandidates = oldCrewPersonalDetailEntity.CrwRequirementCandidates;
				EntityCollection<CrwRequirementCandidateEntity> newcrwRequirementCandidates = newCrewPersonalDetailEntity.CrwRequirementCandidates;
				foreach (CrwRequirementCandidateEntity oldRecord in crwRequirementCandidates)
				{
					// Candidates are paired by RccId. Only the first matching new record counts,
					// and an old candidate with no match is skipped.
					CrwRequirementCandidateEntity newRecord = newcrwRequirementCandidates.Where(x => x.RccId == oldRecord.RccId).FirstOrDefault();
					// Only a change from false to true is logged. Un-cancelling, or staying
					// cancelled, adds nothing.
					if (newRecord != null && oldRecord.RccCancelled == false && newRecord.RccCancelled == true)
					{
						CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
						string description = "Endorsement Deleted: Crew Approved on other berth than endorsed.";
						// The description is fixed, and old and new values are empty strings,
						// because only the event itself is recorded.
						crewDetailsChangeLogEntity.SetLogProperties(crewId, description,
							string.Empty, string.Empty, currentUserRoleIdentifier,
							EnumsHelper.GetKeyValue(CrewAuditLogEventType.EndorsementDeleted), crewId);
						if (!string.IsNullOrWhiteSpace(user))
						{
							crewDetailsChangeLogEntity.SetLogCreatedBy(user);
						}
						crewDetailsChangeLogEntityCollection.Add(crewDetailsChangeLogEntity);
					}
				}
			}
			return crewDetailsChangeLogEntityCollection;
		}
		/// <summary>
		/// Logs a change of FltId, storing the Fleet's FltDesc for each side when that side's id is
		/// non-blank and Fleet is loaded.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangeLogEntityForFleetChanged(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// Null versus an empty id counts as a change, which gives a log with null on both
			// sides.
			if (oldCrewPersonalDetailEntity.FltId != newCrewPersonalDetailEntity.FltId)
			{
				string oldFleetId = oldCrewPersonalDetailEntity.FltId;
				string newFleetId = newCrewPersonalDetailEntity.FltId;

				string oldFleetValue = (string.IsNullOrWhiteSpace(oldFleetId) || oldCrewPersonalDetailEntity.Fleet == null) ? null : oldCrewPersonalDetailEntity.Fleet.FltDesc;
				string newFleetValue = (string.IsNullOrWhiteSpace(newFleetId) || newCrewPersonalDetailEntity.Fleet == null) ? null : newCrewPersonalDetailEntity.Fleet.FltDesc;

				crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
				string logDescriptionPrefix = GetLogDescriptionPrefix(eventType);
				crewDetailsChangeLogEntity.SetLogProperties(crewId, logDescriptionPrefix,
					oldFleetValue, newFleetValue, currentUserRoleIdentifier,
					EnumsHelper.GetKeyValue(CrewAuditLogEventType.Fleet), crewId);
				if (!string.IsNullOrWhiteSpace(user))
				{
					crewDetailsChangeLogEntity.SetLogCreatedBy(user);
				}
			}
			return crewDetailsChangeLogEntity;
		}

		/// <summary>
		/// Logs a change of CplIdCmp, taking the readable names from the CrewPool__ navigator.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangeLogEntityForCMPCellChanged(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			if (oldCrewPersonalDetailEntity.CplIdCmp != newCrewPersonalDetailEntity.CplIdCmp)
			{
				string oldCMPId = oldCrewPersonalDetailEntity.CplIdCmp;
				string newCMPId = newCrewPersonalDetailEntity.CplIdCmp;

				// Each side is null when its id is blank or the navigator is not loaded, as in the
				// other cell checks.
				string oldCMPValue = (string.IsNullOrWhiteSpace(oldCMPId) || oldCrewPersonalDetailEntity.CrewPool__ == null) ? null : oldCrewPersonalDetailEntity.CrewPool__.CplDescription;
				string newCMPValue = (string.IsNullOrWhiteSpace(newCMPId) || newCrewPersonalDetailEntity.CrewPool__ == null) ? null : newCrewPersonalDetailEntity.CrewPool__.CplDescription;

				crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
				string logDescriptionPrefix = GetLogDescriptionPrefix(eventType);
				crewDetailsChangeLogEntity.SetLogProperties(crewId, logDescriptionPrefix,
					oldCMPValue, newCMPValue, currentUserRoleIdentifier,
					EnumsHelper.GetKeyValue(CrewAuditLogEventType.CmpCellChanged), crewId);
				if (!string.IsNullOrWhiteSpace(user))
				{
					crewDetailsChangeLogEntity.SetLogCreatedBy(user);
				}
			}
			return crewDetailsChangeLogEntity;
		}

		/// <summary>
		/// Logs a change of CplIdRecruiter, taking the names from CrewPool___. Unlike most helpers
		/// it returns null instead of throwing when either record is null.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangeLogEntityForRecruitmentCellChanged(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// The null guards make this safe to call on its own with a missing record, and the
			// result is then simply null.
			if (oldCrewPersonalDetailEntity != null && newCrewPersonalDetailEntity != null &&
				oldCrewPersonalDetailEntity.CplIdRecruiter != newCrewPersonalDetailEntity.CplIdRecruiter)
			{
				string oldrecruiterId = oldCrewPersonalDetailEntity.CplIdRecruiter;
				string newrecruiterId = newCrewPersonalDetailEntity.CplIdRecruiter;

				string oldrecruiterValue = (string.IsNullOrWhiteSpace(oldrecruiterId) || oldCrewPersonalDetailEntity.CrewPool___ == null) ? null : oldCrewPersonalDetailEntity.CrewPool___.CplDescription;
				string newrecruiterValue = (string.IsNullOrWhiteSpace(newrecruiterId) || newCrewPersonalDetailEntity.CrewPool___ == null) ? null : newCrewPersonalDetailEntity.CrewPool___.CplDescription;

				crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
				string logDescriptionPrefix = GetLogDescriptionPrefix(eventType);
				crewDetailsChangeLogEntity.SetLogProperties(crewId, logDescriptionPrefix,
					oldrecruiterValue, newrecruiterValue, currentUserRoleIdentifier,
					EnumsHelper.GetKeyValue(CrewAuditLogEventType.RecruitmentCellChanged), crewId);
				if (!string.IsNullOrWhiteSpace(user))
				{
					crewDetailsChangeLogEntity.SetLogCreatedBy(user);
				}
			}
			return crewDetailsChangeLogEntity;
		}

		/// <summary>
		/// Logs a change of RnkId, storing CrewRank's RnkDescription per side. Either record being
		/// null returns null.
		/// </summary>
		public static CrewDetailsChangeLogEntity GetCrewChangeLogEntityForCrewRankChanged(CrewPersonalDetailEntity oldCrewPersonalDetailEntity, CrewPersonalDetailEntity newCrewPersonalDetailEntity, string crewId, string user, string currentUserRoleIdentifier, string eventType)
		{
			CrewDetailsChangeLogEntity crewDetailsChangeLogEntity = null;
			// Ordinal id comparison. Example: old "R1" and new "R2" with both ranks loaded log
			// their two RnkDescription values.
			if (oldCrewPersonalDetailEntity != null && newCrewPersonalDetailEntity != null &&
				oldCrewPersonalDetailEntity.RnkId != newCrewPersonalDetailEntity.RnkId)
			{
				string oldrankId = oldCrewPersonalDetailEntity.RnkId;
				string newrankId = newCrewPersonalDetailEntity.RnkId;

				string oldrankValue = (string.IsNullOrWhiteSpace(oldrankId) || oldCrewPersonalDetailEntity.CrewRank == null) ? null : oldCrewPersonalDetailEntity.CrewRank.RnkDescription;
				string newrankValue = (string.IsNullOrWhiteSpace(newrankId) || newCrewPersonalDetailEntity.CrewRank == null) ? null : newCrewPersonalDetailEntity.CrewRank.RnkDescription;

				crewDetailsChangeLogEntity = new CrewDetailsChangeLogEntity();
				string logDescriptionPrefix = GetLogDescriptionPrefix(eventType);
				crewDetailsChangeLogEntity.SetLogProperties(crewId, logDescriptionPrefix,
					oldrankValue, newrankValue, currentUserRoleIdentifier,
					EnumsHelper.GetKeyValue(CrewAuditLogEventType.CrewRankChanged), crewId);
				if (!string.IsNullOrWhiteSpace(user))
				{
					crewDetailsChangeLogEntity.SetLogCreatedBy(user);
				}
			}
			return crewDetailsChangeLogEntity;
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field drops the cached parent it pointed to, so the navigator
			// never shows an entity that no longer matches the key. Fields that are not foreign
			// keys go to the base class.
			switch ((CrewDetailsChangeLogFieldIndex)fieldIndex)
			{
				case CrewDetailsChangeLogFieldIndex.CleId:
					DesetupSyncCrewAuditLogEvent(true, false);
					break;
				case CrewDetailsChangeLogFieldIndex.CloUserRoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case CrewDetailsChangeLogFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Called by the framework with a member name. The three known names go through the
			// navigator setters, so the usual sync logic runs. Any other name goes to
			// OnSetRelatedEntityProperty.
			switch (propertyName)
			{
				case "CrewAuditLogEvent":
					this.CrewAuditLogEvent = (CrewAuditLogEventEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance version simply delegates to the static lookup, so both return the same
			// relations.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for unknown names. The PrefetchPath properties index [0]
			// into the result, so they depend on each known name adding exactly one relation.
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewAuditLogEvent":
					toReturn.Add(Relations.CrewAuditLogEventEntityUsingCleId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingCloUserRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity is one-way: the counter stays 0, so the null case depends
			// only on the base class.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Framework callback when a related entity is attached, routed to the matching
			// SetupSync method. Unknown field names are ignored.
			switch (fieldName)
			{
				case "CrewAuditLogEvent":
					SetupSyncCrewAuditLogEvent(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detach callback: passes signalRelatedEntity false because the framework is already
			// handling the other side, and resets the foreign-key fields.
			switch (fieldName)
			{
				case "CrewAuditLogEvent":
					DesetupSyncCrewAuditLogEvent(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on a change-log row, so this is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three parents this row points to, each included only when set. They are listed
			// so the framework can handle them as entities this one depends on.
			List<IEntity2> toReturn = new List<IEntity2>();
			if (_crewAuditLogEvent != null)
			{
				toReturn.Add(_crewAuditLogEvent);
			}
			if (_crewPersonalDetail != null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if (_role != null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The entity holds no child collections, so this list stays empty, and the queue
			// overrides below only call the base class.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the condition in the deserialization constructor. Otherwise reading and
			// writing the related entities would get out of step.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its references as null, so the deleted
				// row does not carry its parent graph with it.
				info.AddValue("_crewAuditLogEvent", (!this.MarkedForDeletion ? _crewAuditLogEvent : null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion ? _crewPersonalDetail : null));
				info.AddValue("_role", (!this.MarkedForDeletion ? _role : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created for each call, so the returned list is built
			// fresh.
			return new CrewDetailsChangeLogRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAuditLogEvent' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAuditLogEvent()
		{
			// Builds a filter that fetches the audit-log event whose CleId equals this row's
			// CleId. It uses the current field value, which may be null on a new entity.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAuditLogEventFields.CleId, null, ComparisonOperator.Equal, this.CleId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Role' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The role is matched on RoleIdentifier against this row's CloUserRoleIdentifier, not
			// on a field named after the role.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.CloUserRoleIdentifier));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory instance comes from the shared EntityFactoryCache2, not from a new
			// construction.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewDetailsChangeLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present. A parent that is not loaded appears with a null
			// value.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAuditLogEvent", _crewAuditLogEvent);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook sees
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty dictionary, so later additions to one field's
			// properties do not affect the others.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Eleven field names are registered. Among them, only CloCreatedBy and CloCreatedOn
			// match the suffixes that SetAuditFields looks for.
			_fieldsCustomProperties.Add("CleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloMatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloUserRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewAuditLogEvent</summary>
		private void DesetupSyncCrewAuditLogEvent(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the relation from the current parent,
			// optionally tells it to drop this row from its CrewDetailsChangeLogs side, and
			// optionally clears the CleId field.
			this.PerformDesetupSyncRelatedEntity(_crewAuditLogEvent, new PropertyChangedEventHandler(OnCrewAuditLogEventPropertyChanged), "CrewAuditLogEvent", StaticCrewDetailsChangeLogRelations.CrewAuditLogEventEntityUsingCleIdStatic, true, signalRelatedEntity, "CrewDetailsChangeLogs", resetFKFields, new int[] { (int)CrewDetailsChangeLogFieldIndex.CleId });
			// Cleared after the framework call, because PerformDesetupSyncRelatedEntity needs the
			// old reference to unhook it.
			_crewAuditLogEvent = null;
		}

		/// <summary> setups the sync logic for member _crewAuditLogEvent</summary>
		private void SetupSyncCrewAuditLogEvent(IEntityCore relatedEntity)
		{
			// Reference comparison. Setting the same parent again is a no-op, which avoids
			// unhooking and re-hooking it.
			if (_crewAuditLogEvent != relatedEntity)
			{
				// The old parent is detached first, with signalling and foreign-key reset, so this
				// row is never registered with two parents at once.
				DesetupSyncCrewAuditLogEvent(true, true);
				_crewAuditLogEvent = (CrewAuditLogEventEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewAuditLogEvent, new PropertyChangedEventHandler(OnCrewAuditLogEventPropertyChanged), "CrewAuditLogEvent", StaticCrewDetailsChangeLogRelations.CrewAuditLogEventEntityUsingCleIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnCrewAuditLogEventPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the parent triggers any action here. The handler exists only so the
			// sync setup has a delegate to attach.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same detach steps as for the audit-log event, but for the crew personal detail and
			// its CrwId field.
			this.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", StaticCrewDetailsChangeLogRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewDetailsChangeLogs", resetFKFields, new int[] { (int)CrewDetailsChangeLogFieldIndex.CrwId });
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if (_crewPersonalDetail != relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", StaticCrewDetailsChangeLogRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _role</summary>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same detach steps for the role, clearing CloUserRoleIdentifier when resetFKFields is
			// true.
			this.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", StaticCrewDetailsChangeLogRelations.RoleEntityUsingCloUserRoleIdentifierStatic, true, signalRelatedEntity, "CrewDetailsChangeLogs", resetFKFields, new int[] { (int)CrewDetailsChangeLogFieldIndex.CloUserRoleIdentifier });
			_role = null;
		}

		/// <summary> setups the sync logic for member _role</summary>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// As with the other parents, the old role is detached before the new one is stored and
			// hooked.
			if (_role != relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", StaticCrewDetailsChangeLogRelations.RoleEntityUsingCloUserRoleIdentifierStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields must exist before the validator and member initialisation run,
			// and OnInitialized comes last so overrides see a fully built entity.
			OnInitializing();
			// A caller-supplied field set takes priority. Otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewDetailsChangeLogRelations Relations
		{
			// Returns a new relations object on every access. Cache it locally when using it
			// often.
			get { return new CrewDetailsChangeLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAuditLogEvent' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAuditLogEvent
		{
			// Prefetch element for the many-to-one audit-log event. Its relation is the single
			// entry that GetRelationsForField returns for "CrewAuditLogEvent".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAuditLogEventEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAuditLogEvent")[0], (int)EntityType.CrewDetailsChangeLogEntity, (int)EntityType.CrewAuditLogEventEntity, 0, null, null, null, null, "CrewAuditLogEvent", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EntityType.CrewDetailsChangeLogEntity, (int)EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EntityType.CrewDetailsChangeLogEntity, (int)EntityType.RoleEntity, 0, null, null, null, null, "Role", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CleId property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.String CleId
		{
			// All scalar properties read and write the entity field by its
			// CrewDetailsChangeLogFieldIndex. Setting a foreign-key field this way can trigger
			// PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)CrewDetailsChangeLogFieldIndex.CleId, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CleId, value); }
		}

		/// <summary> The CloCreatedBy property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.String CloCreatedBy
		{
			get { return (System.String)GetValue((int)CrewDetailsChangeLogFieldIndex.CloCreatedBy, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CloCreatedBy, value); }
		}

		/// <summary> The CloCreatedOn property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.DateTime CloCreatedOn
		{
			// Set by SetLogCreatedBy in UTC, or by SetAuditFields with local DateTime.Now when
			// auditing is not bypassed.
			get { return (System.DateTime)GetValue((int)CrewDetailsChangeLogFieldIndex.CloCreatedOn, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CloCreatedOn, value); }
		}

		/// <summary> The CloDescription property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.String CloDescription
		{
			get { return (System.String)GetValue((int)CrewDetailsChangeLogFieldIndex.CloDescription, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CloDescription, value); }
		}

		/// <summary> The CloId property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.String CloId
		{
			get { return (System.String)GetValue((int)CrewDetailsChangeLogFieldIndex.CloId, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CloId, value); }
		}

		/// <summary> The CloMatchedId property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.String CloMatchedId
		{
			get { return (System.String)GetValue((int)CrewDetailsChangeLogFieldIndex.CloMatchedId, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CloMatchedId, value); }
		}

		/// <summary> The CloNewValue property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.String CloNewValue
		{
			get { return (System.String)GetValue((int)CrewDetailsChangeLogFieldIndex.CloNewValue, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CloNewValue, value); }
		}

		/// <summary> The CloOldValue property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.String CloOldValue
		{
			get { return (System.String)GetValue((int)CrewDetailsChangeLogFieldIndex.CloOldValue, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CloOldValue, value); }
		}

		/// <summary> The CloUserRoleIdentifier property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.String CloUserRoleIdentifier
		{
			get { return (System.String)GetValue((int)CrewDetailsChangeLogFieldIndex.CloUserRoleIdentifier, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CloUserRoleIdentifier, value); }
		}

		/// <summary> The CrwId property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewDetailsChangeLogFieldIndex.CrwId, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.CrwId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewDetailsChangeLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDetailsChangeLogFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewDetailsChangeLogFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAuditLogEventEntity'.</summary>
		[Browsable(false)]
		public virtual CrewAuditLogEventEntity CrewAuditLogEvent
		{
			// Navigator getters return the cached field and do not fetch lazily. The value is null
			// unless the parent was set, prefetched or deserialized.
			get { return _crewAuditLogEvent; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would touch the other side's collection while the graph is still being
				// rebuilt.
				if (this.IsDeserializing)
				{
					SetupSyncCrewAuditLogEvent(value);
				}
				else
				{
					// Outside deserialization, this setter keeps both sides in step, including
					// this row's place in the parent's CrewDetailsChangeLogs collection.
					SetSingleRelatedEntityNavigator(value, "CrewDetailsChangeLogs", "CrewAuditLogEvent", _crewAuditLogEvent, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity'.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDetailsChangeLogs", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity'.</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDetailsChangeLogs", "Role", _role, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.CrewDetailsChangeLogEntity; }
		}

		#endregion

		/// <summary>
		/// Only calls the base hook. It is the last step of InitClassEmpty.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised only when IsValidEntity actually changes value.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Holds the outcome of the latest ValidateThis call. Setting the same value again raises
		/// no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule: a non-empty message sets that field's error and raises a
		/// property change. The result also counts errors set elsewhere, such as through
		/// SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				// A rule returns null or empty for valid input, and any other text is used as the
				// error message for the field named by its key.
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Valid only when no field errors are recorded. Errors already present from earlier
			// calls also make the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fills the created/updated fields by name suffix, using the context user service taken
		/// from the service locator.
		/// </summary>
		private void SetAuditFields()
		{
			// Requires an IContextUserService registration. The lookup runs whenever auditing is
			// not bypassed.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created-by and created-on are set only for new entities. A user id of null
				// leaves CreatedBy unchanged, while CreatedOn is always set.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated-by and updated-on would be stamped on every save, but no field
				// registered for this entity ends with these suffixes.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set to true by SetLogCreatedBy. When true, OnBeforeEntitySave keeps the explicitly
		/// stamped creator and time.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline: base hook, then audit stamping unless bypassed, then validation, which
		/// may throw, then key generation for new rows. A failed validation throws before any key
		/// is assigned.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// The audit stamping happens before validation, so rules can see the stamped creator
			// fields.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// On failure, each field error goes on its own line in the exception message, and the
			// entity is attached to the exception.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Keys are generated only for new entities with exactly one primary-key field of type
			// string that is still null. A caller-supplied key is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// continues.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets callers flag an error on a field from outside the entity. ValidateThis then reports
		/// the entity as invalid until the error is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}

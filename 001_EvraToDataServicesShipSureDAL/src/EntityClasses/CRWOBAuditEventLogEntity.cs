///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBAuditEventLog'.<br/><br/></summary>
	[Serializable]
	public class CRWOBAuditEventLogEntity : CommonEntityBase
	{
		private CRWOBAccountDetailEntity _cRWOBAccountDetail;
		private CRWOBAccountHeaderEntity _cRWOBAccountHeader;
		private CRWOBAttributeLookupEntity _cRWOBAttributeLookup;
		private CRWOBAuditEventTypeEntity _cRWOBAuditEventType;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Sets the audit log properties.
		/// </summary>
		/// <param name="transactionId">The transaction id.</param>
		/// <param name="primaryKey">The primary key.</param>
		/// <param name="eventId">The event id.</param>
		/// <param name="description">The description.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		/// <param name="sourceId">The source id.</param>
		/// <param name="vesselId">The vessel identifier.</param>
		public void SetLogProperties(
			string transactionId,
			string primaryKey,
			string eventId,
			string description,
			string oldValue,
			string newValue,
			string sourceId,
			string vesselId)
		{
			this.ObaId = transactionId;
			this.OblPrimKey = primaryKey;
			this.ObtId = eventId;
			this.OblNewValue = newValue;
			this.OblOldValue = oldValue;
			// OblUpdatedOnUtc is stamped once here and is not refreshed on save. SetAuditFields
			// only touches fields ending in UpdatedOn, CreatedOn, UpdatedBy and CreatedBy.
			this.OblUpdatedOnUtc = DateTime.UtcNow;
			this.OblDescription = description;
			this.OblIdTable = sourceId;
			this.VesId = vesselId;
			var contextUserService =
				Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// The log fields are set before the service lookup, so a missing user service still
			// leaves a populated record, just without a role.
			if (contextUserService == null) { return; }
			var user = contextUserService.GetCurrentUser();
			// When there is no user or no roles, RoleIndetifier keeps its earlier value. The other
			// eight fields above have already been assigned by this point either way.
			if ((user != null) && (user.Roles != null) && (System.Linq.Enumerable.Any(user.Roles)))
			{
				// The primary role wins unless it is missing or its RoleId is blank or whitespace.
				// In that case the first listed role is used, even if that role's RoleId is itself
				// null.
				RoleIndetifier = (user.PrimaryRole == null) ||
								 String.IsNullOrWhiteSpace(user.PrimaryRole.RoleId)
					? user.Roles[0].RoleId
					: user.PrimaryRole.RoleId;
			}
		}

		static CRWOBAuditEventLogEntity()
		{ SetupCustomPropertyHashtables(); }
		/// <summary>
		/// No rules are added anywhere in this class, so unless rules are registered this
		/// dictionary is empty. In that case ValidateThis depends only on field errors set by other
		/// means.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public CRWOBAuditEventLogEntity()
			: base("CRWOBAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor which uses the passed in IEntityFields object. This constructor is used when an entity is already populated (e.g. used during fetches of entities)</summary>
		/// <param name="fields">IEntityFields to use for this entity, which will become the Fields property.</param>
		public CRWOBAuditEventLogEntity(IEntityFields2 fields)
			: base("CRWOBAuditEventLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBAuditEventLogEntity</param>
		public CRWOBAuditEventLogEntity(IValidator validator)
			: base("CRWOBAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="oblId">PK value for CRWOBAuditEventLog which data should be fetched into this CRWOBAuditEventLog object</param>
		public CRWOBAuditEventLogEntity(System.String oblId):base("CRWOBAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty, because that call replaces Fields and would
			// otherwise discard the value.
			this.OblId = oblId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="oblId">PK value for CRWOBAuditEventLog which data should be fetched into this CRWOBAuditEventLog object</param>
		/// <param name="validator">The custom validator object for this CRWOBAuditEventLogEntity</param>
		public CRWOBAuditEventLogEntity(System.String oblId, IValidator validator):base("CRWOBAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
			this.OblId = oblId;
		}
		
		/// <summary> Protected CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBAuditEventLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities were never written by GetObjectData, so
			// there is nothing to read back here.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Each restored related entity has its AfterSave handler reattached, because event
			// subscriptions are not carried through serialization.
			_cRWOBAccountDetail = (CRWOBAccountDetailEntity)info.GetValue("_cRWOBAccountDetail", typeof(CRWOBAccountDetailEntity));
			if(_cRWOBAccountDetail!=null)
			{
				_cRWOBAccountDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_cRWOBAccountHeader = (CRWOBAccountHeaderEntity)info.GetValue("_cRWOBAccountHeader", typeof(CRWOBAccountHeaderEntity));
			if(_cRWOBAccountHeader!=null)
			{
				_cRWOBAccountHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)info.GetValue("_cRWOBAttributeLookup", typeof(CRWOBAttributeLookupEntity));
			if(_cRWOBAttributeLookup!=null)
			{
				_cRWOBAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_cRWOBAuditEventType = (CRWOBAuditEventTypeEntity)info.GetValue("_cRWOBAuditEventType", typeof(CRWOBAuditEventTypeEntity));
			if(_cRWOBAuditEventType!=null)
			{
				_cRWOBAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			if(_vessel!=null)
			{
				_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// This runs after all related entities are restored, so the fixup sees the complete
			// graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without resetting
			// FK fields, so the new key value stays while the stale navigator is dropped.
			switch((CRWOBAuditEventLogFieldIndex)fieldIndex)
			{
				case CRWOBAuditEventLogFieldIndex.OahId:
					DesetupSyncCRWOBAccountHeader(true, false);
					break;
				case CRWOBAuditEventLogFieldIndex.ObaId:
					DesetupSyncCRWOBAccountDetail(true, false);
					break;
				case CRWOBAuditEventLogFieldIndex.OblIdTable:
					DesetupSyncCRWOBAttributeLookup(true, false);
					break;
				case CRWOBAuditEventLogFieldIndex.ObtId:
					DesetupSyncCRWOBAuditEventType(true, false);
					break;
				case CRWOBAuditEventLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CRWOBAccountDetail":
					this.CRWOBAccountDetail = (CRWOBAccountDetailEntity)entity;
					break;
				case "CRWOBAccountHeader":
					this.CRWOBAccountHeader = (CRWOBAccountHeaderEntity)entity;
					break;
				case "CRWOBAttributeLookup":
					this.CRWOBAttributeLookup = (CRWOBAttributeLookupEntity)entity;
					break;
				case "CRWOBAuditEventType":
					this.CRWOBAuditEventType = (CRWOBAuditEventTypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the passed in fieldName. This method is to be used to get the relations for fieldname which point towards another entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The PrefetchPath properties index
			// element 0, so they depend on each known name adding exactly one relation.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CRWOBAccountDetail":
					relations.Add(CRWOBAuditEventLogEntity.Relations.CRWOBAccountDetailEntityUsingObaId);
					break;
				case "CRWOBAccountHeader":
					relations.Add(CRWOBAuditEventLogEntity.Relations.CRWOBAccountHeaderEntityUsingOahId);
					break;
				case "CRWOBAttributeLookup":
					relations.Add(CRWOBAuditEventLogEntity.Relations.CRWOBAttributeLookupEntityUsingOblIdTable);
					break;
				case "CRWOBAuditEventType":
					relations.Add(CRWOBAuditEventLogEntity.Relations.CRWOBAuditEventTypeEntityUsingObtId);
					break;
				case "Vessel":
					relations.Add(CRWOBAuditEventLogEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var count = 0;
			switch(propertyName)
			{
				// The count is always zero, so both branches defer to the base class. A null
				// property name asks about all relations.
				case null:
					return (count > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}	
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method is always called from within a (re)sync loop. Do not reset flags in this method, as those will always be reset in the (re)sync loop code.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWOBAccountDetail":
					SetupSyncCRWOBAccountDetail(relatedEntity);
					break;
				case "CRWOBAccountHeader":
					SetupSyncCRWOBAccountHeader(relatedEntity);
					break;
				case "CRWOBAttributeLookup":
					SetupSyncCRWOBAttributeLookup(relatedEntity);
					break;
				case "CRWOBAuditEventType":
					SetupSyncCRWOBAuditEventType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the other side of the relationship (only works on single field refs)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CRWOBAccountDetail":
					DesetupSyncCRWOBAccountDetail(false, true);
					break;
				case "CRWOBAccountHeader":
					DesetupSyncCRWOBAccountHeader(false, true);
					break;
				case "CRWOBAttributeLookup":
					DesetupSyncCRWOBAttributeLookup(false, true);
					break;
				case "CRWOBAuditEventType":
					DesetupSyncCRWOBAuditEventType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities where the passed in entity has to be saved first because of referential constraints.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities where the have to be saved after the passed in entity because of referential constraints.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All five related entities are many-to-one parents of this log row. They are returned
			// here so the save order follows the framework's reading of this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cRWOBAccountDetail!=null)
			{
				toReturn.Add(_cRWOBAccountDetail);
			}
			if(_cRWOBAccountHeader!=null)
			{
				toReturn.Add(_cRWOBAccountHeader);
			}
			if(_cRWOBAttributeLookup!=null)
			{
				toReturn.Add(_cRWOBAttributeLookup);
			}
			if(_cRWOBAuditEventType!=null)
			{
				toReturn.Add(_cRWOBAuditEventType);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all MemberEntity instances which should be persisted after the graph for the current entity has been walked.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Writes the related entities of this entity to the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes without its related entities. After a
				// round trip, the deserialized copy has all five references null.
				info.AddValue("_cRWOBAccountDetail", (!this.MarkedForDeletion ? _cRWOBAccountDetail : null));
				info.AddValue("_cRWOBAccountHeader", (!this.MarkedForDeletion ? _cRWOBAccountHeader : null));
				info.AddValue("_cRWOBAttributeLookup", (!this.MarkedForDeletion ? _cRWOBAttributeLookup : null));
				info.AddValue("_cRWOBAuditEventType", (!this.MarkedForDeletion ? _cRWOBAuditEventType : null));
				info.AddValue("_vessel", (!this.MarkedForDeletion ? _vessel : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, which are of the type 'PK/FK'. This method is used for delete rules to validate if an object can be deleted.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWOBAuditEventLogRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAccountDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// These predicates compare against the FK value currently on this entity. A null value
			// builds a predicate that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountDetailFields.ObaId, null, ComparisonOperator.Equal, this.ObaId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAccountHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountHeaderFields.OahId, null, ComparisonOperator.Equal, this.OahId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The attribute lookup is matched on its OblId using this entity's OblIdTable, not on
			// OblId from this entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdTable));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAuditEventType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAuditEventTypeFields.ObtId, null, ComparisonOperator.Equal, this.ObtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static constructor runs this once per AppDomain. Every field gets an empty
			// dictionary so that lookups by field name always find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdTable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblPrimKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIndetifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _cRWOBAccountDetail</summary>
		private void DesetupSyncCRWOBAccountDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the framework call, because that call needs the
			// current reference to unsubscribe from it.
			this.PerformDesetupSyncRelatedEntity( _cRWOBAccountDetail, new PropertyChangedEventHandler( OnCRWOBAccountDetailPropertyChanged ), "CRWOBAccountDetail", StaticCRWOBAuditEventLogRelations.CRWOBAccountDetailEntityUsingObaIdStatic, true, signalRelatedEntity, "CRWOBAuditEventLogs", resetFKFields, new int[] { (int)CRWOBAuditEventLogFieldIndex.ObaId } );
			_cRWOBAccountDetail = null;
		}

		/// <summary> setups the sync logic for member _cRWOBAccountDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAccountDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early. Without this check, the Desetup
			// call below would unhook and null the very entity being set.
			if(_cRWOBAccountDetail==relatedEntity)
			{
				return;
			}		
			// The previous entity is unhooked, and its FK field reset, before the new one is
			// stored, so the property-changed handler is never subscribed to two entities at once.
			DesetupSyncCRWOBAccountDetail(true, true);
			_cRWOBAccountDetail = (CRWOBAccountDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _cRWOBAccountDetail, new PropertyChangedEventHandler( OnCRWOBAccountDetailPropertyChanged ), "CRWOBAccountDetail", StaticCRWOBAuditEventLogRelations.CRWOBAccountDetailEntityUsingObaIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events on the member entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCRWOBAccountDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _cRWOBAccountHeader</summary>
		private void DesetupSyncCRWOBAccountHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWOBAccountHeader, new PropertyChangedEventHandler( OnCRWOBAccountHeaderPropertyChanged ), "CRWOBAccountHeader", StaticCRWOBAuditEventLogRelations.CRWOBAccountHeaderEntityUsingOahIdStatic, true, signalRelatedEntity, "CRWOBAuditEventLogs", resetFKFields, new int[] { (int)CRWOBAuditEventLogFieldIndex.OahId } );
			_cRWOBAccountHeader = null;
		}

		/// <summary> setups the sync logic for member _cRWOBAccountHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAccountHeader(IEntityCore relatedEntity)
		{
			if(_cRWOBAccountHeader==relatedEntity)
			{
				return;
			}		
			DesetupSyncCRWOBAccountHeader(true, true);
			_cRWOBAccountHeader = (CRWOBAccountHeaderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _cRWOBAccountHeader, new PropertyChangedEventHandler( OnCRWOBAccountHeaderPropertyChanged ), "CRWOBAccountHeader", StaticCRWOBAuditEventLogRelations.CRWOBAccountHeaderEntityUsingOahIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events on the member entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCRWOBAccountHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _cRWOBAttributeLookup</summary>
		private void DesetupSyncCRWOBAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", StaticCRWOBAuditEventLogRelations.CRWOBAttributeLookupEntityUsingOblIdTableStatic, true, signalRelatedEntity, "CRWOBAuditEventLogs", resetFKFields, new int[] { (int)CRWOBAuditEventLogFieldIndex.OblIdTable } );
			_cRWOBAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAttributeLookup(IEntityCore relatedEntity)
		{
			if(_cRWOBAttributeLookup==relatedEntity)
			{
				return;
			}		
			DesetupSyncCRWOBAttributeLookup(true, true);
			_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", StaticCRWOBAuditEventLogRelations.CRWOBAttributeLookupEntityUsingOblIdTableStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events on the member entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCRWOBAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _cRWOBAuditEventType</summary>
		private void DesetupSyncCRWOBAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWOBAuditEventType, new PropertyChangedEventHandler( OnCRWOBAuditEventTypePropertyChanged ), "CRWOBAuditEventType", StaticCRWOBAuditEventLogRelations.CRWOBAuditEventTypeEntityUsingObtIdStatic, true, signalRelatedEntity, "CRWOBAuditEventLogs", resetFKFields, new int[] { (int)CRWOBAuditEventLogFieldIndex.ObtId } );
			_cRWOBAuditEventType = null;
		}

		/// <summary> setups the sync logic for member _cRWOBAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAuditEventType(IEntityCore relatedEntity)
		{
			if(_cRWOBAuditEventType==relatedEntity)
			{
				return;
			}		
			DesetupSyncCRWOBAuditEventType(true, true);
			_cRWOBAuditEventType = (CRWOBAuditEventTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _cRWOBAuditEventType, new PropertyChangedEventHandler( OnCRWOBAuditEventTypePropertyChanged ), "CRWOBAuditEventType", StaticCRWOBAuditEventLogRelations.CRWOBAuditEventTypeEntityUsingObtIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events on the member entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCRWOBAuditEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCRWOBAuditEventLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CRWOBAuditEventLogs", resetFKFields, new int[] { (int)CRWOBAuditEventLogFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}		
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCRWOBAuditEventLogRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events on the member entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBAuditEventLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// A supplied fields object comes from a fetch and is used as is. Without one, a fresh
			// empty field set makes this a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;


			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Gets the relations object with the related Entity Factory. A static instance is used.</summary>
		public static CRWOBAuditEventLogRelations Relations
		{
			// A new relations object is created on each access, so callers should not rely on
			// getting the same instance back.
			get	{ return new CRWOBAuditEventLogRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
	
		/// <summary>Returns a new PrefetchPathElement2 object, which contains all the information to prefetch the member CRWOBAccountDetail for this entity. Used e.g. in ORMQuery.Prefetch()</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAccountDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, 0, null, null, null, null, "CRWOBAccountDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		
		/// <summary>Returns a new PrefetchPathElement2 object, which contains all the information to prefetch the member CRWOBAccountHeader for this entity. Used e.g. in ORMQuery.Prefetch()</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountHeader { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAccountHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, 0, null, null, null, null, "CRWOBAccountHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		
		/// <summary>Returns a new PrefetchPathElement2 object, which contains all the information to prefetch the member CRWOBAttributeLookup for this entity. Used e.g. in ORMQuery.Prefetch()</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CRWOBAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		
		/// <summary>Returns a new PrefetchPathElement2 object, which contains all the information to prefetch the member CRWOBAuditEventType for this entity. Used e.g. in ORMQuery.Prefetch()</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAuditEventType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventTypeEntity, 0, null, null, null, null, "CRWOBAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		
		/// <summary>Returns a new PrefetchPathElement2 object, which contains all the information to prefetch the member Vessel for this entity. Used e.g. in ORMQuery.Prefetch()</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		
		/// <summary>This property returns a hashtable containing custom properties set on this type (not on its fields!). Read from Custom Properties in the Dataase Designer.
		/// This hashtable is also used to get the CachingBehavior from the native mapping, since developer don't have access to that. The key to use to retrieve the native mapping is:
		/// EntityCacheConstants.NativeCachingBehaviorKey</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>A Dictionary which contains all Key - Value pairs of custom properties set on the Fields of this Entity. Only the properties set on Fields which don't have a CustomProperty
		/// set on itself are contained in this collection. (These would otherwise be duplicates of the ones on Entity-level).</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType{get	{ return FieldsCustomProperties;}}

		/// <summary>A Dictionary which contains all Key - Value pairs of custom properties set on the Fields of this Entity and of the fields of the entity hierarchy for this Entity (when relevant).
		/// The first dictionary's keys are the entity names or field names the CustomProperties arrays are bound to. With an entity type as the Key, the CustomProperties of the entity
		/// type are returned as value. With a FieldIndex as the Key, the CustomProperties of the field are returned as value. With every other value as the Key, an empty Dictionary instance
		/// is returned as value.
		/// All values read from Custom Properties in the Database Designer.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		

		/// <summary>The OahId property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OahId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 0.</remarks>
		public virtual System.String OahId
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.OahId, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OahId, value);}
		}

		/// <summary>The ObaId property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."ObaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 0.</remarks>
		public virtual System.String ObaId
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.ObaId, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.ObaId, value);}
		}

		/// <summary>The OblCreatedBy property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 108, 0, 0.</remarks>
		public virtual System.String OblCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.OblCreatedBy, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblCreatedBy, value);}
		}

		/// <summary>The OblCreatedOn property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.</remarks>
		public virtual System.DateTime OblCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAuditEventLogFieldIndex.OblCreatedOn, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblCreatedOn, value);}
		}

		/// <summary>The OblDescription property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 1024, 0, 0.</remarks>
		public virtual System.String OblDescription
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.OblDescription, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblDescription, value);}
		}

		/// <summary>The OblId property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblId".<br/>Table field is the primary key field of the table.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 0.</remarks>
		public virtual System.String OblId
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.OblId, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblId, value);}
		}

		/// <summary>The OblIdTable property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblIdTable".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 0.</remarks>
		public virtual System.String OblIdTable
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.OblIdTable, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblIdTable, value);}
		}

		/// <summary>The OblNewValue property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblNewValue".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 8000, 0, 0.</remarks>
		public virtual System.String OblNewValue
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.OblNewValue, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblNewValue, value);}
		}

		/// <summary>The OblOldValue property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblOldValue".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 8000, 0, 0.</remarks>
		public virtual System.String OblOldValue
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.OblOldValue, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblOldValue, value);}
		}

		/// <summary>The OblPrimKey property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblPrimKey".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 0.</remarks>
		public virtual System.String OblPrimKey
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.OblPrimKey, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblPrimKey, value);}
		}

		/// <summary>The OblUpdatedBy property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 108, 0, 0.</remarks>
		public virtual System.String OblUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.OblUpdatedBy, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblUpdatedBy, value);}
		}

		/// <summary>The OblUpdatedOn property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.</remarks>
		public virtual System.DateTime OblUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAuditEventLogFieldIndex.OblUpdatedOn, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblUpdatedOn, value);}
		}

		/// <summary>The OblUpdatedOnUtc property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."OblUpdatedOnUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.</remarks>
		public virtual System.DateTime OblUpdatedOnUtc
		{
			get { return (System.DateTime)GetValue((int)CRWOBAuditEventLogFieldIndex.OblUpdatedOnUtc, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.OblUpdatedOnUtc, value);}
		}

		/// <summary>The ObtId property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."ObtId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 0.</remarks>
		public virtual System.String ObtId
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.ObtId, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.ObtId, value);}
		}

		/// <summary>The RoleIndetifier property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."RoleIndetifier".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.</remarks>
		public virtual System.String RoleIndetifier
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.RoleIndetifier, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.RoleIndetifier, value);}
		}

		/// <summary>The Rowguid property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBAuditEventLogFieldIndex.Rowguid, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.Rowguid, value);}
		}

		/// <summary>The VesId property of the Entity CRWOBAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAuditEventLog"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 0.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CRWOBAuditEventLogFieldIndex.VesId, true);}
			set	{ SetValue((int)CRWOBAuditEventLogFieldIndex.VesId, value);}
		}


		/// <summary>Gets / sets related entity of type 'CRWOBAccountDetailEntity' which has to be handled as an atomic unit. So saved when this object is saved and if it's not a new Entity it will be refetched if the PK of this object has been changed. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAccountDetailEntity CRWOBAccountDetail
		{
			get { return _cRWOBAccountDetail; }
			// While deserializing, the navigator is wired directly, without signalling the other
			// side, since that side is being restored in the same pass.
			set { if(this.IsDeserializing) { SetupSyncCRWOBAccountDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAuditEventLogs", "CRWOBAccountDetail", _cRWOBAccountDetail, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAccountHeaderEntity' which has to be handled as an atomic unit. So saved when this object is saved and if it's not a new Entity it will be refetched if the PK of this object has been changed. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAccountHeaderEntity CRWOBAccountHeader
		{
			get { return _cRWOBAccountHeader; }
			set { if(this.IsDeserializing) { SetupSyncCRWOBAccountHeader(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAuditEventLogs", "CRWOBAccountHeader", _cRWOBAccountHeader, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has to be handled as an atomic unit. So saved when this object is saved and if it's not a new Entity it will be refetched if the PK of this object has been changed. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CRWOBAttributeLookup
		{
			get { return _cRWOBAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncCRWOBAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAuditEventLogs", "CRWOBAttributeLookup", _cRWOBAttributeLookup, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAuditEventTypeEntity' which has to be handled as an atomic unit. So saved when this object is saved and if it's not a new Entity it will be refetched if the PK of this object has been changed. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAuditEventTypeEntity CRWOBAuditEventType
		{
			get { return _cRWOBAuditEventType; }
			set { if(this.IsDeserializing) { SetupSyncCRWOBAuditEventType(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAuditEventLogs", "CRWOBAuditEventType", _cRWOBAuditEventType, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be handled as an atomic unit. So saved when this object is saved and if it's not a new Entity it will be refetched if the PK of this object has been changed. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAuditEventLogs", "Vessel", _vessel, true); } }
		}





		/// <summary>Returns the value of the LLBLGeneratedIsInHierarchyOfTypeInt property. This value contains 
		/// 1 bit set for every entity type this entity instance is (or inherits from, when it is a subtype) </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns the value of the inheritance hierarchy flags. This value contains 
		/// 1 bit set for every inherited type this entity instance inherits from (excluding itself)</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the LLBLGenProEntityName property.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity; } }

		/// <summary>For this entity it creates a new factory instance. Is used in the Relations and GetRelation code</summary>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory));}

		/// <summary>Adds the member entity collections queues this instance uses to the collection passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) { base.AddToMemberEntityCollectionsQueue(collectionsQueue);}

		/// <summary>Gets the member entity collections queue data this instance uses from the queue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) { base.GetFromMemberEntityCollectionsQueue(collectionsQueue);}
		/// <summary>Determines whether this entity has populated member entity collections. This can be used from Framework code to ascertain if an entity
		/// has been prefetched with associated entities. Returns true if entity has populated member entity collections otherwise false</summary>
		protected override bool HasPopulatedMemberEntityCollections(){ return false ||base.HasPopulatedMemberEntityCollections(); } 

		/// <summary>Creates the member entity collections queue data we have to read from this instance.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) {base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);}

		/// <summary>Gets a dictionary of all related entities already fetched into member variables of this Entity, but which are not directly
		/// accessible. The member methods of this entity are therefore excluded from returning an entity.
		/// Keys are member variable names and values are entity references.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CRWOBAccountDetail", (IEntity2)_cRWOBAccountDetail);
			toReturn.Add("CRWOBAccountHeader", (IEntity2)_cRWOBAccountHeader);
			toReturn.Add("CRWOBAttributeLookup", (IEntity2)_cRWOBAttributeLookup);
			toReturn.Add("CRWOBAuditEventType", (IEntity2)_cRWOBAuditEventType);
			toReturn.Add("Vessel", (IEntity2)_vessel);
			return toReturn;
		}
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Included code
		#region IsValid & ValidateThis
	    private bool _isValid;

		/// <summary>
		/// Occurs when the validity of the model changes by one of its entities.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Returns the validity of the current entity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change of validity, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the current entity and adds ValidationResults to the Error Collection when not valid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				// Every rule runs, even after one fails, so all field errors are collected in a
				// single pass. A rule that returns null or an empty string counts as passed.
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is read from all recorded field errors, not only the ones from this run. An
			// error set earlier through SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null ||
							DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion
		#endregion

		private void SetAuditFields()
        {
            IContextUserService service =
                Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                    .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (string field in Fields.GetFieldNames())
            {
                // Created fields are stamped only on the first insert. The updated fields below
                // are stamped on every save, including the insert.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // GetCurrentUser is called again for each matching field. A null service
                        // throws here. A missing current user or a user whose UserId is null
                        // leaves the existing value in place rather than clearing it.
                        if (service.GetCurrentUser() != null && service.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                    }
                    // EndsWith matches by suffix, so CreatedOn matches only OblCreatedOn.
                    // UpdatedOn does not match OblUpdatedOnUtc, so that field keeps whatever
                    // SetLogProperties or the caller put there.
                    if (field.EndsWith("CreatedOn"))
                    {
                        // This uses local time, while SetLogProperties stamps OblUpdatedOnUtc with
                        // DateTime.UtcNow. The two timestamps on a single record can differ by the
                        // server's UTC offset.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (service.GetCurrentUser() != null && service.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [by pass automatic auditing].
        /// </summary>
        /// <value>
        /// <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
        /// </value>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException"></exception>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing leaves the created and updated fields exactly as the
            // caller set them. Nothing else in the save path fills them.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // Validation runs after the audit fields are filled, so rules that read OblCreatedBy,
            // OblCreatedOn, OblUpdatedBy or OblUpdatedOn see the values about to be saved. Any
            // failure throws, and the save stops before a primary key is generated.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
                    {
                        // Each error goes on its own line after the fixed message. With no
                        // recorded errors, the message ends after the header and a single newline.
                        errors.Append(Environment.NewLine);
                        errors.Append(pair.Value);
                    }
                // ValidateThis can return false only when DataErrorInfoErrorsPerField is non-null
                // and non-empty, so this exception always carries at least one field error.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errors.ToString(), this);
            }
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator IPrimaryKeyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                    .GetInstance
                                    <EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // A new key is generated only when all four checks hold: the entity is
                            // new, it has exactly one primary key field, that field is a string,
                            // and its value is still null. A composite key, a non-string key or a
                            // caller-assigned OblId is left untouched. The key generator decides
                            // through IsEvraToStandardIdentifier whether this entity takes a
                            // generated key at all.
                            if (IPrimaryKeyGenerator.IsEvraToStandardIdentifier((this)))
                            {
                                string id = IPrimaryKeyGenerator.GeneratePrimaryKey((this));
                                PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }

	    /// <summary>
	    /// Sets the error and notifies the model that the value has changed.
	    /// </summary>
	    /// <param name="fieldname">The fieldname.</param>
	    /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname,string result)
        {
            // The change notification makes bound views pick up the new error. Because the error
            // is kept, the next ValidateThis reports the entity as invalid.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }





        #region Custom Entity Code

		/// <summary>
		/// Class which is used to easily get the name of a member while having minimal (no) hardcoded strings in code. Use this class to specify member names in e.g. PropertyChanged handlers
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CRWOBAccountDetail</summary>
			public static readonly string CRWOBAccountDetail = "CRWOBAccountDetail";
			/// <summary>Member name CRWOBAccountHeader</summary>
			public static readonly string CRWOBAccountHeader = "CRWOBAccountHeader";
			/// <summary>Member name CRWOBAttributeLookup</summary>
			public static readonly string CRWOBAttributeLookup = "CRWOBAttributeLookup";
			/// <summary>Member name CRWOBAuditEventType</summary>
			public static readonly string CRWOBAuditEventType = "CRWOBAuditEventType";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		#endregion

		
	}
}

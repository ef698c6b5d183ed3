using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MasterChartAuditEventLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class MasterChartAuditEventLogEntity : CommonEntityBase
	{
		private ChartMasterHeaderEntity _chartMasterHeader;
		private MasterChartAuditEventTypeEntity _masterChartAuditEventType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Fills the log entry from the current user and the arguments. If the service locator
		/// yields no user service or no current user, the updater and role fields stay as they
		/// were, while the chart, event type and UTC timestamp are set regardless. Role is taken
		/// only when the user has at least one role.
		/// </summary>
		public void SetLogProperties (string cmhId, string eventMessage, string eventType)
			{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (contextUserService != null)
				{
				var currentUser = contextUserService.GetCurrentUser();
				if (currentUser != null)
					{
					this.MulUpdatedBy = currentUser.UserId;
					if (currentUser.Roles != null && currentUser.Roles.Any())
						{
						// Prefers the primary role's id and falls back to the first listed role
						// when the primary role has no id. PrimaryRole itself is dereferenced
						// without a null check, so a user with roles but no primary role object
						// throws here.
						this.RoleIdentifier = currentUser.PrimaryRole.RoleId == null
																  ? currentUser.Roles[0].RoleId
																  : currentUser.PrimaryRole.RoleId;
						}
					}
				}

			// A null, empty or whitespace-only message leaves MulEvent unchanged rather than
			// clearing it.
			if (!string.IsNullOrWhiteSpace(eventMessage))
				{
				// Messages longer than 250 characters are cut to their first 250; a 300-character
				// message keeps characters 0 to 249 and the rest is dropped silently.
				this.MulEvent = eventMessage.Length > 250 ? eventMessage.Substring(0, 250) : eventMessage;
				}
			this.CmhId = cmhId;
			// Only the UTC update field is stamped here; MulUpdatedOn and the created fields are
			// filled on save by SetAuditFields unless ByPassAutoAuditing is set.
			this.MulUpdatedOnUtc = DateTime.UtcNow;
			this.CmeId = eventType;
			}


		/// <summary>
		/// Initializes the <see cref="MasterChartAuditEventLogEntity"/> class.
		/// </summary>
		static MasterChartAuditEventLogEntity()
		{
			SetupCustomPropertyHashtables();
		}


		#region ValidationRules
		/// <summary>
		/// Keyed by field name; each rule returns an error text, or null or empty when the field is
		/// valid. Nothing in this class adds rules, so ValidateThis only reflects errors already
		/// recorded on the entity.
		/// </summary>
		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MasterChartAuditEventLogRelations Relations
		{
			get	{ return new MasterChartAuditEventLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Returns null/Nothing if not available.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The fields custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The <see cref="ChartMasterHeaderEntity"/> which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartMasterHeader
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ChartMasterHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartMasterHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MasterChartAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterHeaderEntity, 0, null, null, null, null, "ChartMasterHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The <see cref="MasterChartAuditEventTypeEntity"/> which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMasterChartAuditEventType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(MasterChartAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("MasterChartAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MasterChartAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MasterChartAuditEventTypeEntity, 0, null, null, null, null, "MasterChartAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MulCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MulCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MulEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MulId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MulUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MulUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MulUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Class Property Declarations

		/// <summary> The numeric value of the entity's EntityType.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue  { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MasterChartAuditEventLogEntity; } }

		/// <summary> Determines whether the entity is an Subtype or has subtypes. </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		#endregion


		#region Constructors/Destructors
		/// <summary> Default constructor.</summary>
		public MasterChartAuditEventLogEntity() : base("MasterChartAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Constructor which takes the fields object to use.</summary>
		/// <param name="fields">Fields object to use.</param>
		public MasterChartAuditEventLogEntity(IEntityFields2 fields) : base("MasterChartAuditEventLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Constructor which takes the validator to use.</summary>
		/// <param name="validator">The validator object for this MasterChartAuditEventLogEntity</param>
		public MasterChartAuditEventLogEntity(IValidator validator) : base("MasterChartAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Constructor which takes the fields to fetch and the primary key value.</summary>
		/// <param name="mulId">PK value for MasterChartAuditEventLog which data should be fetched into this MasterChartAuditEventLog object</param>
		public MasterChartAuditEventLogEntity(System.String mulId) : base("MasterChartAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
			this.MulId = mulId;
		}

		/// <summary> Constructor which takes the fields to fetch, the primary key value and the validator.</summary>
		/// <param name="mulId">PK value for MasterChartAuditEventLog which data should be fetched into this MasterChartAuditEventLog object</param>
		/// <param name="validator">The custom validator object for this MasterChartAuditEventLogEntity</param>
		public MasterChartAuditEventLogEntity(System.String mulId, IValidator validator) : base("MasterChartAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
			this.MulId = mulId;
		}
		#endregion


		#region Protected/private Constructors

		/// <summary> Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MasterChartAuditEventLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rules
			// dictionary is recreated here to keep ValidateThis from failing on a null collection.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so nothing is
			// read back here; both sides must agree on the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_chartMasterHeader = (ChartMasterHeaderEntity)info.GetValue("_chartMasterHeader", typeof(ChartMasterHeaderEntity));
				if(_chartMasterHeader!=null)
				{
					// Re-attaches the save handler that the original graph had, so saving a
					// related entity still notifies this one after the round trip.
					_chartMasterHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_masterChartAuditEventType = (MasterChartAuditEventTypeEntity)info.GetValue("_masterChartAuditEventType", typeof(MasterChartAuditEventTypeEntity));
				if(_masterChartAuditEventType!=null)
				{
					_masterChartAuditEventType.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup the dependency injection after a deserialization
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the in-memory related entity, because it no
			// longer matches the new key. The FK fields themselves are not reset here (second
			// argument false), since the caller just set them.
			switch((MasterChartAuditEventLogFieldIndex)fieldIndex)
			{
				case MasterChartAuditEventLogFieldIndex.CmeId:
					DesetupSyncMasterChartAuditEventType(true, false);
					break;
				case MasterChartAuditEventLogFieldIndex.CmhId:
					DesetupSyncChartMasterHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ChartMasterHeader":
					this.ChartMasterHeader = (ChartMasterHeaderEntity)entity;
					break;
				case "MasterChartAuditEventType":
					this.MasterChartAuditEventType = (MasterChartAuditEventTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field of which the relations are required.</param>
		/// <returns>Null, if no relations are available for the fieldname specified, otherwise a valid RelationCollection instance.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field of which the relations are required.</param>
		/// <returns>Null, if no relations are available for the fieldname specified, otherwise a valid RelationCollection instance.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ChartMasterHeader":
					toReturn.Add(MasterChartAuditEventLogEntity.Relations.ChartMasterHeaderEntityUsingCmhId);
					break;
				case "MasterChartAuditEventType":
					toReturn.Add(MasterChartAuditEventLogEntity.Relations.MasterChartAuditEventTypeEntityUsingCmeId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it

		/// will check if the entity has any one-way relation set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared for this entity, so the answer comes entirely from
			// the base class.
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of the relation to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ChartMasterHeader":
					SetupSyncChartMasterHeader(relatedEntity);
					break;
				case "MasterChartAuditEventType":
					SetupSyncMasterChartAuditEventType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field of the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ChartMasterHeader":
					// Unsetting the relation also resets the matching FK field (resetFKFields
					// true), unlike the desync triggered by an FK change.
					DesetupSyncChartMasterHeader(false, true);
					break;
				case "MasterChartAuditEventType":
					DesetupSyncMasterChartAuditEventType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities related to this Entity through 1:n relations currently in memory.</summary>
		/// <returns>List of all entities related to this Entity through 1:n relations, based on the data currently in memory.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities related to this Entity (n:1,1:1) currently in memory.</summary>
		/// <returns>List of all entities related to this Entity through m:1 and 1:1 relations, based on the data currently in memory</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_chartMasterHeader!=null)
			{
				toReturn.Add(_chartMasterHeader);
			}
			if(_masterChartAuditEventType!=null)
			{
				toReturn.Add(_masterChartAuditEventType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections with member entities of this entity currently in memory.</summary>
		/// <returns>List of all EntityCollections related to this entity, based on the data currently in memory</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization routines
		/// <summary> GetObjectData override so child objects can be properly serialized</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialize the related entities directly, if the graph is small, otherwise the FetchParts which are already serialized.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Entities marked for deletion drop their related references so the deleted state
				// is not carried with a related graph.
				info.AddValue("_chartMasterHeader", (!this.MarkedForDeletion?_chartMasterHeader:null));
				info.AddValue("_masterChartAuditEventType", (!this.MarkedForDeletion?_masterChartAuditEventType:null));

				// Serialize related entities fields, but only those which are already in memory. 
				// Remove entities first. When the collections is serialized as is, it will be empty 
				base.GetObjectData(info, context);
			}
			else
			{
				// Specialized serialization.
				base.GetObjectData(info, context);				
			}
		}
		#endregion
		
		/// <summary> Returns the IRelationCollection with all the 1:1 and m:1 relations of this entity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MasterChartAuditEventLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ChartMasterHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartMasterHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches the header by this entity's CmhId; a null CmhId gives a predicate that
			// compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartMasterHeaderFields.CmhId, null, ComparisonOperator.Equal, this.CmhId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MasterChartAuditEventType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMasterChartAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MasterChartAuditEventTypeFields.CmeId, null, ComparisonOperator.Equal, this.CmeId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MasterChartAuditEventLogEntityFactory));
		}

		/// <summary> Gets the collections which are member of this entity and has to be serialized.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the collections which are member of this entity and has to be serialized.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity instance has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collection queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ChartMasterHeader", _chartMasterHeader);
			toReturn.Add("MasterChartAuditEventType", _masterChartAuditEventType);
			return toReturn;
		}


		private void InitClassMembers()
		{
				PerformDependencyInjection();

				OnInitClassMembersComplete();
		}

		/// <summary> Desets the related entity of type 'ChartMasterHeader' from this entity and makes sure the entity reference is cleared</summary>
		/// <param name="signalRelatedEntity">signal the related entity, if the reference was set and changed</param>
		/// <param name="resetFKFields">determines wheter to also reset the fk fields</param>
		private void DesetupSyncChartMasterHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unregisters the property change handler and, if asked, tells the header to remove
			// this entity from its MasterChartAuditEventLogs collection, then clears the
			// reference.
			this.PerformDesetupSyncRelatedEntity(_chartMasterHeader, new PropertyChangedEventHandler(OnChartMasterHeaderPropertyChanged), "ChartMasterHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMasterChartAuditEventLogRelations.ChartMasterHeaderEntityUsingCmhIdStatic, true, signalRelatedEntity, "MasterChartAuditEventLogs", resetFKFields, new int[] { (int)MasterChartAuditEventLogFieldIndex.CmhId } );
			_chartMasterHeader = null;
		}

		/// <summary> setups the sync logic for member _chartMasterHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartMasterHeader(IEntityCore relatedEntity)
		{
			// Reference comparison; assigning the same instance again is a no-op, so handlers are
			// never attached twice.
			if(_chartMasterHeader!=relatedEntity)
			{
				// The old header is detached first, with its FK field reset, before the new one is
				// linked, so at most one header is tracked at a time.
				DesetupSyncChartMasterHeader(true, true);
				_chartMasterHeader = (ChartMasterHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_chartMasterHeader, new PropertyChangedEventHandler(OnChartMasterHeaderPropertyChanged), "ChartMasterHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMasterChartAuditEventLogRelations.ChartMasterHeaderEntityUsingCmhIdStatic, true, new string[] { } );
			}
		}

		/// <summary> Handles property change notifications which were broadcasted by a EntityPropertyDescriptor of referenced entity _chartMasterHeader</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnChartMasterHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}

		/// <summary> Desets the related entity of type 'MasterChartAuditEventType' from this entity and makes sure the entity reference is cleared</summary>
		/// <param name="signalRelatedEntity">signal the related entity, if the reference was set and changed</param>
		/// <param name="resetFKFields">determines wheter to also reset the fk fields</param>
		private void DesetupSyncMasterChartAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_masterChartAuditEventType, new PropertyChangedEventHandler(OnMasterChartAuditEventTypePropertyChanged), "MasterChartAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMasterChartAuditEventLogRelations.MasterChartAuditEventTypeEntityUsingCmeIdStatic, true, signalRelatedEntity, "MasterChartAuditEventLogs", resetFKFields, new int[] { (int)MasterChartAuditEventLogFieldIndex.CmeId } );
			_masterChartAuditEventType = null;
		}

		/// <summary> setups the sync logic for member _masterChartAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMasterChartAuditEventType(IEntityCore relatedEntity)
		{
			if(_masterChartAuditEventType!=relatedEntity)
			{
				DesetupSyncMasterChartAuditEventType(true, true);
				_masterChartAuditEventType = (MasterChartAuditEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_masterChartAuditEventType, new PropertyChangedEventHandler(OnMasterChartAuditEventTypePropertyChanged), "MasterChartAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMasterChartAuditEventLogRelations.MasterChartAuditEventTypeEntityUsingCmeIdStatic, true, new string[] { } );
			}
		}

		/// <summary> Handles property change notifications which were broadcasted by a EntityPropertyDescriptor of referenced entity _masterChartAuditEventType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnMasterChartAuditEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MasterChartAuditEventLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; only when none is given are fresh fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}




		#region Custom Attributes




		public virtual System.String CmeId
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventLogFieldIndex.CmeId, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.CmeId, value);}
		}
		public virtual System.String CmhId
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventLogFieldIndex.CmhId, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.CmhId, value);}
		}
		public virtual System.String MulCreatedBy
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventLogFieldIndex.MulCreatedBy, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.MulCreatedBy, value);}
		}
		public virtual System.DateTime MulCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MasterChartAuditEventLogFieldIndex.MulCreatedOn, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.MulCreatedOn, value);}
		}
		public virtual System.String MulEvent
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventLogFieldIndex.MulEvent, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.MulEvent, value);}
		}
		public virtual System.String MulId
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventLogFieldIndex.MulId, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.MulId, value);}
		}
		public virtual System.String MulUpdatedBy
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventLogFieldIndex.MulUpdatedBy, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.MulUpdatedBy, value);}
		}
		public virtual System.DateTime MulUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MasterChartAuditEventLogFieldIndex.MulUpdatedOn, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.MulUpdatedOn, value);}
		}
		public virtual System.Nullable<System.DateTime> MulUpdatedOnUtc
		{
			// Unlike the other fields this one is read without the default-value substitution, so
			// an unset value comes back as null instead of a default date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)MasterChartAuditEventLogFieldIndex.MulUpdatedOnUtc, false); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.MulUpdatedOnUtc, value);}
		}
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.RoleIdentifier, value);}
		}
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MasterChartAuditEventLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MasterChartAuditEventLogFieldIndex.Rowguid, value);}
		}




		/// <summary> Gets / sets related entity of type 'ChartMasterHeaderEntity' which is related to this entity.</summary>
		[Browsable(false)]
		public virtual ChartMasterHeaderEntity ChartMasterHeader
		{
			get
			{
				return _chartMasterHeader;
			}
			set
			{
				// During deserialization the link is restored directly, without the navigator
				// logic that would also update the header's collection.
				if(IsDeserializing)
				{
					SetupSyncChartMasterHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MasterChartAuditEventLogs", "ChartMasterHeader", _chartMasterHeader, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MasterChartAuditEventTypeEntity' which is related to this entity.</summary>
		[Browsable(false)]
		public virtual MasterChartAuditEventTypeEntity MasterChartAuditEventType
		{
			get
			{
				return _masterChartAuditEventType;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncMasterChartAuditEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MasterChartAuditEventLogs", "MasterChartAuditEventType", _masterChartAuditEventType, true);
				}
			}
		}







		#endregion

		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		public event EventHandler ValidationChanged;

		public Boolean IsValidEntity
		{
			get { return _isValid; }
			set
				{
				// The event is raised only on an actual change of the flag, so repeated
				// validations with the same outcome stay silent.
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
		/// This method may be utilized to force validation for the entity.  Validation
		/// is also performed on save.
		/// </summary>
		/// <returns></returns>
		public Boolean ValidateThis()
			{
			// Validate the data
			foreach (var validationDelegate in _validationRules)
				{
				var result = validationDelegate.Value();
				if (!String.IsNullOrEmpty(result))
					{
					SetEntityFieldError(validationDelegate.Key, result, false);
					OnPropertyChanged(validationDelegate.Key);
					}
				}
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
			}

		/// <summary>
		/// Automatically set createdby, createdon, updatedby and updatedon fields
		/// </summary>
		private void SetAuditFields()
			{
			// The user service is used without a null check here, so a missing service throws
			// during save; a missing current user leaves the By fields unchanged.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
				{
				if (IsNew)
					{
					if (fieldName.EndsWith("CreatedBy"))
						{
						// A null user id leaves the existing value in place instead of overwriting
						// it with null.
						if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					if (fieldName.EndsWith("CreatedOn"))
						{
						Fields[fieldName].CurrentValue = DateTime.Now;
						}
					}
				if (fieldName.EndsWith("UpdatedBy"))
					{
					if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				if (fieldName.EndsWith("UpdatedOn"))
					{
					Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
			}


		/// <summary>
		/// Boolean flag set to true to skip the automatic setting of the audit fields on save.
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Override OnBeforeEntitySave for applying audit fields, forcing validation and auto generating primary keys.
		/// </summary>
		protected override void OnBeforeEntitySave()
			{
			// Order matters: audit fields are filled before validation so rules see the final
			// values, and the key is generated only after validation passes.
			base.OnBeforeEntitySave();

			//apply audit fields for Created,Updated,etc based on the current user

			if (!ByPassAutoAuditing)
				SetAuditFields();

			//Check here for errors and throw a custom exception if they exist.  This cannot be performed
			//in the data access on update because of an oversight in the way LLBLGen Pro works

			// Validate Data
			if (!ValidateThis())
				{
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					{
					foreach (var message in DataErrorInfoErrorsPerField)
						{
						sb.Append(Environment.NewLine);
						sb.Append(message.Value);
						}
					}
				// Every field error collected so far is listed on its own line in the exception
				// message, and the save is aborted.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
				}


			//Generate primary key values where applicable
			if (IsNew)
				{
				// A key is generated only for a new entity with a single string primary key that
				// is still null; a MulId supplied through the constructor is kept as given.
				if (PrimaryKeyFields.Count == 1)
					{
					if (PrimaryKeyFields[0].DataType == typeof(String))
						{
						if (PrimaryKeyFields[0].CurrentValue == null )
							{
							var ipkg = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; when it does not, the key stays null and is left for the
							// database or caller to supply.
							if (ipkg.IsEvraToStandardIdentifier(this))
							{
								var pk = ipkg.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
							}
						}
					}
				}
			}

		/// <summary>
		/// This method will add the passed in string to the specified Entity field's error collection.
		/// When validating you cannot throw an exception, therefore we must do it this way.
		/// </summary>
		/// <param name="fieldname">Name of the field to add the passed in string to.</param>
		/// <param name="result">Error message to be added to the field's error string.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
			{
			// Used by callers validating related data, since a validation step records errors
			// instead of throwing. The error is added without replacing earlier text, and the
			// property change notification lets bound UIs refresh that field.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
			}

		/// <summary>
		/// Provided to facilitate sorting, searches, etc. on the related entity member names
		/// </summary>
		public static class MemberNames
			{
			/// <summary>
			/// Returns the member name as a string
			/// </summary>
			public static readonly string ChartMasterHeader = "ChartMasterHeader";
			/// <summary>
			/// Returns the member name as a string
			/// </summary>
			public static readonly string MasterChartAuditEventType = "MasterChartAuditEventType";
			}
		//__LLBLGENPRO_USER_CODE_REGION_END
	}
}

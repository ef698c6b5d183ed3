using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPolicyMgmtTypeMapping'.<br/><br/></summary>
	[Serializable]
	public class CrewPolicyMgmtTypeMappingEntity : CommonEntityBase
	{
		private CrewPolicyHeaderEntity _crewPolicyHeader;

		private static Dictionary<string, string> _customProperties;

		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;
		/// <summary>
		/// Static constructor: the per-type custom-property tables are built once, before any
		/// instance or static accessor can read them.
		/// </summary>
		static CrewPolicyMgmtTypeMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region validations
		/// <summary>
		/// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is stamped, not only the Ctm-prefixed ones. Created stamps are written only
		/// while the entity is new; updated stamps are written on every save, so a new row gets
		/// equal created and updated times.
		/// </summary>
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fname.EndsWith("CreatedBy"))
					{
						// When the current user has no id the user fields keep their previous
						// value; on a new entity that leaves them unset even though the columns
						// are not nullable.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fname.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC; the DateTime(23,3) column
						// keeps millisecond precision.
						Fields[fname].CurrentValue = DateTime.Now;
					}
				}
				if (fname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fname.EndsWith("UpdatedOn"))
				{
					Fields[fname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Entity Code
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyMgmtTypeMappingEntity"/> class.</summary>
		public CrewPolicyMgmtTypeMappingEntity():base("CrewPolicyMgmtTypeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyMgmtTypeMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPolicyMgmtTypeMappingEntity(IEntityFields2 fields):base("CrewPolicyMgmtTypeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyMgmtTypeMappingEntity"/> class using a custom validator object.</summary>
		/// <param name="validator">Validator object to use for this entity.</param>
		public CrewPolicyMgmtTypeMappingEntity(IValidator validator):base("CrewPolicyMgmtTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyMgmtTypeMappingEntity"/> class.</summary>
		/// <param name="ctmId">PK value for CrewPolicyMgmtTypeMapping which data should be fetched into this CrewPolicyMgmtTypeMapping object</param>
		public CrewPolicyMgmtTypeMappingEntity(System.String ctmId):base("CrewPolicyMgmtTypeMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key does not fetch anything by itself; the entity stays new until an
			// adapter fills it.
			CtmId = ctmId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyMgmtTypeMappingEntity"/> class using a custom validator object.</summary>
		/// <param name="ctmId">PK value for CrewPolicyMgmtTypeMapping which data should be fetched into this CrewPolicyMgmtTypeMapping object</param>
		/// <param name="validator">Validator object to use for this entity.</param>
		public CrewPolicyMgmtTypeMappingEntity(System.String ctmId, IValidator validator):base("CrewPolicyMgmtTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
			CtmId = ctmId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPolicyMgmtTypeMappingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Serialization skips this dictionary, so it is recreated here; without it
			// ValidateThis would fail on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related header is not written by GetObjectData, so it
			// must not be read back here either; both sides have to use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPolicyHeader = (CrewPolicyHeaderEntity)info.GetValue("_crewPolicyHeader", typeof(CrewPolicyHeaderEntity));
				if(_crewPolicyHeader!=null)
				{
					// Subscribing to the header's AfterSave lets this entity react after the
					// header is saved, as a normally synced relation would.
					_crewPolicyHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field is changed. It will look up in the FKs this entity's entity has and if found, will desync that relation, so the related entity isn't pointed to by this entity anymore. This method is used by the SyncFKFields() method in this partial class, so it can correctly handle entity sync by 1:1 relations, where the referenced entity has to be desynced as well. If this method isn't called for a field change which causes the data which the related entity is based on (its PK fields) to change, the entity graph will in an incorrect state.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			// Changing SfpId means the loaded header no longer matches the foreign key, so the
			// navigator is detached while the field keeps its new value.
			switch((CrewPolicyMgmtTypeMappingFieldIndex)fieldIndex)
			{
				case CrewPolicyMgmtTypeMappingFieldIndex.SfpId:
					// Arguments: signal the header so it drops this entity from its collection,
					// but do not reset the FK field that was just set.
					DesetupSyncCrewPolicyHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>

		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "CrewPolicyHeader":
					CrewPolicyHeader = (CrewPolicyHeaderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations this entity has with other entity types in a RelationCollection. If the relation is part of the PK, PartOfPK of the relation is set to true.</summary>
		/// <param name="fieldName">Field on which field the relation collection object has to be obtained</param>
		/// <returns>RelationCollection with IRelation objects which represent the relations this entity has with other entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this type has with other entity types in a RelationCollection based on the field name passed in</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with IRelation objects which represent the relations this entity has with other entities.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();			
			switch(fieldName)
			{
				case "CrewPolicyHeader":
					// Only the CrewPolicyHeader field has a relation; any other name yields an
					// empty collection, which would make the indexer in
					// PrefetchPathCrewPolicyHeader throw.
					relations.Add(CrewPolicyMgmtTypeMappingEntity.Relations.CrewPolicyHeaderEntityUsingSfpId);
					break;
			}
			return relations;
		}


		/// <summary>Determines whether the entity has the same state as the conditions specified.  Additionally checks for FK relations.</summary>
		/// <param name="propertyName">Property to check.</param>
		/// <returns>wether or not the entity is conditionally dirty</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the decision is
			// always left to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// Any count above zero would mark the property as conditionally dirty without asking
			// the base class.
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyHeader":
					SetupSyncCrewPolicyHeader(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity which currently has set the relation and which should be disconnected.</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPolicyHeader":
					// Arguments: do not signal back to the header, since it started this unset,
					// but do reset SfpId so the key no longer points at it.
					DesetupSyncCrewPolicyHeader(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities this instance references</summary>
		/// <returns>List of all related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a list of all entities which are referencing this instance.</summary>
		/// <returns>List of all related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is returned as an entity this row depends on, so when the graph is saved
			// it is saved first and its key is available for SfpId.
			if(_crewPolicyHeader!=null)
			{
				toReturn.Add(_crewPolicyHeader);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entities that have a direct foreign key field pointing to the PK of this instance.</summary>
		/// <returns>List of all related entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Gets all related data objects, by relation name. This method is used by the serializer of this object. The name of the relation is the same as the property name in this class. </summary>
		/// <param name="info">serialization info object</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A header reachable from an entity marked for deletion is written as null, so the
				// deleted row does not pull its header into the serialized graph.
				info.AddValue("_crewPolicyHeader", (!this.MarkedForDeletion?_crewPolicyHeader:null));
				
			}
			base.GetObjectData(info, context);
		}



		/// <summary>Returns all relations of this entity type.</summary>
		/// <returns>List of all relations</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{			
			return new CrewPolicyMgmtTypeMappingRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on how to join this entity Type to the entity Type specified by a sub-type filter. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();


			// Filters headers whose SfpId equals this entity's SfpId; a null SfpId gives a
			// predicate that matches no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyHeaderFields.SfpId, null, ComparisonOperator.Equal, this.SfpId));

			return bucket;
		}


		/// <summary>Creates a new IEntityFactory instance which is capable of creating new entity objects for this entity.</summary>
		/// <returns>
		/// Created IEntityFactory object for an entity of type 'CrewPolicyMgmtTypeMappingEntity', using the passed in entityFactory to create the new entity subtype object.
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyMgmtTypeMappingEntityFactory));
		}

		
		/// <summary>Adds elements which are members of this entity type but aren't mapped onto fields or navigators, to the queue passed in. This method is used for serialization support.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Finds out, recursively, the right collection to add a passed in entity to, as well as adds members which didn't have their mapped fields/navigators mapped, to the queue for later deserialization. Used for CreateUnserializedObject() method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Check for populated collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		
		/// <summary>Creates the entity member collections that need to created during an ObjectQuery load.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the related data of this entity. The name of the entity member is the key, the actual related entity or collection is the value</summary>
		/// <returns></returns>
		protected override Dictionary<string, Object> GetRelatedData()
		{
			Dictionary<string, Object> toReturn = new Dictionary<string, Object>();
			// The key is always present, with a null value when no header is loaded.
			toReturn.Add("CrewPolicyHeader", _crewPolicyHeader);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The tables are registered with one empty entry per mapped field, so lookups by field
			// name succeed even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmIsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmgmtType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpId", fieldHashtable);
		}






		/// <summary>Removes the sync logic for member _crewPolicyHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The final array names SfpId as the FK field that is cleared when resetFKFields is
			// true. The field is set to null last, after the base call has used it to unhook
			// events.
			base.PerformDesetupSyncRelatedEntity( _crewPolicyHeader, new PropertyChangedEventHandler( OnCrewPolicyHeaderPropertyChanged ), "CrewPolicyHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyMgmtTypeMappingRelations.CrewPolicyHeaderEntityUsingSfpIdStatic, true, signalRelatedEntity, "CrewPolicyMgmtTypeMappings", resetFKFields, new int[] { (int)CrewPolicyMgmtTypeMappingFieldIndex.SfpId } );
			_crewPolicyHeader = null;
		}

		/// <summary>setups the sync logic for member _crewPolicyHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPolicyHeader(IEntityCore relatedEntity)
		{
			// Setting the same header again is a no-op, which avoids detaching and re-attaching it
			// and re-raising change events.
			if(_crewPolicyHeader!=relatedEntity)
			{		
				// Any previous header is fully detached first, signalled and with FK reset, before
				// the new one is synced; the new header's key then fills SfpId.
				DesetupSyncCrewPolicyHeader(true, true);
				_crewPolicyHeader = (CrewPolicyHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPolicyHeader, new PropertyChangedEventHandler( OnCrewPolicyHeaderPropertyChanged ), "CrewPolicyHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyMgmtTypeMappingRelations.CrewPolicyHeaderEntityUsingSfpIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Event handler for handling the PropertyChanged event of related entities which are directly referenced by this entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPolicyHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPolicyMgmtTypeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; otherwise a fresh field set is created,
			// which is what marks an entity built without fields as new.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		#endregion

		#region Custom Property Hashtable Setup

		/// <summary>Gets the relation objects needed to create a 1:1/m:1 prefetch path element to get a single instance related to objects of this type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyMgmtTypeMappingRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on getting the
			// same instance back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyMgmtTypeMappingRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field which has custom properties (for the whole entity type)</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}






		/// <summary> Gets an instance of a PrefetchPathElement object which is setup to prefetch the related entities of type 'CrewPolicyHeader' for this entity.</summary>

		public static IPrefetchPathElement2 PrefetchPathCrewPolicyHeader
		{
			get
			{
				// Many-to-one path from this entity to its header using the single relation
				// registered for the field; the zero means no row limit on the prefetched headers.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyMgmtTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, 0, null, null, null, null, "CrewPolicyHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the fields custom properties hashtables per field which has custom properties (for the whole entity type).</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>
		/// The custom properties for the type of this entity instance.
		/// </summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get	{ return FieldsCustomProperties;}
		}

		#endregion
		
		/// <summary> The CtmCreatedBy property of the Entity CrewPolicyMgmtTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on database field [CrewPolicyMgmtTypeMapping].[CtmCreatedBy]<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CtmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmCreatedBy, true); }
			set	{ SetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmCreatedBy, value); }
		}

		/// <summary> The CtmCreatedOn property of the Entity CrewPolicyMgmtTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on database field [CrewPolicyMgmtTypeMapping].[CtmCreatedOn]<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CtmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmCreatedOn, true); }
			set	{ SetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmCreatedOn, value); }
		}

		/// <summary> The CtmId property of the Entity CrewPolicyMgmtTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on database field [CrewPolicyMgmtTypeMapping].[CtmId]<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String CtmId
		{
			get { return (System.String)GetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmId, true); }
			set	{ SetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmId, value); }
		}

		/// <summary> The CtmIsCancelled property of the Entity CrewPolicyMgmtTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on database field [CrewPolicyMgmtTypeMapping].[CtmIsCancelled]<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean CtmIsCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmIsCancelled, true); }
			set	{ SetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmIsCancelled, value); }
		}

		/// <summary> The CtmUpdatedBy property of the Entity CrewPolicyMgmtTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on database field [CrewPolicyMgmtTypeMapping].[CtmUpdatedBy]<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CtmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmUpdatedBy, true); }
			set	{ SetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmUpdatedBy, value); }
		}

		/// <summary> The CtmUpdatedOn property of the Entity CrewPolicyMgmtTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on database field [CrewPolicyMgmtTypeMapping].[CtmUpdatedOn]<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CtmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmUpdatedOn, true); }
			set	{ SetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.CtmUpdatedOn, value); }
		}

		/// <summary> The PmgmtType property of the Entity CrewPolicyMgmtTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on database field [CrewPolicyMgmtTypeMapping].[PmgmtType]<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Int32> PmgmtType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.PmgmtType, false); }
			set	{ SetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.PmgmtType, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewPolicyMgmtTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on database field [CrewPolicyMgmtTypeMapping].[rowguid]<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The SfpId property of the Entity CrewPolicyMgmtTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on database field [CrewPolicyMgmtTypeMapping].[SfpId]<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String SfpId
		{
			get { return (System.String)GetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.SfpId, true); }
			set	{ SetValue((int)CrewPolicyMgmtTypeMappingFieldIndex.SfpId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPolicyHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPolicyHeaderEntity CrewPolicyHeader
		{
			get { return _crewPolicyHeader;}
			set 
			{
				// During deserialization the sync is wired directly, because the navigator-based
				// path would notify the other side while the graph is still only half rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPolicyHeader(value);
				}
				else
				{
					// Outside deserialization assignment goes through the navigator helper, which
					// keeps the header's CrewPolicyMgmtTypeMappings collection and SfpId in step
					// with this property.
					SetSingleRelatedEntityNavigator(value, "CrewPolicyMgmtTypeMappings", "CrewPolicyHeader", _crewPolicyHeader, true);
				}
			} 
		}




		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a sub-type with a separate table, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Gets the numeric value of the entity type of this entity. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyMgmtTypeMappingEntity; }
		}




		/// <summary> Method which is called by the base class when this object is initialized.</summary>
		protected override void OnInitialized ()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START InitializationMethod

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged fires only on an actual change of value, so repeated validations
			// with the same outcome raise no event.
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
		/// Each rule returns an error message or null/empty for success. Rules only add errors here
		/// and never clear them, so validity depends on every error already recorded for the
		/// entity, not just on these rules.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
			// The false argument is passed through to SetEntityFieldError unchanged for each
			// failing rule.
			SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the failing field lets bound UI pick up the new
					// error text.
					OnPropertyChanged(rule.Key);
				}
			}

			// Valid means no field errors recorded at all; a null error dictionary counts as none.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Member names for this entity.
		/// <remarks>Mainly intended for usage in the OnSetRelatedEntityProperty(), OnGetRelatedEntity() and OnGetRelatedEntityCollection() methods.</remarks>
		/// </summary>
		public new static class MemberNames
		{
			public static readonly string CrewPolicyHeader = "CrewPolicyHeader";
		}

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the caller owns all four audit fields; nothing here
			// fills them, so a new entity saved this way must already carry them or the
			// non-nullable columns get whatever the fields hold.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are written, so rules that inspect the audit
			// fields see the values about to be saved rather than stale ones.
			if (!ValidateThis())
			{
				var errorMessage = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(e.Value);
					}
				}

				// The message lists one error per line in the order DataErrorInfoErrorsPerField
				// enumerates them; the exception carries this entity so callers can inspect its
				// field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errorMessage, this);
			}
			// Key generation happens last, after validation has passed, so a failed save never
			// consumes a generated key.
			if (IsNew)
			{
				// Only a single-column string key that is still null gets a generated value;
				// composite keys, non-string keys and keys already assigned by the caller are left
				// alone. An empty string counts as assigned.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it uses the standard
							// identifier scheme; when it says no, the key stays null and the
							// insert proceeds without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}


			}
		}

		/// <summary> Calls SetEntityFieldError and OnPropertyChanged</summary>
		/// <param name="fieldname">field name that has errors now.</param>
		/// <param name="result">returned error message(result) from the validation rule function</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}

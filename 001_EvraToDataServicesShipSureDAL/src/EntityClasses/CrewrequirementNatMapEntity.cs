using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'CrewrequirementNatMap'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewrequirementNatMapEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private CrewRequirementEntity _crewRequirement;
		private NationalityEntity _nationality;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Filled through the validation hooks and read by ValidateThis; the deserialization
		/// constructor gives it a new dictionary.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Starts false, so the entity counts as invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid;

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewrequirementNatMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public CrewrequirementNatMapEntity():base("CrewrequirementNatMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to control this entity in it's container. Only used by framework, make sure this object is in usage by another entity of the same type.</param>
		public CrewrequirementNatMapEntity(IEntityFields2 fields):base("CrewrequirementNatMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewrequirementNatMapEntity</param>
		public CrewrequirementNatMapEntity(IValidator validator):base("CrewrequirementNatMapEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="rnmId"></param>
		public CrewrequirementNatMapEntity(System.String rnmId):base("CrewrequirementNatMapEntity")
		{
			InitClassEmpty(null, null);
			this.RnmId = rnmId;
		}

		/// <summary>CTor</summary>
		/// <param name="rnmId"></param>
		/// <param name="validator">The custom validator object for this CrewrequirementNatMapEntity</param>
		public CrewrequirementNatMapEntity(System.String rnmId, IValidator validator):base("CrewrequirementNatMapEntity")
		{
			InitClassEmpty(validator, null);
			this.RnmId = rnmId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewrequirementNatMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// these lines are required to delimit the validation rules built by the mapping on one side and the one built using the
			// validator we're deserializing this in.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities travel in the stream only when serialization is not in Fast mode,
			// so in Fast mode both references stay null here and the framework rebuilds them
			// itself.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRequirement = (CrewRequirementEntity)info.GetValue("_crewRequirement", typeof(CrewRequirementEntity));
				if(_crewRequirement!=null)
				{
					// The AfterSave subscription is lost in serialization, so it is attached again
					// to each related entity that came back from the stream.
					_crewRequirement.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs after both related entities are restored, so the fixup sees the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value is set directly, the related object that no longer matches
			// is dropped. FK fields are not reset because they already hold the new value.
			switch((CrewrequirementNatMapFieldIndex)fieldIndex)
			{
				case CrewrequirementNatMapFieldIndex.NatId:
					// Signals the old Nationality, so it removes this entity from its
					// CrewrequirementNatMaps collection.
					DesetupSyncNationality(true, false);
					break;
				case CrewrequirementNatMapFieldIndex.ReqId:
					DesetupSyncCrewRequirement(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the entity is null, it will remove the relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch hands over related entities by property name; unknown names go to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CrewRequirement":
					this.CrewRequirement = (CrewRequirementEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary>Gets the relations of the field with the name specified. </summary>
		/// <param name="fieldName">Field Name in 's Field Index enum.</param>
		/// <returns>RelationCollection Object which contains the relation for this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the field with the name specified. </summary>
		/// <param name="fieldName">Field Name in 's Field Index enum.</param>
		/// <returns>RelationCollection Object which contains the relation for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name gives an empty collection, not an exception.
			switch(fieldName)
			{
				case "CrewRequirement":		// CrewRequirement (m:1, assoc. is entity containg a foreign key field, PK is referenced entity)
					toReturn.Add(Relations.CrewRequirementEntityUsingReqId);
					break;
				case "Nationality":		// Nationality (m:1, assoc. is entity containg a foreign key field, PK is referenced entity)
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				default:
					break;
			}
			return toReturn;			
		}


		/// <summary>Checks whether the relation with the property specified, is a one-way relation or a two-way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the specified relation is a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation here is one-way, so the count stays zero and the answer comes from the
			// base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity, and where possible, the inverse relation of that related entity to this instance.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the related entity's property in this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRequirement":
					this.SetupSyncCrewRequirement(relatedEntity);
					break;
				case "Nationality":
					this.SetupSyncNationality(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity if it's currently set, and where possible, the inverse relation of that related entity to this instance.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the related entity's property in this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side of the relationship (if present)</param>
		/// <remarks>Used by EntityCollection.Remove()</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRequirement":
					// Called from a collection removal: the other side is already handling it, so
					// it is not signalled again, but the ReqId FK is reset.
					DesetupSyncCrewRequirement(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity references in referential constraints. Only includes entities which aren't IsNew.</summary>
		/// <returns>List of directly required entities</returns>
		/// <remarks>Includes entities where their assoc. field with the referencing entity isn't NULL.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty for this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity is referenced by in referential constraints. Only includes entities which aren't IsNew</summary>
		/// <returns>List of directly dependent entities</returns>
		/// <remarks>Includes entities regardless whether their FK field with this entity is NULL or not.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only references that are set are added, so the list is empty when neither related
			// entity is loaded.
			if(_crewRequirement!=null)
			{
				toReturn.Add(_crewRequirement);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a m:n relation with, i.e. the entities in the targetCollection collection. </summary>
		/// <returns>List of directly related entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Always empty: this entity has no m:n relations.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Method which allows overriding classes to read the object state from the info object directly.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the condition in the deserialization constructor, or the reader and the
			// writer would disagree about which values are in the stream.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so
				// deserializing it does not pull the referenced graph back in.
				info.AddValue("_crewRequirement", MarkedForDeletion ? null : _crewRequirement);
				info.AddValue("_nationality", MarkedForDeletion ? null : _nationality);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns all relations present on this Entity type.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewrequirementNatMapRelations().GetAllRelations();
		}
		/// <summary>Gets the relation info which specifies the related entity using the relation CrewRequirement. Specify 'containingEntityUsesRelatedEntity' controlling the direction of the relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirement()
		{
			var bucket = new RelationPredicateBucket();
			// Filters CrewRequirement on this entity's current ReqId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequirementFields.ReqId, null, ComparisonOperator.Equal, this.ReqId));
			return bucket;
		}
		
		/// <summary>Gets the relation info which specifies the related entity using the relation Nationality. Specify 'containingEntityUsesRelatedEntity' controlling the direction of the relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			var bucket = new RelationPredicateBucket();
			// Filters Nationality on this entity's current NatId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		/// <remarks>Uses factory CrewrequirementNatMapEntityFactory.</remarks>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewrequirementNatMapEntityFactory));
		}
		
		/// <param name="collectionsQueue">List with EntityCollection references which have to be added to the collectionqueue so they will be</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <param name="collectionsQueue">List with EntityCollection references which have to get data (get their collections), and add new requestable TargetCollections to the queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Check if after the prefetch there are populated entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (base.HasPopulatedMemberEntityCollections());
		}

		/// <param name="collectionsQueue">List with EntityCollection references which will contain all member entities which will have to be prefetched</param>
		/// <param name="requiredQueue"> </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>Gets all related data objects, stored in a dictionary which has the name of the member used to reference to the object as key, and the object as value</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when the related entity is not
			// loaded.
			toReturn.Add("CrewRequirement", _crewRequirement);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		    // Dependency injection runs before OnInitClassMembersComplete, so that hook sees
		    // injected members.
		    this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field gets its own empty dictionary,
			// and the keys must match the field names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewRequirement</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity which will notify the related entity to remove the current entity from it's collections</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRequirement(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call needs the old reference to unhook the handler, so the field is cleared
			// only after it.
			base.PerformDesetupSyncRelatedEntity( _crewRequirement, new PropertyChangedEventHandler( OnCrewRequirementPropertyChanged ), "CrewRequirement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewrequirementNatMapRelations.CrewRequirementEntityUsingReqIdStatic, true, signalRelatedEntity, "CrewrequirementNatMaps", resetFKFields, new int[] { (int)CrewrequirementNatMapFieldIndex.ReqId } );
			_crewRequirement = null;
		}
		
		/// <summary>setups the sync logic for member _crewRequirement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRequirement(IEntityCore relatedEntity)
		{
			// Checks reference identity, so assigning the same instance again does not unhook and
			// rehook its handlers.
			if(_crewRequirement!=relatedEntity)
			{		
				// The old entity is detached first, with its FK reset and the old entity notified,
				// so it does not keep this entity in its collection.
				DesetupSyncCrewRequirement(true, true);
				_crewRequirement = (CrewRequirementEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRequirement, new PropertyChangedEventHandler( OnCrewRequirementPropertyChanged ), "CrewRequirement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewrequirementNatMapRelations.CrewRequirementEntityUsingReqIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the member _crewRequirement and forwards them to registered CrewrequirementNatMap entities</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">An <see cref="T:System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnCrewRequirementPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity which will notify the related entity to remove the current entity from it's collections</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			// The Nationality field is cleared only after the base call has unhooked its handler.
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewrequirementNatMapRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CrewrequirementNatMaps", resetFKFields, new int[] { (int)CrewrequirementNatMapFieldIndex.NatId } );
			_nationality = null;
		}
		
		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			// Same rule as for CrewRequirement: nothing happens when the same instance is assigned
			// again.
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewrequirementNatMapRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the member _nationality and forwards them to registered CrewrequirementNatMap entities</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">An <see cref="T:System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are set before the validator and class members, because the later steps work
			// on them.
			OnInitializing();
			// Fields passed in by the framework are used as they are; otherwise a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Custom Properties
		/// <summary>Returns the relations collection with which this entity can be mapped with an Entity Instance</summary>
		public static CrewrequirementNatMapRelations Relations
		{
			// Builds a new relations object on every call.
			get { return new CrewrequirementNatMapRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available if the property is set. </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path element which fetches all related entities of type 'CrewRequirementEntity' using relation CrewrequirementNatMap.CrewRequirementEntityUsingReqId</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRequirement
		{
			// Indexes element 0, so it needs GetRelationsForField to return the single
			// CrewRequirement relation; renaming that case string would break this property.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirement")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewrequirementNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Returns prefetch path element which fetches all related entities of type 'NationalityEntity' using relation CrewrequirementNatMap.NationalityEntityUsingNatId</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			// Likewise needs exactly one relation for "Nationality".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewrequirementNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		/// <summary>Custom properties (hashtable) for this entity instance. Only names/values which were set are present. Hashtable is 
		/// empty if no custom properties are set.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns the custom properties hashtable per field which has custom properties. If no fields are present with custom
		/// properties, the hashtable will be empty.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Custom properties (hashtable) per field for this entity instance. Only names/values which were set are present. Hashtable is 
		/// empty if no custom properties are set. The single hashtables are per field and are keyed on the propertyname.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
	
		#endregion

		
		#region Custom EntityType code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion



		/// <summary> The NatId property of the Entity CrewrequirementNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWREQUIREMENTNATMAP"."NAT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)CrewrequirementNatMapFieldIndex.NatId, true); }
			set	{ SetValue((int)CrewrequirementNatMapFieldIndex.NatId, value); }
		}

		/// <summary> The ReqId property of the Entity CrewrequirementNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWREQUIREMENTNATMAP"."REQ_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String ReqId
		{
			get { return (System.String)GetValue((int)CrewrequirementNatMapFieldIndex.ReqId, true); }
			set	{ SetValue((int)CrewrequirementNatMapFieldIndex.ReqId, value); }
		}

		/// <summary> The RnmCancelled property of the Entity CrewrequirementNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWREQUIREMENTNATMAP"."RNM_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/>Table field has a default value.</remarks>
		public virtual System.Boolean RnmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewrequirementNatMapFieldIndex.RnmCancelled, true); }
			set	{ SetValue((int)CrewrequirementNatMapFieldIndex.RnmCancelled, value); }
		}

		/// <summary> The RnmCreatedBy property of the Entity CrewrequirementNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWREQUIREMENTNATMAP"."RNM_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.</remarks>
		public virtual System.String RnmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewrequirementNatMapFieldIndex.RnmCreatedBy, true); }
			set	{ SetValue((int)CrewrequirementNatMapFieldIndex.RnmCreatedBy, value); }
		}

		/// <summary> The RnmCreatedOn property of the Entity CrewrequirementNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWREQUIREMENTNATMAP"."RNM_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.</remarks>
		public virtual System.DateTime RnmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewrequirementNatMapFieldIndex.RnmCreatedOn, true); }
			set	{ SetValue((int)CrewrequirementNatMapFieldIndex.RnmCreatedOn, value); }
		}

		/// <summary> The RnmId property of the Entity CrewrequirementNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWREQUIREMENTNATMAP"."RNM_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/>Table field is part of the primary key.</remarks>
		public virtual System.String RnmId
		{
			get { return (System.String)GetValue((int)CrewrequirementNatMapFieldIndex.RnmId, true); }
			set	{ SetValue((int)CrewrequirementNatMapFieldIndex.RnmId, value); }
		}

		/// <summary> The RnmUpdatedBy property of the Entity CrewrequirementNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWREQUIREMENTNATMAP"."RNM_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.</remarks>
		public virtual System.String RnmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewrequirementNatMapFieldIndex.RnmUpdatedBy, true); }
			set	{ SetValue((int)CrewrequirementNatMapFieldIndex.RnmUpdatedBy, value); }
		}

		/// <summary> The RnmUpdatedOn property of the Entity CrewrequirementNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWREQUIREMENTNATMAP"."RNM_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.</remarks>
		public virtual System.DateTime RnmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewrequirementNatMapFieldIndex.RnmUpdatedOn, true); }
			set	{ SetValue((int)CrewrequirementNatMapFieldIndex.RnmUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewrequirementNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWREQUIREMENTNATMAP"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewrequirementNatMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewrequirementNatMapFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewRequirementEntity' which has to be set using the 'related' property. The related entity is retrieved, trying the following methods, in order:
		/// 1) Already set related entity, 2) Entity Cache lookup using FK value(s), 3) DB fetch using PK value or value(s) in related property(ies). If the entity is marked for deletion, the entity will be set to NULL when it is retrieved from the database.</summary>	
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRequirementEntity CrewRequirement
		{
			get { return _crewRequirement; }
			set
			{
				// While deserializing, the graph is only partly built, so the link is set up
				// directly instead of going through the navigator logic, which would also update
				// the other side.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRequirement(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step: it sets
					// ReqId and adds this entity to the CrewrequirementNatMaps collection of the
					// new CrewRequirement.
					SetSingleRelatedEntityNavigator(value, "CrewrequirementNatMaps", "CrewRequirement", _crewRequirement, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'NationalityEntity' which has to be set using the 'related' property. The related entity is retrieved, trying the following methods, in order:
		/// 1) Already set related entity, 2) Entity Cache lookup using FK value(s), 3) DB fetch using PK value or value(s) in related property(ies). If the entity is marked for deletion, the entity will be set to NULL when it is retrieved from the database.</summary>	
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.NationalityEntity Nationality
		{
			get { return _nationality; }
			set
			{
				// Same split as for CrewRequirement: a direct setup during deserialization and the
				// full navigator logic otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewrequirementNatMaps", "Nationality", _nationality, true); 
				}
			}
		}


		/// <summary>Indicates which Type in the inheritance hierarchy this entity is, in case of 
		/// an entity in an inheritance hierarchy.</summary>
		/// <remarks>At runtime in a hierarchy the instances are actually of the type of the leaf all the way down the hierarchy. This property
		/// returns indication for which class in the hierarchy this specific entity instance has to be read.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Indicates whether this is a subtype in an inheritance structure</summary>
		protected override bool LLBLGenProIsSubType { get { return (false ); } }
		
		/// <summary>Returns the LLBLGen Pro runtime enum value for the entity type which is mapped by this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewrequirementNatMapEntity; } }

		/// <summary> Adds nothing by default. Partial Methods are used for initial custom actions on event implementations and should only be used partially</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom .DataAnnotations validator, combined with LLBL.
         
        #region Events
		public event System.EventHandler ValidationChanged;
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the validation status of this entity
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
					return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value really changes, not on every
				// assignment.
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
		#endregion

		#region Validation Methods

		/// <summary>
		/// Each rule returns an error text or null or empty for success; a failing rule adds a
		/// field error and raises a change notification for that field.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();

				if (!string.IsNullOrEmpty(result))
				{
				  // Rules only add errors and never clear them, so an error recorded by an earlier
				  // call stays until something else removes it.
				  SetEntityFieldError(item.Key, result, false);
				  OnPropertyChanged(item.Key);
				}
			}

			// Validity is taken from all field errors on the entity, so errors set through
			// SetRelatedEntityFieldError also make it invalid; with no rules and no errors the
			// entity is valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
					 			
					return IsValidEntity;
		}

		#endregion

		#endregion

		#region Auditing
		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, and renaming a column changes whether it gets
		/// audited.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, while updated fields are stamped on
				// every save, inserts included.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the field keeps whatever value it
						// already had.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
						} 
					} 
					if (field.EndsWith("CreatedOn"))
					{
						// Local server time is stored, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
					} 
					 
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Default false: audit fields are stamped on every save unless this is set.
		/// </summary>
		public bool ByPassAutoAuditing { set; get; }

		/// <summary>
		/// The order matters: audit fields are filled before validation so that validation rules
		/// see the stamped values, and the key is generated last so that an invalid entity never
		/// takes a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips only the audit stamping; validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Any failed validation stops the save with an exception that lists every field error,
			// each on its own line.
			if (!ValidateThis())
			{
				var fullError = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						fullError.Append(System.Environment.NewLine);
						fullError.Append(item.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + fullError.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null; an empty string is not null and is kept as it is.
			if (IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; if not, the key stays null and is left to the caller or
							// the database.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = pkGenerator.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Used by the serverside to set a field validation message when the server side business logic deems a property as unacceptable. e.g. A client is added 
		/// with a duplicate name. the business rules for the extended domains (name and description) are fine, but the server can't accept two clients with 
		/// the same name.
		/// In this case the domain objects set validation rules are unaware of the violation, and business rules is the only violation check for this.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The field error is added next to the ones from the validation rules, and it makes
			// ValidateThis and the save fail until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
 
		#region Class MemberNames
		/// <summary>Enum used to get the name of properties of this entity type, contained in the assembly in a refactoring stable way</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRequirement</summary>
			public static readonly string CrewRequirement = "CrewRequirement";
			/// <summary>Member name Nationality</summary>
			public static readonly string Nationality = "Nationality";
		}
		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MOCTaskAction'.<br/><br/>
	/// </summary>
	[Serializable]
	public class MOCTaskActionEntity : CommonEntityBase		
	{
		private MocTaskBreakDownEntity _mocTaskBreakDown;
		private VesselEntity _vessel;

		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// Represents custom validation rules for the entity type.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of navigators available on this entity.</summary>
		public static class MemberNames
			{
				/// <summary>Member name MocTaskBreakDown</summary>
				public static readonly string MocTaskBreakDown = "MocTaskBreakDown";
				/// <summary>Member name Vessel</summary>
				public static readonly string Vessel = "Vessel";

			}

		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static MOCTaskActionEntity() 
		{
			// The static dictionaries are filled once per AppDomain and shared by every instance.
			// They are not locked, so callers should only read them.
			SetupCustomPropertyHashtables();
		}

		
		/// <summary> CTor</summary>
		public MOCTaskActionEntity():base("MOCTaskActionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MOCTaskActionEntity(IEntityFields2 fields):base("MOCTaskActionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MOCTaskActionEntity</param>
		public MOCTaskActionEntity(IValidator validator):base("MOCTaskActionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="mtaId">PK value for MOCTaskAction which data should be fetched into this MOCTaskAction object</param>
		public MOCTaskActionEntity(System.String mtaId):base("MOCTaskActionEntity")
		{
			// Only the key value is set here. No data is fetched, so the other fields keep their
			// defaults until a fetch fills them.
			InitClassEmpty(null, null);
			MtaId = mtaId;
		}

		/// <summary> CTor</summary>
		/// <param name="mtaId">PK value for MOCTaskAction which data should be fetched into this MOCTaskAction object</param>
		/// <param name="validator">The custom validator object for this MOCTaskActionEntity</param>
		public MOCTaskActionEntity(System.String mtaId, IValidator validator):base("MOCTaskActionEntity")
		{
			InitClassEmpty(validator, null);
			MtaId = mtaId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MOCTaskActionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities were never written by GetObjectData, so
			// reading them here would fail. Both sides of the serialization must use the same
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_mocTaskBreakDown = (MocTaskBreakDownEntity)info.GetValue("_mocTaskBreakDown", typeof(MocTaskBreakDownEntity));   
				if(_mocTaskBreakDown!=null)
				{
					// AfterSave handlers are not serialized, so they have to be attached again to
					// each restored related entity.
					_mocTaskBreakDown.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));   
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs after both related entities are restored, so it sees the complete
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set to a new value, after the current entity was already fetched.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MOCTaskActionFieldIndex)fieldIndex)
			{
				// A changed MtdId means the loaded breakdown entity no longer matches. The
				// navigator is dropped without resetting the FK, so the newly set value stays.
				case MOCTaskActionFieldIndex.MtdId:
					DesetupSyncMocTaskBreakDown(true, false);
					break;
				// Same as above for VesId and the loaded vessel.
				case MOCTaskActionFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "MocTaskBreakDown":
					MocTaskBreakDown = (MocTaskBreakDownEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations the entity has to other entities for that (FK) field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field specified. This function is public static, allowing anyone access to the relations per field in an abstract way.</summary>
		/// <returns>The relations the entity has to other entities for that (FK) field.</returns>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection instead of throwing, so callers
			// must check the count.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MocTaskBreakDown":
					toReturn.Add(MOCTaskActionEntity.Relations.MocTaskBreakDownEntityUsingMtdId);
					break;
				case "Vessel":
					toReturn.Add(MOCTaskActionEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		
		/// <summary>Checks whether a navigator with the name specified is a one way relation.</summary>
		/// <returns>True if the relation is a 1:1 one way relation.</returns>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			// No navigator on this entity is a one-way relation, so every name is passed to the
			// base class.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field of this entity which has the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocTaskBreakDown":
					SetupSyncMocTaskBreakDown(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field of this entity which has the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "MocTaskBreakDown":
					// When the relation is unset from the other side, the FK field is reset as
					// well, because the link is being removed and not replaced.
					DesetupSyncMocTaskBreakDown(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity instance references, except for the entity (collections) together with the name to use when setting these related entities in this entity.</summary>
		/// <returns>Implementation of <see cref="List&lt;IEntity2&gt;" /> of all referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Neither navigator is listed here, because in both relations this entity holds the FK
			// and is the dependent side.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are connected to this Entity instance through a FK relation (so this entity contains the PK) together with the name to use when setting these entities in this entity.</summary>
		/// <returns>Implementation of <see cref="List&lt;IEntity2&gt;" /> of all referencing entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The breakdown and the vessel hold the PKs this entity's FKs point to, so the
			// framework handles them before this entity during recursive saves.
			if(_mocTaskBreakDown!=null)
			{
				toReturn.Add(_mocTaskBreakDown);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all entity collections which are stored in this entity.</summary>
		/// <returns>Implementation of <see cref="List&lt;IEntityCollection2&gt;" /> with references to all 1:n and m:n entity collections, which are referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info, unless the serialization is optimized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, which
				// keeps a deleted row from carrying its graph along.
				info.AddValue("_mocTaskBreakDown", (!this.MarkedForDeletion ? _mocTaskBreakDown : null));
				info.AddValue("_vessel", (!this.MarkedForDeletion ? _vessel : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations of this entity, which are relations that point to this entity.</summary>
		/// <returns>Implementation of <see cref="List&lt;IEntityRelation&gt;"/> with the relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MOCTaskActionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MocTaskBreakDown' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDown()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current MtdId. When MtdId is null, the predicate
			// compares to null, which matches no breakdown row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.MtdId, null, ComparisonOperator.Equal, this.MtdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current VesId, so an unsaved change to VesId fetches the new
			// vessel, not the one originally loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskActionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MocTaskBreakDown", _mocTaskBreakDown);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the property names,
			// because lookups by field name go through this map.
			_fieldsCustomProperties.Add("MtaAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtaActionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtaIsClear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtaUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _mocTaskBreakDown</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocTaskBreakDown(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", StaticMOCTaskActionRelations.MocTaskBreakDownEntityUsingMtdIdStatic, true, signalRelatedEntity, "MOCTaskActions", resetFKFields, new int[] { (int)MOCTaskActionFieldIndex.MtdId } );
			// The field is cleared only after the framework has unhooked the change handler from
			// the old instance.
			_mocTaskBreakDown = null;
		}

		/// <summary> setups the sync logic for member _mocTaskBreakDown</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocTaskBreakDown(IEntityCore relatedEntity)
		{
			// The reference check stops a repeated assignment of the same entity from tearing down
			// and rebuilding the sync, which would also re-signal the other side.
			if(_mocTaskBreakDown!=relatedEntity)
			{
				// The old related entity is detached first, with its FK reset, so it drops this
				// entity from its own MOCTaskActions collection before the new one is linked.
				DesetupSyncMocTaskBreakDown(true, true);
				_mocTaskBreakDown = (MocTaskBreakDownEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", StaticMOCTaskActionRelations.MocTaskBreakDownEntityUsingMtdIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMocTaskBreakDownPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticMOCTaskActionRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "MOCTaskActions", resetFKFields, new int[] { (int)MOCTaskActionFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// The reference check prevents resyncing the same vessel on a repeated assignment.
			if(_vessel!=relatedEntity)
			{
				// The previous vessel is detached before the new one is attached, for the same
				// reason as the breakdown.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticMOCTaskActionRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MOCTaskActionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given, not copied. The validator is
			// assigned before InitClassMembers, so injected members can already see it.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields is set, so injected code can read field
			// values.
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MOCTaskActionRelations Relations
		{
			// A new relations object is returned on every access, so callers must not rely on
			// reference equality between calls.
			get	{ return new MOCTaskActionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This shouldn't be used in everyday code, as the propertynames on this and all depending classes
		/// are available in the Fieldname class and the Entityname class. This property only provides the low-level 
		/// access to the values.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query instance to specify a path to prefetch. This overload stops at this entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDown
		{
			// Index 0 depends on GetRelationsForField returning exactly one relation for
			// "MocTaskBreakDown". Renaming the navigator in only one place would make this throw.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory)))), (IEntityRelation)GetRelationsForField("MocTaskBreakDown")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskActionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDown", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element which can be used by a new query instance to specify a path to prefetch. This overload stops at this entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Index 0 depends on the "Vessel" case in GetRelationsForField.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskActionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This shouldn't be used in everyday code, as the propertynames on this and all depending classes
		/// are available in the Fieldname class and the Entityname class. This property only provides the low-level 
		/// access to the values.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <remarks>The first dimension is the fieldname, the 2nd the name-value pairs of custom properties of that field.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity instance</summary>
		/// <remarks>The first dimension is the fieldname, the 2nd the name-value pairs of custom properties of that field.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MtaAction property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaAction".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 255, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtaAction
		{
			get { return (System.String)GetValue((int)MOCTaskActionFieldIndex.MtaAction, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaAction, value);}
		}

		/// <summary> The MtaActionDate property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaActionDate".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MtaActionDate
		{
			get { return (System.DateTime)GetValue((int)MOCTaskActionFieldIndex.MtaActionDate, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaActionDate, value);}
		}

		/// <summary> The MtaCreatedBy property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 8, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtaCreatedBy
		{
			get { return (System.String)GetValue((int)MOCTaskActionFieldIndex.MtaCreatedBy, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaCreatedBy, value);}
		}

		/// <summary> The MtaCreatedOn property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MtaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MOCTaskActionFieldIndex.MtaCreatedOn, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaCreatedOn, value);}
		}

		/// <summary> The MtaDeleted property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaDeleted".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MtaDeleted
		{
			get { return (System.Boolean)GetValue((int)MOCTaskActionFieldIndex.MtaDeleted, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaDeleted, value);}
		}

		/// <summary> The MtaId property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaId".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 19.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MtaId
		{
			get { return (System.String)GetValue((int)MOCTaskActionFieldIndex.MtaId, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaId, value);}
		}

		/// <summary> The MtaIsClear property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaIsClear".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MtaIsClear
		{
			get { return (System.Boolean)GetValue((int)MOCTaskActionFieldIndex.MtaIsClear, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaIsClear, value);}
		}

		/// <summary> The MtaUpdatedBy property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 8, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtaUpdatedBy
		{
			get { return (System.String)GetValue((int)MOCTaskActionFieldIndex.MtaUpdatedBy, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaUpdatedBy, value);}
		}

		/// <summary> The MtaUpdatedOn property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MtaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MOCTaskActionFieldIndex.MtaUpdatedOn, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaUpdatedOn, value);}
		}

		/// <summary> The MtaUserId property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtaUserId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 8, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MtaUserId
		{
			get { return (System.String)GetValue((int)MOCTaskActionFieldIndex.MtaUserId, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtaUserId, value);}
		}

		/// <summary> The MtdId property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."MtdId".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 19.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtdId
		{
			get { return (System.String)GetValue((int)MOCTaskActionFieldIndex.MtdId, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.MtdId, value);}
		}

		/// <summary> The Rowguid property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MOCTaskActionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.Rowguid, value);}
		}

		/// <summary> The VesId property of the Entity MOCTaskAction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskAction"."VesId".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 19.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)MOCTaskActionFieldIndex.VesId, true); }
			set	{ SetValue((int)MOCTaskActionFieldIndex.VesId, value);}
		}

		/// <summary> Gets / sets related entity of type 'MocTaskBreakDownEntity' which has to be set using a fetch action earlier. If no related entity is available, null is returned. The core is responsible for setting the two entity object to each-other. When a new related entity is set with a different value than the current value (also when the current value is null), all previously fetched entities of type 'MOCTaskActionEntity' are removed from their current related entities of type 'MocTaskBreakDownEntity'.</summary>
		[Browsable(false)]
		public virtual MocTaskBreakDownEntity MocTaskBreakDown
		{
			get { return _mocTaskBreakDown; }
			set	
			{ 
				// During deserialization the sync is set up directly, because the other side is
				// still being rebuilt and must not be notified. Otherwise the framework also
				// updates the reverse MOCTaskActions collection.
				if (this.IsDeserializing)
				{
					SetupSyncMocTaskBreakDown(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCTaskActions", "MocTaskBreakDown", _mocTaskBreakDown, true);
				}
			}
		}
					
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is available, null is returned. The core is responsible for setting the two entity object to each-other. When a new related entity is set with a different value than the current value (also when the current value is null), all previously fetched entities of type 'MOCTaskActionEntity' are removed from their current related entities of type 'VesselEntity'.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set	
			{ 
				// Same deserialization bypass as for MocTaskBreakDown.
				if (this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCTaskActions", "Vessel", _vessel, true);
				}
			}
		}
		

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get{ return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get{ return false;}
		}
		
		/// <summary>Gets the type of this entity instance as the integer value of the enum which represents this type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskActionEntity; } 
		}
		#endregion
		

		/// <summary>Fires the OnInitialized notification. Should be called by subclasses when they've finished construction of the object.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

		/// <summary>
		/// Occurs on Validation check
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets the validation state for the entity.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity {
			get => _isValid;
			set
			{
				// ValidationChanged fires only on an actual change of state, so repeated
				// validation with the same outcome raises no event.
				if (_isValid == value)
				{
					return;
				}

				// The field is updated before the event fires, so handlers reading IsValidEntity
				// see the new state.
				_isValid = value;

				// if the event is set, call it.
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Manually validates the record.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// runs all validation rule
			foreach (var rule in _validationRules)
			{
				// A rule reports success by returning null or an empty string. Any other text
				// becomes the error for the field named by the rule's key.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// add unique errors
					SetEntityFieldError(rule.Key, result, false);
					// trigger event to update indicator on form
					OnPropertyChanged(rule.Key);
				}
			}
			// if the set of errors is empty, the entity is valid
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0; ;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The service locator must be configured before any save that audits, or this
			// resolution throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by a fixed list. MtaCreatedBy, MtaCreatedOn,
			// MtaUpdatedBy and MtaUpdatedOn all match, and so would any other field ending in
			// these words.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The Created fields are stamped only on the first save of a new entity, so later
				// saves keep the original creator and time. The Updated fields are stamped on
				// every save.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place instead of writing
						// null. The user columns are VARCHAR 8, so a longer id would not fit.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether by pass auto audit columns.
		/// </summary>
		/// <value>
		/// <c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller's Created/Updated values are saved as
			// they are.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// checks if the data was validated
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();

				// find the validation errors
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}

				// throw an error
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine + errors.ToString(), this);
			}

			if (this.IsNew)
			{
				// Primary keys are generated only for a new entity with exactly one primary key
				// field of type string that is still null. Composite keys, non-string keys and
				// keys the caller has already set are never overwritten.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// determine if the PK needs to be manually populate
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set validation result on a related entity.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// add unique errors
			SetEntityFieldError(fieldname, result, false);
			// trigger event to update indicator on form
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END	

	}
}

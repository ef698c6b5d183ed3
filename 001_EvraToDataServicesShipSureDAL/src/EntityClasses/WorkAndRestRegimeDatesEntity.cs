using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkAndRestRegimeDates'.<br/><br/></summary>
	[Serializable()]
	public class WorkAndRestRegimeDatesEntity : CommonEntityBase
	{
		private VesselEntity _vessel;
		private WorkAndRestRegimesEntity _workAndRestRegime;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static WorkAndRestRegimeDatesEntity()
		{
					// The hashtables are built once per type, before the first instance is
					// constructed. After that they are shared by all instances and are only read.
					SetupCustomPropertyHashtables();
		}

				private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties per field for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties per field for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Initializes a new instance of the <see cref="WorkAndRestRegimeDatesEntity"/> class.</summary>
		/// <remarks>This is one of the two default ctors for this class.</remarks>
		public WorkAndRestRegimeDatesEntity() : base("WorkAndRestRegimeDatesEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="WorkAndRestRegimeDatesEntity"/> class using a custom Entity Fields object.</summary>
		/// <remarks>This is one of the two default ctors for this class.</remarks>
		/// <param name="fields">Custom IEntityFields2 object to use.</param>
		public WorkAndRestRegimeDatesEntity(IEntityFields2 fields) : base("WorkAndRestRegimeDatesEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="WorkAndRestRegimeDatesEntity"/> class using a custom validator.</summary>
		/// <param name="validator">The custom validator object for this WorkAndRestRegimeDatesEntity</param>
		public WorkAndRestRegimeDatesEntity(IValidator validator) : base("WorkAndRestRegimeDatesEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="WorkAndRestRegimeDatesEntity"/> class.</summary>
		/// <remarks>This is one of the two default ctors for this class.</remarks>
		/// <param name="wrdId">PK value for WorkAndRestRegimeDates which data should be fetched into this WorkAndRestRegimeDates object</param>
		public WorkAndRestRegimeDatesEntity(System.String wrdId) : base("WorkAndRestRegimeDatesEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces Fields and
			// would wipe a value set earlier.
			this.WrdId = wrdId;
	
		}

		/// <summary> Initializes a new instance of the <see cref="WorkAndRestRegimeDatesEntity"/> class.</summary>
		/// <remarks>This is one of the two default ctors for this class.</remarks>
		/// <param name="wrdId">PK value for WorkAndRestRegimeDates which data should be fetched into this WorkAndRestRegimeDates object</param>
		/// <param name="validator">The custom validator object for this WorkAndRestRegimeDatesEntity</param>
		public WorkAndRestRegimeDatesEntity(System.String wrdId, IValidator validator) : base("WorkAndRestRegimeDatesEntity")
		{
			InitClassEmpty(validator, null);
			// The key is set after the fields exist, for the same reason as in the other key
			// constructor.
			this.WrdId = wrdId;
		}
	
		/// <summary>Initializes a new instance of the <see cref="WorkAndRestRegimeDatesEntity"/> class</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required for correct serialization.</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkAndRestRegimeDatesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is created again here because the field initializer is skipped
			// when the serialization constructor runs on the deserialization path. Without this,
			// ValidateThis would dereference null.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are read back only in non-Fast mode, matching GetObjectData, which
			// writes them only in that mode. The two checks must stay in step or the reads will
			// fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// Each restored related entity is hooked to this entity's after-save handler
					// again, because event subscriptions are not serialized.
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_workAndRestRegime = (WorkAndRestRegimesEntity)info.GetValue("_workAndRestRegime", typeof(WorkAndRestRegimesEntity));
				if(_workAndRestRegime!=null)
				{
					_workAndRestRegime.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs after both related entities are restored, so relation syncing sees
				// them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method is called from CommonEntityBase.SetNewFieldValue, after the new value is set. It will set the entity instance to dirty</summary>
		/// <param name="fieldIndex">Index of the field which value was updated (which is also the index of the related entity) .</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the matching related entity is detached without
			// resetting the foreign key fields. Resetting them would undo the value just set.
			switch((WorkAndRestRegimeDatesFieldIndex)fieldIndex)
			{
				case WorkAndRestRegimeDatesFieldIndex.RgmId:
					DesetupSyncWorkAndRestRegime(true, false);
					break;
				case WorkAndRestRegimeDatesFieldIndex.VesId:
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
		/// <exception cref="ORMSetValueIncompatibleException">Thrown when an property set is done with an incompatible value for a related entity</exception>
		/// <exception cref="ORMUnknownPropertyException">when propertyname is unknown </exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "WorkAndRestRegime":
					this.WorkAndRestRegime = (WorkAndRestRegimesEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has, for the field / entity mapped fieldName</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>RelationCollection with filled all the relations required to navigate from this entity to the field specified, and further.</returns>
		/// <exception cref="ORMUnknownPropertyException">when propertyname is unknown </exception>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this type has for the field / entity mapped fieldName specified.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>RelationCollection with filled all the relations required to navigate from this entity to the field specified, and further.</returns>
		/// <exception cref="ORMUnknownPropertyException">when propertyname is unknown </exception>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "WorkAndRestRegime":
					toReturn.Add(Relations.WorkAndRestRegimesEntityUsingRgmId);
					break;
				// An unknown field name returns an empty collection; it does not throw.
				default:
					break;
			}
			return toReturn;
		}

				#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets an empty table. A lookup by field name succeeds, but it
			// returns no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string,string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmExtend", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmUpdateby", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmUpdateon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrdComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrdId", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestRegimeDatesRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "WorkAndRestRegimeDates", resetFKFields, new int[] { (int)WorkAndRestRegimeDatesFieldIndex.VesId } );		
			// The field is cleared after the base call, because the base call needs the old
			// instance to unhook its handler.
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The old entity is detached, with its foreign key fields reset, before the new one is
			// attached. Assigning the same instance returns early, so no reset or event happens.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestRegimeDatesRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of a related entity of type 'Vessel'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _workAndRestRegime</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkAndRestRegime(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workAndRestRegime, new PropertyChangedEventHandler( OnWorkAndRestRegimePropertyChanged ), "WorkAndRestRegime", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestRegimeDatesRelations.WorkAndRestRegimesEntityUsingRgmIdStatic, true, signalRelatedEntity, "WorkAndRestRegimeDates", resetFKFields, new int[] { (int)WorkAndRestRegimeDatesFieldIndex.RgmId } );		
			// The field is cleared after the base call, which needs the old instance to unhook its
			// handler.
			_workAndRestRegime = null;
		}
		
		/// <summary>setups the sync logic for member _workAndRestRegime</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkAndRestRegime(IEntityCore relatedEntity)
		{
			if(_workAndRestRegime==relatedEntity)
			{
				return;
			}
			// This follows the same order as the Vessel setup: detach and reset first, then
			// attach. Assigning the same instance is a no-op.
			DesetupSyncWorkAndRestRegime(true, true);
			_workAndRestRegime = (WorkAndRestRegimesEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workAndRestRegime, new PropertyChangedEventHandler( OnWorkAndRestRegimePropertyChanged ), "WorkAndRestRegime", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestRegimeDatesRelations.WorkAndRestRegimesEntityUsingRgmIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of a related entity of type 'WorkAndRestRegimes'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnWorkAndRestRegimePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Returns true if this entity supports the relations this entity has with the field / entity mapped fieldname specified.
		/// Overriden by derived classes so they can return correct values.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the related fieldname specified is part of the 1:n and 1:1 relations this entity type has, false otherwise</returns>
		/// <exception cref="ORMUnknownPropertyException">when propertyname is unknown </exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberToReturn = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity adds no one-way relations of its own, so the base class decides.
			return numberToReturn > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Instance to set as a related entity</param>
		/// <param name="fieldName">Name of the field which should be used to set the related entity.</param>
		/// <remarks>If you want to set an related entity to this entity, without know which fieldname to use, use the generated method SetRelatedEntity() of the instance of the related entity.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "WorkAndRestRegime":
					SetupSyncWorkAndRestRegime(relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection. </summary>
		/// <param name="relatedEntity">Instance to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which should be used to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">bool which determines if it should notify the related entity (n:1), about this unset action (used internally)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// The related side has started the unset, so it is not signalled back; only
					// the foreign key fields are reset.
					DesetupSyncVessel(false, true);
					break;
				case "WorkAndRestRegime":
					DesetupSyncWorkAndRestRegime(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). The entities returned will have to be saved before this entity can be saved.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities referenced by this entity on which this entity depends on (this entity holds the PK fields of). The entities returned have to be saved first before this entity can be saved</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Vessel and regime hold the primary keys this record refers to, so they are returned
			// to be saved before this record. A related entity that is null is skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_workAndRestRegime!=null)
			{
				toReturn.Add(_workAndRestRegime);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all sub-EntityCollections which are below this entityCollection</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization logic
		/// <summary>Function to allow for custom serialization action at the end of the regular serialization action. If not overriden, does nothing.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes its related entities as null, so they
				// are not carried along with it.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_workAndRestRegime", (!this.MarkedForDeletion?_workAndRestRegime:null));
			}
	
			// The base serialization runs after the related entities are added.
			base.GetObjectData(info, context);
		}

		#endregion

		/// <summary>Gets all relations of the WorkAndRestRegimeDatesEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WorkAndRestRegimeDatesRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current VesId value even if no Vessel entity is attached.
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId==this.VesId);
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkAndRestRegimes' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestRegime()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current RgmId value even if no regime entity is attached.
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestRegimesFields.RgmId==this.RgmId);
			return bucket;
		}
		

		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestRegimeDatesEntityFactory));
		}
	
		/// <summary> Adds to the collectionsQueue all EntityCollection objects of all levels which are below this WorkAndRestRegimeDatesEntity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue recursive.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue recursive.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, which has bit values in the same order as the collections queue to indicate which CreateEntityCollection calls have to return populated collections</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets an array with the related data of this instance. Usefull for example for storing the array as the related data of children.</summary>
		/// <returns>an object with name-&gt;value pairs of related data of this entity, or NULL if this entity has no related data. </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both entries are always present; a related entity that is not set is stored as null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("WorkAndRestRegime", _workAndRestRegime);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkAndRestRegimeDatesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
						OnInitializing();

			// Custom fields supplied by the caller are used as they are. Only a null value makes
			// the class create default fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}
		

				/// <summary>Returns the relations of this entity</summary>
		/// <returns></returns>
		public static WorkAndRestRegimeDatesRelations Relations
		{
			// Each read builds a new relations object, so callers do not share state through it.
			get	{ return new WorkAndRestRegimeDatesRelations(); }
		}	

				/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// Index 0 is valid because GetRelationsForField adds exactly one relation for
				// "Vessel". If that name is changed, this lookup throws.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimeDatesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestRegimes' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestRegime
		{
			get
			{
				// Index 0 is valid because GetRelationsForField adds exactly one relation for
				// "WorkAndRestRegime".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestRegimesEntityFactory))),
					(IEntityRelation)GetRelationsForField("WorkAndRestRegime")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimeDatesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimesEntity, 0, null, null, null, null, "WorkAndRestRegime", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}



		/// <summary> The RGM_DEFAULT property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."RGM_DEFAULT".<br/>Table field type characteristics (type, precision, scale, length): BooleanChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RgmDefault
		{
			// The column is nullable, so null means the flag was never set, not false.
			get { return (Nullable<System.Boolean>)GetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmDefault, false); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmDefault, value); }
		}

		/// <summary> The RGM_END property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."RGM_END".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> RgmEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmEnd, false); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmEnd, value); }
		}

		/// <summary> The RGM_EXTEND property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."RGM_EXTEND".<br/>Table field type characteristics (type, precision, scale, length): BooleanChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RgmExtend
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmExtend, false); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmExtend, value); }
		}

		/// <summary> The RGM_ID property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."RGM_ID".<br/>Table field type characteristics (type, precision, scale, length): AnsiStringFixedLength, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Foreign key definition on property: WorkAndRestRegime.WorkAndRestRegimeCollection</remarks>
		public virtual System.String RgmId
		{
			get { return (System.String)GetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmId, true); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmId, value); }
		}

		/// <summary> The RGM_START property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."RGM_START".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RgmStart
		{
			// The column is not nullable; reading it before it is set fails on the cast from null.
			get { return (System.DateTime)GetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmStart, true); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmStart, value); }
		}

		/// <summary> The RGM_UPDATEBY property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."RGM_UPDATEBY".<br/>Table field type characteristics (type, precision, scale, length): AnsiStringFixedLength, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RgmUpdateby
		{
			get { return (System.String)GetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmUpdateby, true); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmUpdateby, value); }
		}

		/// <summary> The RGM_UPDATEON property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."RGM_UPDATEON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RgmUpdateon
		{
			get { return (System.DateTime)GetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmUpdateon, true); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.RgmUpdateon, value); }
		}

		/// <summary> The ROWGUID property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): Guid, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkAndRestRegimeDatesFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.Rowguid, value); }
		}

		/// <summary> The VES_ID property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): AnsiStringFixedLength, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Foreign key definition on property: Vessel.WorkAndRestRegimeDatesCollection</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)WorkAndRestRegimeDatesFieldIndex.VesId, true); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.VesId, value); }
		}

		/// <summary> The WRD_COMMENT property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."WRD_COMMENT".<br/>Table field type characteristics (type, precision, scale, length): AnsiStringFixedLength, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WrdComment
		{
			get { return (System.String)GetValue((int)WorkAndRestRegimeDatesFieldIndex.WrdComment, true); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.WrdComment, value); }
		}

		/// <summary> The WRD_ID property of the Entity WorkAndRestRegimeDates<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimeDates"."WRD_ID".<br/>Table field type characteristics (type, precision, scale, length): AnsiStringFixedLength, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String WrdId
		{
			// This is the primary key, a fixed-length string of 10 characters. A new record whose
			// key is left null may get a generated key on save.
			get { return (System.String)GetValue((int)WorkAndRestRegimeDatesFieldIndex.WrdId, true); }
			set	{ SetValue((int)WorkAndRestRegimeDatesFieldIndex.WrdId, value); }
		}


		/// <summary> Represents the navigator which is mapped onto the association 'WorkAndRestRegimeDates.Vessel - Vessel.WorkAndRestRegimeDatesCollection (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				// During deserialization the sync is set up directly, so the base navigator logic
				// does not run while the object graph is incomplete.
				if(base.IsDeserializing)
				{
					// Will be set in deserialization, just set the field. 
					SetupSyncVessel(value);
				}
				else
				{
					// Set navigator and ensure relation is properly initialized.
					base.SetSingleRelatedEntityNavigator(value, "WorkAndRestRegimeDates", "Vessel", _vessel, true);
				}
			}
		}
		

		/// <summary> Represents the navigator which is mapped onto the association 'WorkAndRestRegimeDates.WorkAndRestRegime - WorkAndRestRegimes.WorkAndRestRegimeCollection (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual WorkAndRestRegimesEntity WorkAndRestRegime
		{
			get
			{
				return _workAndRestRegime;
			}
			set
			{
				if(base.IsDeserializing)
				{
					// Will be set in deserialization, just set the field. 
					SetupSyncWorkAndRestRegime(value);
				}
				else
				{
					// Set navigator and ensure relation is properly initialized.
					base.SetSingleRelatedEntityNavigator(value, "WorkAndRestRegimeDates", "WorkAndRestRegime", _workAndRestRegime, true);
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false; }
		} 

			/// <summary>Gets the LLBLGenPro entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimeDatesEntity; } 
		}

		#region Included Designer Code
			
			/// <summary>The OnInitialized method call for 'WorkAndRestRegimeDatesEntity'. The method is called from all constructors of this entity, as the last step in these constructors.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
			
		#endregion

		public event EventHandler ValidationChanged;
		/// <summary>
		/// on class level, if all fields validate, regardless of modified or unmodified.
		/// </summary>
		/// <see cref="ValidateThis"/>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value twice raises nothing.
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

		private bool _isValid;

		public static class MemberNames
		{
			 public static readonly string Vessel = "Vessel";
			 public static readonly string WorkAndRestRegime = "WorkAndRestRegime";
		}

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name for the error. A rule that returns
					// null or an empty string counts as passed and leaves any earlier error on
					// that field in place.
					this.SetEntityFieldError(validationRule.Key, result, false);

					// Raise PropertyChange on DataError
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity counts as valid only if, after the rules run, no field holds an error.
			// This includes errors set earlier through SetRelatedEntityFieldError, which this loop
			// does not clear. With no rules registered, the result depends only on those earlier
			// errors.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// This writes audit values by field-name suffix. The "Created" pair is written only for
		/// new records; the "Updated" pair is written on every save. A user field is written only
		/// when the current user has a non-null UserId; otherwise the stored value is left as it
		/// is. The time comes from the local clock through DateTime.Now, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			// The context service is resolved through the service locator on every save, so a
			// locator with no IContextUserService registered fails here before validation.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
								
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
				if (fieldName.EndsWith("CreatedBy"))
				{
				// GetCurrentUser is called twice per matching field. Both calls must return the
				// same user for the null check to protect the value that is written.
				if (contextService.GetCurrentUser().UserId != null)
									{
					this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
				              }
				}
				if (fieldName.EndsWith("CreatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
				if (contextService.GetCurrentUser().UserId != null)
								{
					this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
			           }
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}
		
		public bool ByPassAutoAuditing { get; set; }

		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			// When ByPassAutoAuditing is true, audit fields keep whatever values the caller set,
			// including on new records.
			if(!ByPassAutoAuditing)
			{
			SetAuditFields();
			}

			// always do this last SaveEntity is recursive so can sometimes return with error as we want to filter what get's set
			if (!ValidateThis())
			{
				var errs = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errs.Append(Environment.NewLine);
						errs.Append(item.Value);
					}
				}

				// Validation runs after the audit fields are set, so the audit values are in place
				// when the rules are checked. A failed check throws before a key is generated, so
				// an invalid new record is never given a primary key. Every per-field error is
				// joined into the message, each on its own line.
				throw new ORMEntityValidationException($@"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errs}", this);
			}

			// A key is generated only when all of these hold: the record is new, it has exactly
			// one key field, that field is a string, and its value is still null. A key set by the
			// caller, including an empty string, is kept as it is.
			if(this.IsNew)
			{
			if (this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyGen =
							Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme. If it does not, the key stays null and the save continues
						// without one.
						if (keyGen.IsEvraToStandardIdentifier(this))
						{
							string newkey = keyGen.GeneratePrimaryKey(this);
							// The key is written straight into the key field, so it is in place
							// before the base class builds the insert.
							this.PrimaryKeyFields[0].CurrentValue = newkey;
						}
					}
				}
			}			
		}
		}

		/// <summary> Used to setup an Entity fields validation error manually</summary>
		/// <param name="fieldname">The field that has the validation error</param>
		/// <param name="result">The validation result</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// When is an entity field due a validation error
			this.SetEntityFieldError(fieldname, result, false);

			// Raise PropertyChange on DataError
			this.OnPropertyChanged(fieldname);
		}
	}
}

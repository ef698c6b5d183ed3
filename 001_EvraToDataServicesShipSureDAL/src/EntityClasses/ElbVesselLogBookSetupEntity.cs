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
	/// <summary>Entity class which represents the entity 'ElbVesselLogBookSetup'.<br/><br/></summary>
	[Serializable]
	public class ElbVesselLogBookSetupEntity : CommonEntityBase
	{
		private ElbLogBookSetupEntity _elbLogBookSetup;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();		
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name ElbLogBookSetup</summary>
			public static readonly string ElbLogBookSetup = "ElbLogBookSetup";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is referenced.</summary>
		static ElbVesselLogBookSetupEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public ElbVesselLogBookSetupEntity():base("ElbVesselLogBookSetupEntity")
		{
			InitClassEmpty(null, null);
		}
		


		/// <summary>CTor which takes the values to initialize the entity with.</summary>
		public ElbVesselLogBookSetupEntity(IEntityFields2 fields):base("ElbVesselLogBookSetupEntity")
		{
			InitClassEmpty(null, fields);
		}



		/// <summary>CTor which takes the validator to use with this entity instance</summary>
		public ElbVesselLogBookSetupEntity(IValidator validator):base("ElbVesselLogBookSetupEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary>CTor which initializes the entity with the specified values.</summary>
		/// <param name="evsId">PK value for ElbVesselLogBookSetup which data should be fetched into this ElbVesselLogBookSetup object</param>
        public ElbVesselLogBookSetupEntity(string evsId):base("ElbVesselLogBookSetupEntity")
		{
			InitClassEmpty(null, null);
			this.EvsId = evsId;
		}
		

		/// <summary>CTor which initializes the entity with the specified values.</summary>
		/// <param name="evsId">PK value for ElbVesselLogBookSetup which data should be fetched into this ElbVesselLogBookSetup object</param>
		/// <param name="validator">The custom validator object for this ElbVesselLogBookSetupEntity</param>
		public ElbVesselLogBookSetupEntity(string evsId, IValidator validator):base("ElbVesselLogBookSetupEntity")
		{
			InitClassEmpty(validator, null);
			this.EvsId = evsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbVesselLogBookSetupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		#pragma warning restore 628
		{
			// Related entities are read back only when the serialization mode is not Fast. This
			// must match the same check in GetObjectData, or the reader would ask for values that
			// were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_elbLogBookSetup = (ElbLogBookSetupEntity)info.GetValue("_elbLogBookSetup", typeof(ElbLogBookSetupEntity));
				if(_elbLogBookSetup!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored related entity has to be wired up again here.
					_elbLogBookSetup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This fix-up runs only after both related members are restored, so it works on
				// the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


				
		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ElbVesselLogBookSetupFieldIndex)fieldIndex)
			{
				case ElbVesselLogBookSetupFieldIndex.ElsId:
					// The FK field already holds its new value, so the related entity is detached
					// and signalled, but the FK is not reset. Resetting it would wipe the value
					// just assigned.
					DesetupSyncElbLogBookSetup(true, false);
					break;
				case ElbVesselLogBookSetupFieldIndex.VesId:
					// Same rule as for ElsId: the related Vessel is detached and the new VesId is
					// kept.
					DesetupSyncVessel(true, false);
					break;
				default:
					// A field that is not one of the two FKs goes to the base class unchanged.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The property setters are used here rather than the sync methods, so the related
				// side's collection is updated as well.
				case "ElbLogBookSetup":
					this.ElbLogBookSetup = (ElbLogBookSetupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					// Names other than the two navigators go to the partial hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, never null. The prefetch paths
			// index [0] and rely on each known name adding exactly one relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ElbLogBookSetup":
					toReturn.Add(Relations.ElbLogBookSetupEntityUsingElsId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;				
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so a null name only reports what the base
			// class has.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbLogBookSetup":
					// Only the sync bookkeeping is set up here. The navigator path is not used,
					// because the related side is already updating itself.
					SetupSyncElbLogBookSetup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbLogBookSetup":
					// The related side started this unset, so it is not signalled back, which
					// would loop. The FK field is reset because the link is gone.
					DesetupSyncElbLogBookSetup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds an FK to this one, so nothing has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities own the PKs that ElsId and VesId point to. A recursive save
			// persists them first so the FK values exist before this row is written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_elbLogBookSetup!=null)
			{
				toReturn.Add(_elbLogBookSetup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// For an entity marked for deletion, its related entities are written as null, so
				// the deleted row does not drag its graph through serialization.
				info.AddValue("_elbLogBookSetup", (!this.MarkedForDeletion?_elbLogBookSetup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base class serializes the fields and state after the members above. The
			// deserialization constructor reads in the matching order.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElbVesselLogBookSetupRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ElbLogBookSetup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBookSetup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current ElsId. If ElsId was changed but not saved, the
			// fetch targets the new value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookSetupFields.ElsId, null, ComparisonOperator.Equal, this.ElsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current VesId, including an unsaved change.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselLogBookSetupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// There are no 1:n collections on this entity, so the queue holds only what the base
			// class adds. Adding one requires matching changes in the Get and Create queue
			// methods.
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
			bool toReturn = false;
			// With no member collections of its own, the result is whatever the base class
			// reports.
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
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
			toReturn.Add("ElbLogBookSetup", _elbLogBookSetup);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so the hook sees
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. All instances share these dictionaries, so
			// changing one at run time affects every entity of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets an empty per-field table. A field missing from here would
			// have no entry when looked up by name.
			_fieldsCustomProperties.Add("CylinderCounter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeqNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetupAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _elbLogBookSetup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbLogBookSetup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists the FK field indexes that are cleared when resetFKFields is
			// true. "ElbVesselLogBookSetups" is the name of the collection on the related side
			// that this entity is removed from.
			this.PerformDesetupSyncRelatedEntity( _elbLogBookSetup, new PropertyChangedEventHandler( OnElbLogBookSetupPropertyChanged ), "ElbLogBookSetup", StaticElbVesselLogBookSetupRelations.ElbLogBookSetupEntityUsingElsIdStatic, true, signalRelatedEntity, "ElbVesselLogBookSetups", resetFKFields, new int[] { (int)ElbVesselLogBookSetupFieldIndex.ElsId } );
			// The member is cleared after the framework call, because that call needs the old
			// instance to unhook its handler.
			_elbLogBookSetup = null;
		}

		/// <summary> setups the sync logic for member _elbLogBookSetup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbLogBookSetup(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Assigning the same instance again is a no-op, which
			// stops a set on one side from bouncing back and forth between the two entities.
			if(_elbLogBookSetup!=relatedEntity)
			{
				// The old related entity is detached first, signalled and with its FK reset,
				// before the new one is stored. Without this, both the old and new entity would
				// keep this row in their collections.
				DesetupSyncElbLogBookSetup(true, true);
				_elbLogBookSetup = (ElbLogBookSetupEntity)relatedEntity;
				// The empty string array means no related property changes are mirrored into this
				// entity.
				this.PerformSetupSyncRelatedEntity( _elbLogBookSetup, new PropertyChangedEventHandler( OnElbLogBookSetupPropertyChanged ), "ElbLogBookSetup", StaticElbVesselLogBookSetupRelations.ElbLogBookSetupEntityUsingElsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnElbLogBookSetupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related setup entity is mirrored here, so every change is
			// ignored.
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
			// Same contract as DesetupSyncElbLogBookSetup, applied to VesId.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticElbVesselLogBookSetupRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "ElbVesselLogBookSetups", resetFKFields, new int[] { (int)ElbVesselLogBookSetupFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reference check, as for ElbLogBookSetup: setting the same Vessel again does nothing.
			if(_vessel!=relatedEntity)
			{
				// The previous Vessel is detached before the new one is stored.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticElbVesselLogBookSetupRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No Vessel property is mirrored here, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbVesselLogBookSetupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists, so a hook in it cannot read field values.
			OnInitializing();
			// When no fields are passed, a fresh empty set is built, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so injected code
			// can use both.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns the relations object which contains the relations of this entity.</summary>
		public static RelationClasses.ElbVesselLogBookSetupRelations Relations
		{
			// A new relations object is built on every read, so the caller can change what it gets
			// back without affecting other callers.
			get	{ return new RelationClasses.ElbVesselLogBookSetupRelations(); }
		}
	

		/// <summary>Returns the custom properties hashtable which is set up for the type hierarchy this entity instance is in.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns an <see cref="IPrefetchPathElement2"/>object which will result in returning the Elb LogBook Setup entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathElbLogBookSetup
		{
			// The [0] index requires that GetRelationsForField("ElbLogBookSetup") returns exactly
			// one relation. This is a many-to-one path, so each fetch yields at most one setup per
			// row.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookSetupEntityFactory)))), (IEntityRelation)GetRelationsForField("ElbLogBookSetup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselLogBookSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, 0, null, null, null, null, "ElbLogBookSetup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		
		/// <summary>Returns an <see cref="IPrefetchPathElement2"/>object which will result in returning the Vessel entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// As above, this relies on the single relation returned for "Vessel".
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselLogBookSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		
		/// <summary>The custom properties for this entity type.</summary>
        [Browsable(false)]
        [XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElbVesselLogBookSetupEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable (per field) which is set up for the type hierarchy this entity instance is in.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
        [Browsable(false)]
        [XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElbVesselLogBookSetupEntity.FieldsCustomProperties;}
		}

		/// <summary>The CylinderCounter property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."CylinderCounter"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> CylinderCounter
		{
			get { return (Nullable<System.Int32>)GetValue((int)ElbVesselLogBookSetupFieldIndex.CylinderCounter, false); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.CylinderCounter, value); }
		}

		/// <summary>The ElsId property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."ELSId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String ElsId
		{
			get { return (System.String)GetValue((int)ElbVesselLogBookSetupFieldIndex.ElsId, true); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.ElsId, value); }
		}

		/// <summary>The EvsCreatedBy property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."EVSCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String EvsCreatedBy
		{
			get { return (System.String)GetValue((int)ElbVesselLogBookSetupFieldIndex.EvsCreatedBy, true); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.EvsCreatedBy, value); }
		}

		/// <summary>The EvsCreatedOn property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."EVSCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.DateTime> EvsCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ElbVesselLogBookSetupFieldIndex.EvsCreatedOn, false); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.EvsCreatedOn, value); }
		}

		/// <summary>The EvsId property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."EVSId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String EvsId
		{
			get { return (System.String)GetValue((int)ElbVesselLogBookSetupFieldIndex.EvsId, true); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.EvsId, value); }
		}

		/// <summary>The EvsUpdatedBy property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."EVSUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String EvsUpdatedBy
		{
			get { return (System.String)GetValue((int)ElbVesselLogBookSetupFieldIndex.EvsUpdatedBy, true); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.EvsUpdatedBy, value); }
		}

		/// <summary>The EvsUpdatedOn property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."EVSUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.DateTime> EvsUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ElbVesselLogBookSetupFieldIndex.EvsUpdatedOn, false); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.EvsUpdatedOn, value); }
		}

		/// <summary>The IsDeleted property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."IsDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)ElbVesselLogBookSetupFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.IsDeleted, value); }
		}

		/// <summary>The Rowguid property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbVesselLogBookSetupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.Rowguid, value); }
		}

		/// <summary>The SeqNumber property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."SeqNumber"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Int32 SeqNumber
		{
			get { return (System.Int32)GetValue((int)ElbVesselLogBookSetupFieldIndex.SeqNumber, true); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.SeqNumber, value); }
		}

		/// <summary>The SetupAnswer property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."SetupAnswer"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String SetupAnswer
		{
			get { return (System.String)GetValue((int)ElbVesselLogBookSetupFieldIndex.SetupAnswer, true); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.SetupAnswer, value); }
		}

		/// <summary>The VesId property of the Entity ElbVesselLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbVesselLogBookSetup"."VESId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ElbVesselLogBookSetupFieldIndex.VesId, true); }
			set	{ SetValue((int)ElbVesselLogBookSetupFieldIndex.VesId, value); }
		}




		/// <summary>Gets / sets related entity of type 'ElbLogBookSetupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ElbLogBookSetupEntity ElbLogBookSetup
		{
			get { return _elbLogBookSetup; }
			// During deserialization the sync is set up directly. The navigator path would try to
			// update the related side's collection while the graph is still half built.
			set { if(IsDeserializing) { SetupSyncElbLogBookSetup(value); } else { SetSingleRelatedEntityNavigator(value, "ElbVesselLogBookSetups", "ElbLogBookSetup", _elbLogBookSetup, true);} } 
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// Same split as ElbLogBookSetup: a direct sync while deserializing, and the navigator
			// otherwise, which also updates the Vessel's ElbVesselLogBookSetups collection.
			set { if(IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "ElbVesselLogBookSetups", "Vessel", _vessel, true);} } 
		}



		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets whether or not this entity is actually a subtype in an inheritance hierarchy. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity, expressed as the value of an EvraTo.DataServices.ShipSure.DAL.EntityType enum value.</summary>
        [Browsable(false)]
        [XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselLogBookSetupEntity; } }
		#endregion


		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Gets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;

					//Raise event
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the this.
		/// </summary>
		/// <returns>True if Validation Passed</returns>
		public bool ValidateThis()
		{
			if (_validationRules != null)
			{
				foreach (var validateItem in _validationRules)
				{
					// A rule returns null or empty for a pass, and a message for a failure.
					string result = validateItem.Value();

					if (!string.IsNullOrEmpty(result))
					{
						// Only failures are recorded. A rule that now passes does not clear an
						// error set earlier, so that error still counts against validity below.
						this.SetEntityFieldError(validateItem.Key, result, false);

						//Property has changed - notify binders that things may now be valid
 					    base.OnPropertyChanged(validateItem.Key);
					}
				}
			}

			// Validity comes from all field errors, not just the rules run here. Errors set
			// through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}


		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every audited save. A service locator must be
			// configured before any save, or this call fails.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
							  .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			//Set the created and updated audit details
			foreach (string field in this.Fields.GetFieldNames())
			{
				// Created fields are filled only for a new entity, so an update keeps the original
				// creator and time.
				if (this.IsNew)
				{
					// Fields are matched by name suffix. This entity's EvsCreatedBy, EvsCreatedOn,
					// EvsUpdatedBy and EvsUpdatedOn are picked up, and any other field with such a
					// suffix would be too.
					if (field.EndsWith("CreatedBy"))
					{
						//Assume that if this wasn't set that we should add it
						if (contextUser.GetCurrentUser().UserId != null)
						{
							// When the current user has no id, the field keeps whatever value was
							// already set.
							this.Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				//These need to be updated regardless
				if (field.EndsWith("UpdatedBy"))
				{
					//Assume that if this wasn't set that we should add it
					if (contextUser.GetCurrentUser().UserId != null)
					{
						// Updated fields are written on inserts as well, so a new row has matching
						// created and updated values.
						this.Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					// This overwrites any value the caller set, unless ByPassAutoAuditing is true.
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Base handling runs first, so its changes are in place before auditing and
			// validation.
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules see the filled audit fields. When
			// bypassed, the caller supplies EvsCreatedBy and EvsUpdatedBy, which are not nullable.
			if (!this.ByPassAutoAuditing)
				SetAuditFields();

			//Validate any data 
			if (!this.ValidateThis())
			{
				// Each field error is placed on its own line after the fixed message.
				var ex = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						ex.Append(Environment.NewLine);
						ex.Append(item.Value);
					}
				}

				// Throwing here stops the save before any key is generated, so an invalid new
				// entity keeps a null key.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + ex.ToString(), this);
			}

			//Generate Primary Key for a new record if the Primary Field Name suggests so.
			if (this.IsNew)
			{
				// A key is generated only for a new entity with exactly one string PK field
				// (EvsId, up to 10 characters) whose value is still null. A key set by the caller
				// is never overwritten.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
											  .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If not, the key stays null and the save proceeds
							// without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var genPrimKey = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = genPrimKey;
							}
						}
					}
                }
            }            
        }


		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The field is flagged without running any rules, and binders are notified.
			// ValidateThis then treats the entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion		
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Collections;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PosPortTug'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PosPortTugEntity : CommonEntityBase
	{
		private PosportrepEntity _posportrep;

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of navigators. Useful for looping inside message processing for example.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// Member name Posportrep
			/// </summary>
            public readonly static string Posportrep = "Posportrep";
		}


		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static PosPortTugEntity()
		{
			// The static tables must exist before any instance reads CustomProperties or
			// FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		private bool _isValid;
		#region Classes

		#endregion

		#region Events


		public event EventHandler ValidationChanged;

		#endregion

		#region Constructors

		/// <summary> CTor</summary>
		public PosPortTugEntity() : base("PosPortTugEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosPortTugEntity(IEntityFields2 fields) : base("PosPortTugEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosPortTugEntity</param>
		public PosPortTugEntity(IValidator validator) : base("PosPortTugEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="posId">PK value for PosPortTug which data should be fetched into this PosPortTug object</param>
		/// <param name="ptgId">PK value for PosPortTug which data should be fetched into this PosPortTug object</param>
		/// <param name="vesId">PK value for PosPortTug which data should be fetched into this PosPortTug object</param>
		public PosPortTugEntity(System.String posId, System.String ptgId, System.String vesId) : base("PosPortTugEntity")
		{
			InitClassEmpty(null, null);
			// The three arguments set the composite key values only. This constructor does not
			// fetch data from the database.
			this.PosId = posId;
			this.PtgId = ptgId;
			this.VesId = vesId;
		}

		/// <summary> CTor</summary>
		/// <param name="posId">PK value for PosPortTug which data should be fetched into this PosPortTug object</param>
		/// <param name="ptgId">PK value for PosPortTug which data should be fetched into this PosPortTug object</param>
		/// <param name="vesId">PK value for PosPortTug which data should be fetched into this PosPortTug object</param>
		/// <param name="validator">The custom validator object for this PosPortTugEntity</param>
		public PosPortTugEntity(System.String posId, System.String ptgId, System.String vesId, IValidator validator) : base("PosPortTugEntity")
		{
			InitClassEmpty(validator, null);
			this.PosId = posId;
			this.PtgId = ptgId;
			this.VesId = vesId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosPortTugEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path gives the instance a new empty rule dictionary, so rules
			// registered before serialization are not carried over.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related Posportrep is neither written nor read here; the
			// base serialization handles the state instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_posportrep = (PosportrepEntity)info.GetValue("_posportrep", typeof(PosportrepEntity));
				if(_posportrep!=null)
				{
					// The deserialized related entity is rewired so this entity is notified after
					// it is saved, as the normal sync setup would do.
					_posportrep.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// PosId and VesId together form the foreign key to Posportrep, so changing either one
			// detaches the referenced entity without resetting the fields, which keeps the value
			// just set.
			switch((PosPortTugFieldIndex)fieldIndex)
			{
				case PosPortTugFieldIndex.PosId:
					DesetupSyncPosportrep(true, false);
					break;
				case PosPortTugFieldIndex.VesId:
					DesetupSyncPosportrep(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		#endregion

		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMSetTypeMismatchException">When the entity type is incompatible with the called related property.</exception>
		/// <exception cref="ORMQueryConstructionException">When a multi-value property is called.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Posportrep":
					this.Posportrep = (PosportrepEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a relationcollection containing the relation objects for all m:1 relationships where this entity is the source entity, for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>Relationcollection with the relations or an empty Relationcollection if the field doesn't have any relations objects defiend for which this object is the source</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a relationcollection containing the relation objects for all m:1 relationships where this entity is the source entity, for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>Relationcollection with the relations or an empty Relationcollection if the field doesn't have any relations objects defiend for which this object is the source</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Posportrep":
					toReturn.Add(PosPortTugEntity.Relations.PosportrepEntityUsingPosIdVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

	
		/// <summary>Verify if 1:n relations are dependent to the field specified in propertyName. If so, check if any of these related entities has changes.</summary>
		/// <param name="propertyName">Name of the field to investigate. If null, all 1:n relations will be investigated</param>
		/// <returns>True if one or more 1:n related entities are dependent to the field specified in propertyName and if one of these entities has changes, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsWithChanges = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays zero and
					// the result comes from the base class.
					return numberOfOneWayRelationsWithChanges>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

	
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic and data-binding (2-way)</remarks>
		/// <param name="relatedEntity">IEntityCore implementing entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the navigator which is related to the property of the entity to set. Has to be in SynchronizedWith dependency relation with that property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "Posportrep":
					SetupSyncPosportrep(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic and data-binding (2-way)</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the navigator which is related to the property of the entity to set. Has to be in SynchronizedWith dependency relation with that property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notifiy the OTM related entity that a many-to-one relation was set</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Posportrep":
					DesetupSyncPosportrep(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references made by this entity to other entities, the List contains only 1:1 or n:1 related entities.</summary>
		/// <returns>Filled List if there are entities to return, empty List if this entity doesn't reference any other entity via its fields.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all 1:1 or 1:n entities related to this entity which have this entity in a dependent field</summary>
		/// <returns>Filled List if there are depending entities, empty List if there aren't any depending entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Posportrep is listed as a dependent entity only when one is attached. With none
			// attached the list is empty.
			if(_posportrep!=null)
			{
				toReturn.Add(_posportrep);
			}

			return toReturn;
		}

		/// <summary>Gets a List of all entities referenced to by this entity (so all entities which are directly related to this entity)</summary>
		/// <returns>Filled List if there are entities to return, empty List if this entity doesn't have any relations, or if all related entities are deleted/unset</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#region Custom Serialization routines
		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related Posportrep as null, so the
				// relation does not travel with a pending delete.
				info.AddValue("_posportrep", (!this.MarkedForDeletion?_posportrep:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets a list of all the relations in this class</summary>
		/// <returns>A list containing relationship present in this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosPortTugRelations().GetAllRelations();
		}
		

		/// <summary>Gets the relation info for the related entity of type 'PosportrepEntity' which this entity has a relation to</summary>
		/// <returns>IRelationPredicateBucket if the other end has to be fetched using a query, or null if the fetch has to be done using the existing PK value (in case this object holds the FK)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportrep()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The related row is found by both PosId and VesId. A null value in either field
			// produces a predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosportrepFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosportrepFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosPortTugEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>True if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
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
			toReturn.Add("Posportrep", _posportrep);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Creates the Dictionary objects for properties and field-level properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field dictionary, so lookups by any field name
			// find an entry instead of failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtgAd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtgDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtgMadeFast", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtgName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtgReleased", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}


		#region Custom DAO code
		/// <summary>
		/// Generates the custom primary key.
		/// </summary>
		private void GenerateCustomPrimaryKey()
		{
			// begin auto-generation
			Shared.Interfaces.IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

			// set the value which should be updated.
			this.PtgId = generator.GeneratePrimaryKey(this); 

			// end auto-generation
		}
		#endregion

		/// <summary>Removes the sync logic for member _posportrep</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosportrep(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field indexes passed here are the ones reset when resetFKFields is true. They
			// must match the PosId and VesId pair of the relation used in
			// GetRelationInfoPosportrep.
			base.PerformDesetupSyncRelatedEntity( _posportrep, new PropertyChangedEventHandler( OnPosportrepPropertyChanged ), "Posportrep", StaticPosPortTugRelations.PosportrepEntityUsingPosIdVesIdStatic, true, signalRelatedEntity, "PosPortTugs", resetFKFields, new int[] { (int)PosPortTugFieldIndex.PosId, (int)PosPortTugFieldIndex.VesId } );
			_posportrep = null;
		}
		
		/// <summary>Sets the navigator property 'Posportrep' to the specified entity and optionally maintains the value of the field which is mapped onto that property.</summary>
		private void SetupSyncPosportrep(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This avoids tearing down and re-adding
			// the sync handlers.
			if(_posportrep!=relatedEntity)
			{		
				// The old entity is unlinked and the foreign key fields are reset before the new
				// one is attached. The new entity then supplies PosId and VesId through the
				// relation sync.
				DesetupSyncPosportrep(true, true);
				_posportrep = (PosportrepEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posportrep, new PropertyChangedEventHandler( OnPosportrepPropertyChanged ), "Posportrep", StaticPosPortTugRelations.PosportrepEntityUsingPosIdVesIdStatic, true, new string[] { } );
			}
		}


		/// <summary>Handles property change notifications which origin from the related entity named 'Posportrep'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPosportrepPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this PosPortTugEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passing null fields creates a fresh field set. Passed-in fields are used as they
			// are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on both.
			this.InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		 public static PosPortTugRelations Relations
		{
			// A new relations object is created on each access.
			get	{ return new PosPortTugRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path elements with a path to 'Posportrep'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportrep
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// "Posportrep".
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosportrepEntityFactory)))), (IEntityRelation)GetRelationsForField("Posportrep")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortTugEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosportrepEntity, 0, null, null, null, null, "Posportrep", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>The PosId property of the Entity PosPortTug<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PosId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PosPortTugFieldIndex.PosId, true); }
			set	{ SetValue((int)PosPortTugFieldIndex.PosId, value); }
		}

		/// <summary>The PsfId property of the Entity PosPortTug</summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PsfId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String PsfId
		{
			get { return (System.String)GetValue((int)PosPortTugFieldIndex.PsfId, true); }
			set	{ SetValue((int)PosPortTugFieldIndex.PsfId, value); }
		}

		/// <summary>The PtgAd property of the Entity PosPortTug<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PtgAd"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PtgAd
		{
			get { return (System.String)GetValue((int)PosPortTugFieldIndex.PtgAd, true); }
			set	{ SetValue((int)PosPortTugFieldIndex.PtgAd, value); }
		}

		/// <summary>The PtgDeleted property of the Entity PosPortTug<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PtgDeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PtgDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosPortTugFieldIndex.PtgDeleted, false); }
			set	{ SetValue((int)PosPortTugFieldIndex.PtgDeleted, value); }
		}

		/// <summary>The PtgId property of the Entity PosPortTug<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PtgId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PtgId
		{
			get { return (System.String)GetValue((int)PosPortTugFieldIndex.PtgId, true); }
			set	{ SetValue((int)PosPortTugFieldIndex.PtgId, value); }
		}

		/// <summary>The PtgMadeFast property of the Entity PosPortTug<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PtgMadeFast"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> PtgMadeFast
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosPortTugFieldIndex.PtgMadeFast, false); }
			set	{ SetValue((int)PosPortTugFieldIndex.PtgMadeFast, value); }
		}

		/// <summary>The PtgName property of the Entity PosPortTug<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PtgName"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PtgName
		{
			get { return (System.String)GetValue((int)PosPortTugFieldIndex.PtgName, true); }
			set	{ SetValue((int)PosPortTugFieldIndex.PtgName, value); }
		}

		/// <summary>The PtgReleased property of the Entity PosPortTug<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PtgReleased"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> PtgReleased
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosPortTugFieldIndex.PtgReleased, false); }
			set	{ SetValue((int)PosPortTugFieldIndex.PtgReleased, value); }
		}

		/// <summary>The PtgUpdatedBy property of the Entity PosPortTug</summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PtgUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PtgUpdatedBy
		{
			get { return (System.String)GetValue((int)PosPortTugFieldIndex.PtgUpdatedBy, true); }
			set	{ SetValue((int)PosPortTugFieldIndex.PtgUpdatedBy, value); }
		}

		/// <summary>The PtgUpdatedOn property of the Entity PosPortTug</summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."PtgUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> PtgUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosPortTugFieldIndex.PtgUpdatedOn, false); }
			set	{ SetValue((int)PosPortTugFieldIndex.PtgUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PosPortTug<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable, so reading it before a value is set casts the default
			// returned by GetValue.
			get { return (System.Guid)GetValue((int)PosPortTugFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosPortTugFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity PosPortTug<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortTug"."VesId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PosPortTugFieldIndex.VesId, true); }
			set	{ SetValue((int)PosPortTugFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PosportrepEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// OneToOne relation with the entity 'Posportrep'.<br/>
		/// Description of relation:  No Description.<br/>
		/// </summary>
		[Browsable(false)]
		public virtual PosportrepEntity Posportrep
		{
			get { return _posportrep;  }
			set
			{
				// During deserialization the link is set directly, because the full navigator
				// logic that signals the other side must not run while the object graph is half
				// built.
				if(this.IsDeserializing)
				{
					SetupSyncPosportrep(value);
				}
				else
				{
					// "PosPortTugs" is the name of the navigator on the Posportrep side that the
					// framework keeps in step with this property.
					SetSingleRelatedEntityNavigator(value, "PosPortTugs", "Posportrep", _posportrep, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. If the entity isn't part of a hierarchy, it returns InheritanceHierarchyType.None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Determines whether this entity is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the value of the LLBL generated EntityTypeValue. For internal use only.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortTugEntity; }
		}

		#region Included Custom Logic

		// __LLBLGENPRO_USER_CODE_REGION_START PostInitEntityEvent CodeSnippet
		/// <summary>Method which is called after the entity is initialized. Only called when the entity isn't deserialized
		/// </summary>
		protected override void OnInitialized()
		{
		    base.OnInitialized();
		}
        // __LLBLGENPRO_USER_CODE_REGION_END
	
	    #endregion
		
        #region Custom Validation Logic
        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityValidationLogic CodeSnippet

        /// <summary>
        /// Runs the registered validation rules, flags the failing fields and returns whether the entity is valid.
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns null or empty to pass, or an error message that is stored under
            // the rule's key as a field name. This loop never clears earlier errors, so a field
            // flagged on a previous call stays flagged until something else removes its error.
            foreach (var item in _validationRules)
            {
                string validationResult = item.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(item.Key, validationResult, false);
                    OnPropertyChanged(item.Key);
                }

            }
            // Validity is taken from all field errors recorded on the entity, not only from this
            // run's rules, so errors set through SetRelatedEntityFieldError also make the entity
            // invalid.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }



        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only on an actual change, so validating an already-valid
                // entity again raises no event.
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


        private void SetAuditFields()
        {
            Shared.Interfaces.IContextUserService currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. For this entity that means PtgUpdatedBy and
            // PtgUpdatedOn. Renaming a field so it loses the suffix stops it being stamped.
            foreach (string fieldname in Fields.GetFieldNames())
            {
                #region Created By/On Fields
                // Created fields are stamped only while IsNew is true, so an update never
                // overwrites them.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field at its current value instead of clearing
                        // it. The user service is queried again for each assignment.
                        if (currentUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {

                        // Stamps use DateTime.Now, which is local server time, not UTC.
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                #endregion
                }

                // always do the following
                #region
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }
                #endregion
                #region

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;

                }
                #endregion
            }
        }

        /// <summary>
        /// By default the entity automatically populates the following fields before saving: CreatedBy, CreatedOn, UpdatedBy, UpdatedOn.
        /// If you wish to disable this behaviour, set this value to true.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        
        /// <summary>
        /// Method which is called right before the entity is saved. Sets the audit fields, validates the entity and generates the primary key of a new entity.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {

            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing to true skips only the audit stamping. Validation and key
            // generation below still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit stamping, so rules see the UpdatedBy and UpdatedOn
            // values that will be written. A failure throws before any key is generated, so a
            // rejected new entity keeps the key fields it was given.
            if (!ValidateThis())
            {
                StringBuilder erdetail = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        erdetail.Append(Environment.NewLine);
                        erdetail.Append(item.Value);
                    }
                }
                // The message lists every field error on its own line. If the validity check
                // failed while DataErrorInfoErrorsPerField is null, the exception still carries
                // the header text and no details.
                throw new ORMEntityValidationException(
                "An attempt to save invalid data was identified. Please review the following errors - " +
                Environment.NewLine +
                erdetail.ToString(), this);
            }



            // A new entity always gets PtgId from the key generator here, even if a caller already
            // set it. The single-key branch below only fills a string key that is still null after
            // that, and only when the generator accepts this entity for its standard identifier.
            if (IsNew)
            {
                this.GenerateCustomPrimaryKey();

                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string str = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = str;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keys are field names used with SetEntityFieldError, and values are checks that return
        /// the error text or null or empty.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Records an error on a field and raises a change notification for it, in the same way a
        /// failing rule does. The error counts against the next ValidateThis call.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        // __LLBLGENPRO_USER_CODE_REGION_END


        #endregion
	}
}

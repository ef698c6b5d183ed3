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
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixDocumentNote'.</summary>
	[Serializable]
	public class CrewTrainingMatrixDocumentNoteEntity : CommonEntityBase
	{
		private	CrewDocumentTypeEntity _crewDocumentType;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		static CrewTrainingMatrixDocumentNoteEntity()
		{
			// The custom property maps are static and filled once per type, before any instance is
			// created.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixDocumentNoteEntity"/> class.</summary>
		public CrewTrainingMatrixDocumentNoteEntity():base("CrewTrainingMatrixDocumentNoteEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixDocumentNoteEntity"/> class.</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixDocumentNoteEntity(IEntityFields2 fields):base("CrewTrainingMatrixDocumentNoteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixDocumentNoteEntity"/> class using a custom validator.</summary>
		/// <param name="validator">The custom validator which has to be used.</param>
		public CrewTrainingMatrixDocumentNoteEntity(IValidator validator):base("CrewTrainingMatrixDocumentNoteEntity")
		{
			InitClassEmpty(validator, null);
		}		
						
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixDocumentNoteEntity"/> class.</summary>
		/// <param name="id">PK value for CrewTrainingMatrixDocumentNote which data should be fetched into this CrewTrainingMatrixDocumentNote object</param>
		public CrewTrainingMatrixDocumentNoteEntity(System.String id):base("CrewTrainingMatrixDocumentNoteEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. The instance stays new until it is filled by a fetch.
			this.Id = id;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixDocumentNoteEntity"/> with the specified values using a custom validator.</summary>
		/// <param name="id">PK value for CrewTrainingMatrixDocumentNote which data should be fetched into this CrewTrainingMatrixDocumentNote object</param>
		/// <param name="validator">The custom validator which has to used.</param>
		public CrewTrainingMatrixDocumentNoteEntity(System.String id, IValidator validator):base("CrewTrainingMatrixDocumentNoteEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}				

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTrainingMatrixDocumentNoteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization does not run field initializers, so the rules map is created again
			// here. Without this it would be null after a round trip.
			_validationRules = new Dictionary<string, Func<string>>();
			// In fast serialization mode the related document type is not carried in the stream,
			// so it is neither read here nor written in GetObjectData. The two checks must stay in
			// step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					// The related entity is re-subscribed after deserialization so that saving it
					// still notifies this note.
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs after the related entity is restored so the framework can rebuild its
				// field information for the loaded state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a FK field has been changed. This function will look up all entity instances which are related to this entity and will mark the FK fields for the relations they have with this entity as dirty</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewTrainingMatrixDocumentNoteFieldIndex)fieldIndex)
			{
				// Changing DocumentId breaks the link to the loaded document type, because the
				// cached entity no longer matches the foreign key. The foreign key itself is kept,
				// so the new value survives.
				case CrewTrainingMatrixDocumentNoteFieldIndex.DocumentId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of field which points to a related entity.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewTrainingMatrixDocumentNoteEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of field which points to a related entity.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentType":
					toReturn.Add(CrewTrainingMatrixDocumentNoteEntity.Relations.CrewDocumentTypeEntityUsingDocumentId);
					break;
			}
			return toReturn;
		}
						
		/// <summary>Checks the one way relations. This method is used by the serializer to determine whether or not to discard the entity when an NPath points to no related data.</summary>
		/// <param name="propertyName">The name of the navigator for which to check the relations. When null is specified, all one-way relations of this entity instance have to be checked for the filled exposed navigator properties</param>
		/// <returns>true if filled relations are found, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Counter kept at zero. With a null property name, the result rests entirely on the
			// base check over all navigators.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// This entity exposes no one-way navigators of its own, so the count stays zero and
			// the base class decides.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
		}
	
		/// <summary>Sets the related entitycontainer to the related entity of this entity. The properties of the related entity are one-way mapped on this entity (so this entity has foreign key fields which point to the PK fields of the multiple related entity)</summary>
		/// <param name="relatedEntity">The IEntityCore implementation to set as a related entity of type 'CrewDocumentType'.</param>
		/// <param name="fieldName">Name of the field onto the entity was related, should be changed</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
			}
		}

		/// <summary> Nulls out the references which are made to the related entity specified. The entity will be set to dirty/in a state so it can be saved.</summary>
		/// <param name="relatedEntity">The IEntityCore implementation which is related to this entity.</param>
		/// <param name="fieldName">Name of the field onto the entity was related, should be changed</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will nullify the fields of this entity which represent a many-to-one relationship with the entity passed in relatedEntity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)			
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					// Unlinking from the document type also resets the DocumentId foreign key
					// field. The related entity is not signalled back, since it started the
					// unlink.
					DesetupSyncCrewDocumentType(false, true);
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a relation with, where the entities are of the type LLBLGen Pro runtime framework needs to save them seperately (dependent relation).</summary>
		/// <returns>A list with IEntity2 implementations which are depending on this object. Will return an empty list if there aren't any.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a relation with, where the entities are of the type LLBLGen Pro runtime framework has to save after this entity is saved (dependent relation).</summary>
		/// <returns>A list with IEntity2 implementations which are depended on this object. Will return an empty list if there aren't any (so no entity has to be saved after this entity is saved)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The document type is saved before this note, since the note's DocumentId depends on
			// the document type's key.
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			return toReturn;
		}

		/// <summary>Gets all related member entity collections, which have to be saved first. The entity collections are NOT stored inside the entity (any entity) to avoid namespace dependencies.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization process for object graphs</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A note marked for deletion is serialized without its document type. Fixup on the
				// other side then sees a null reference instead of a link to be re-synced.
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
			}
			base.GetObjectData(info, context);
		}
		
				
		/// <summary>Gets all relations of the CrewTrainingMatrixDocumentNoteEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixDocumentNoteRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocumentTypeEntity' which is related to this entity via the relation: 'CrewTrainingMatrixDocumentNote.DocumentId - CrewDocumentType.DocId (n:1)'</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on DocId equal to this note's DocumentId. While DocumentId is unset
			// the compare value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocumentId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which can produce entities of the type this entity is in, or inherits from (in case this entity is in a hierarchy)</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixDocumentNoteEntityFactory));
		}
		
		/// <summary>Adds the member collections which are to be created lazily</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>Gets the member collections from collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{			
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections (to it's own properties).</summary>
		/// <returns>true if  this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Queue instance to add the populated collections which are NEED to be saved to.</param>
		/// <param name="requiredQueue">Queue instance to add bookkeeping bools to indicating whether the collection has to be saved.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects which can be set in this instance but are saved using another entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{		
			var toReturn = new Dictionary<string, object>();	
			// The document type is always listed, even when null, so callers see the key in every
			// case.
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty map. This lets field-level lookups by name
			// succeed without checks for a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedDate", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", StaticCrewTrainingMatrixDocumentNoteRelations.CrewDocumentTypeEntityUsingDocumentIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesDocumentNote", resetFKFields, new int[] { (int)CrewTrainingMatrixDocumentNoteFieldIndex.DocumentId } );		
			_crewDocumentType = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			// Re-assigning the same document type is a no-op. This avoids tearing down and
			// re-adding the change handler on every prefetch fill.
			if(_crewDocumentType!=relatedEntity)
			{			
				// The old link is removed, with its foreign key reset, before the new one is
				// attached. This way a note is never wired to two document types at once.
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", StaticCrewTrainingMatrixDocumentNoteRelations.CrewDocumentTypeEntityUsingDocumentIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnCrewDocumentTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixDocumentNoteEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the framework are used as given. Otherwise a fresh empty set is
			// created, so the entity starts out new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			
			OnInitialized();
		}

		/// <summary>Gets the relations of the CrewTrainingMatrixDocumentNoteEntity as a series of printable string representations
		/// of relations is the form [source entityname] - [target entityname] - [type] - [cardinality]. If the relation takes part in a hierarchy, the term 'subtype' or 'supertype' is added to [target entityname].</summary>
		public static CrewTrainingMatrixDocumentNoteRelations Relations
		{
			// A new relations object is returned on each access, so callers never share state
			// through it.
			get	{ return new CrewTrainingMatrixDocumentNoteRelations(); }
		}				
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Gets a predefined prefetch path which prefetches the related entity of type 'CrewDocumentTypeEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get
			{
				// The prefetch path is built as many-to-one from the note to its document type,
				// using the single relation registered for "CrewDocumentType".
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixDocumentNoteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
	
		/// <summary>Gets the custom properties of a field in a Dictionary&lt;string, string&gt; instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewTrainingMatrixDocumentNoteEntity.CustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the field custom properties of a field in a Dictionary&lt;string, string&gt; instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewTrainingMatrixDocumentNoteEntity.FieldsCustomProperties; }
		}
		
		/// <summary>The CreatedBy property of the Entity CrewTrainingMatrixDocumentNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixDocumentNote"."CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedDate property of the Entity CrewTrainingMatrixDocumentNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixDocumentNote"."CreatedDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			// Read with default substitution, so an unset value returns a default date rather than
			// null, even though the column allows nulls.
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.CreatedDate, value); }
		}

		/// <summary>The DocumentId property of the Entity CrewTrainingMatrixDocumentNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixDocumentNote"."DocumentId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DocumentId
		{
			// Required foreign key of at most 50 characters, pointing to the document type's
			// DocId.
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.DocumentId, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.DocumentId, value); }
		}

		/// <summary>The Id property of the Entity CrewTrainingMatrixDocumentNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixDocumentNote"."Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Id
		{
			// Primary key of at most 50 characters. When left null on a new record, a standard key
			// may be generated at save.
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.Id, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.Id, value); }
		}

		/// <summary>The Notes property of the Entity CrewTrainingMatrixDocumentNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixDocumentNote"."Notes".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.Notes, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.Notes, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewTrainingMatrixDocumentNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixDocumentNote"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Required column. Nothing in this class fills it, so it has to be set before saving.
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.Rowguid, value); }
		}

		/// <summary>The TmhId property of the Entity CrewTrainingMatrixDocumentNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixDocumentNote"."tmhId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TmhId
		{
			// Required column of at most 20 characters.
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.TmhId, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.TmhId, value); }
		}

		/// <summary>The UpdatedBy property of the Entity CrewTrainingMatrixDocumentNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixDocumentNote"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedDate property of the Entity CrewTrainingMatrixDocumentNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixDocumentNote"."UpdatedDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedDate
		{
			// Unlike the other fields, this one is read without the default-value substitution, so
			// an unset value comes back as null rather than a default date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.UpdatedDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentNoteFieldIndex.UpdatedDate, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If a fetch action has not been performed earlier, this property is NULL.</summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set
			{
				// During deserialization the link is rebuilt directly. The usual navigator path,
				// which also touches the other side's collection, is used only on normal
				// assignment.
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					// Assigning through the navigator keeps the document type's note collection
					// and this note's DocumentId in step.
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesDocumentNote", "CrewDocumentType", _crewDocumentType, true); 
				}
			}
		}
				
		/// <summary>The LLBLGenProIsInHierarchyOfType property which marks if the entity in the inheritance hierarchy is an inheritor or root of the inheritance tree. </summary><remarks>If IsSubType is false, this value represents the value in the TypeDiscriminator column of the database</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>The LLBLGenProIsSubType property which marks if the entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary> The LLBLGenProEntityTypeValue property which represents the value of the entity in the EntityType enum</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixDocumentNoteEntity; } }
		
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Occurs when IsValidEntity needs to be reevaluated.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets the IsValidEntity property.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of value. Setting the same value twice
				// raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates this instance agains the rules and sets the IsValidEntity property accordingly.</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is fine. Only
			// non-empty results are recorded, and recording overrides any earlier error on that
			// field. The property change is raised so that bound views pick up the error.
			foreach (var fieldName in _validationRules.Keys)
			{
				var error = _validationRules[fieldName]();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(fieldName, error, false);
					OnPropertyChanged(fieldName);
				}
			}
			// Validity is judged on every error held by the entity, not only those found by this
			// run. Errors set earlier, for example through SetRelatedEntityFieldError, still make
			// the record invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		/// <summary>
		/// Fills the audit fields from the current user and the local clock (DateTime.Now, not UTC)
		/// just before the record is written.
		/// </summary>
		void SetAuditFields()
		{
            // The user service is resolved from the global service locator at save time. A locator
            // with no registration for it makes the save fail here, before validation runs.
            var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
            var userIdentifier = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Field names are matched by suffix, not by exact name. Any field whose name ends with
            // one of the audit words is stamped.
            foreach (var fieldName in Fields.GetFieldNames())
			{
				// The Created fields are written only while the record is new. The Updated fields
				// are rewritten on every save that is not bypassed, so an insert stamps both sets.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it. The current user is fetched again for each matching field, so the
						// service is asked once per stamped field.
						if (userIdentifier.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userIdentifier.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn") || fieldName.EndsWith("CreatedDate"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userIdentifier.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userIdentifier.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn") || fieldName.EndsWith("UpdatedDate"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, saving leaves all audit fields exactly as set by the caller. Validation and
		/// key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit stamping runs before validation so that values written by SetAuditFields are
			// present when the rules are checked. Setting ByPassAutoAuditing keeps whatever audit
			// values the caller already assigned.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation stops the save by throwing, so nothing after this point runs for
			// invalid data. The message starts with a fixed sentence, followed by each field error
			// on its own line. For two errors it reads as the sentence, a line break, then the two
			// messages, each preceded by a line break.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// The per-field error map can be null even when validation fails, so it is checked
				// before enumeration. In that case the exception carries only the fixed sentence.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// Key generation runs only after validation has passed and only for a new record, so a
			// record that fails validation never consumes a generated key. It applies only when
			// the entity has exactly one primary key field, that field is typed as string, and it
			// is still null. Any of these failing leaves the key as the caller set it.
			if (this.IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IFieldInfo)((IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if (((IEntityField2)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard text key
							// applies. When it declines, the null key is left in place and the
							// save continues with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								((IEntityField2)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets a custom entity field error (If the field is already in error this will override the error...)
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored without appending to an existing one. It also makes the next
			// ValidateThis report the entity as invalid until the error is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>Member names which can be used in relation to the relationtype 'Many-1' (it will only return the MemberNames which are available).</summary>
		public static class MemberNames
		{
			/// <summary>'CrewDocumentType' relatedentity navigator</summary>
			public static readonly string CrewDocumentType = "CrewDocumentType";

		}
	}
}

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
	/// <summary>
	/// Entity class which represents the entity 'CrewOptimiserLockedObject'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CrewOptimiserLockedObjectEntity : CommonEntityBase
	{
		private CrewOptimiserRequestEntity _crewOptimiserRequest;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static CrewOptimiserLockedObjectEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewOptimiserLockedObjectEntity():base("CrewOptimiserLockedObjectEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewOptimiserLockedObjectEntity(IEntityFields2 fields):base("CrewOptimiserLockedObjectEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewOptimiserLockedObjectEntity</param>
		public CrewOptimiserLockedObjectEntity(IValidator validator):base("CrewOptimiserLockedObjectEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="oloId">PK value for CrewOptimiserLockedObject which data should be fetched into this CrewOptimiserLockedObject object</param>
		public CrewOptimiserLockedObjectEntity(System.String oloId):base("CrewOptimiserLockedObjectEntity")
		{
			InitClassEmpty(null, null);
			OloId = oloId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="oloId">PK value for CrewOptimiserLockedObject which data should be fetched into this CrewOptimiserLockedObject object</param>
		/// <param name="validator">The custom validator object for this CrewOptimiserLockedObjectEntity</param>
		public CrewOptimiserLockedObjectEntity(System.String oloId, IValidator validator):base("CrewOptimiserLockedObjectEntity")
		{
			InitClassEmpty(validator, null);
			OloId = oloId;
		}

		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewOptimiserLockedObjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run on the deserialization path, so the rules dictionary
			// is recreated here; without it ValidateThis would hit a null dictionary after a round
			// trip.
			_validationRules = new Dictionary<string, Func<string>>();
			// The related request is only written in non-fast mode, so it is only read back in
			// that same mode; the two checks must stay in step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewOptimiserRequest = (CrewOptimiserRequestEntity)info.GetValue("_crewOptimiserRequest", typeof(CrewOptimiserRequestEntity));
				if(_crewOptimiserRequest!=null)
				{
					// The after-save handler is re-attached by hand because event handlers are not
					// serialized, so the link to the request would otherwise stop reacting to its
					// saves.
					_crewOptimiserRequest.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Runs after the related request is restored so field info can be fixed up against
				// the rebuilt object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. Is used for two things: to clear the entity reference when the FK is set to a new value and to set the oldvalue holder. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewOptimiserLockedObjectFieldIndex)fieldIndex)
			{
				case CrewOptimiserLockedObjectFieldIndex.OrqId:
					// Changing OrqId clears the in-memory request reference without resetting the
					// FK, because the new FK value is the one being set and must stay.
					DesetupSyncCrewOptimiserRequest(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewOptimiserRequest":
					this.CrewOptimiserRequest = (CrewOptimiserRequestEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets a collection of all associated References of the type specified by the Type parameter and referenced by this entity.</summary>
		/// <param name="fieldName">: the fieldname. The referenced objects are mapped on this field.</param>
		/// <returns>RelationCollection with elements of the type specified by the Type parameter or empty collection if no relations of the type specified by the Type parameter exist</returns>
		/// <remarks>Used by DataSource logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">: the fieldname. The referenced objects are mapped on this field.</param>
		/// <returns>RelationCollection with the relations mapped on the field, or an empty collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewOptimiserRequest":
					toReturn.Add(CrewOptimiserLockedObjectEntity.Relations.CrewOptimiserRequestEntityUsingOrqId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays zero because this entity declares no one-way relations of its own; only a null
			// property name asks the base for its answer.
			var toReturn = 0;
			switch(propertyName)
			{
				case null:
					return (toReturn > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Fixes up the related entities from the ones set via this entity's relations to the related entity parameter passed</summary>
		/// <param name="relatedEntity">Related entity to fix up the relations for.</param>
		/// <param name="fieldName">the fieldname. The referenced objects are mapped on this field.</param>
		/// <remarks>Used by DataSource logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequest":
					SetupSyncCrewOptimiserRequest(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Disassociates relatedEntity from this entity by un-doing what SetRelatedEntity did</summary>
		/// <param name="relatedEntity">Related entity to un-setup (disassociate).</param>
		/// <param name="fieldName">the fieldname. The referenced objects are mapped on this field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by DataSource logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequest":
					// Unlinking from the request side resets OrqId, since the request is being
					// detached rather than replaced by a new key.
					DesetupSyncCrewOptimiserRequest(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references stored in member variables which point to a related entity in a many-to-one relationship.</summary>
		/// <returns>List with references (which can be null) for all many-to-one related entities.<br/>
		/// For all m:1 relations it can return the related entity reference or null, if that related entity isn't available in memory through a relation.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Stays empty because the request is listed as dependent rather than depending, so
			// persistence does not save the request first through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
		
			return toReturn;
		}



		/// <summary>Gets a List of all entity references stored in member variables which point to a related entity in a one-to-many relationship.</summary>
		/// <returns>List with references (which can be null) for all one-to-many or one-to-one related entities.<br/>
		/// For all 1:m relations it can return the related entity reference or null, if that related entity isn't available in memory through a relation.
		/// It will also return it for 1:1 relations but only for the entity sides which references another entity. This method is just used by prefetch path code and
		/// isn't used for persistence.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only an in-memory request is returned; a lock whose request was never fetched gives
			// an empty list even when OrqId is set.
			if(_crewOptimiserRequest!=null)
			{
				toReturn.Add(_crewOptimiserRequest);
			}
			return toReturn;
		}
		
		/// <summary>Gets a List of all EntityCollections stored in member variables which have this entity as a target of the relation set.</summary>
		/// <returns>List with EntityCollection objects</returns>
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
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null request, so a deleted lock does
				// not carry its request across the wire.
				info.AddValue("_crewOptimiserRequest", (!this.MarkedForDeletion ? _crewOptimiserRequest : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewOptimiserLockedObjectEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewOptimiserLockedObjectRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewOptimiserRequest' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Built from the current OrqId, so a null OrqId yields a predicate comparing against
			// null rather than an error.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserRequestFields.OrqId, null, ComparisonOperator.Equal, this.OrqId));
			return bucket;
		}
		
        #region Class Property Declarations
		/// <summary>Returns a new IEntityFactory2 instance which is capable of creating new instances of this entity class. Is used in stored procedure based retrieval.</summary>
		/// <remarks>The difference between this method and the SDOT is that callee doesn't have to know about the Factory. The factory instance returned is
		/// determined through the inheritance information set in the designer</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserLockedObjectEntityFactory));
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
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present, with a null value when no request is loaded, so callers
			// can rely on the name existing.
			toReturn.Add("CrewOptimiserRequest", (_crewOptimiserRequest!=null ? _crewOptimiserRequest : null));
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary> Initializes this class by setting up the property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary; a field missing from this list would
			// have no entry for lookups by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OloCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OloCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OloFkMatch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OloId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OloLockingDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OloLockingStatusShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OloTypeShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewOptimiserRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOptimiserRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the property-changed handler and, when asked, notifies the request under
			// its "CrewOptimiserLockedObjects" side and resets OrqId.
			base.PerformDesetupSyncRelatedEntity( _crewOptimiserRequest, new PropertyChangedEventHandler( OnCrewOptimiserRequestPropertyChanged ), "CrewOptimiserRequest", StaticCrewOptimiserLockedObjectRelations.CrewOptimiserRequestEntityUsingOrqIdStatic, true, signalRelatedEntity, "CrewOptimiserLockedObjects", resetFKFields, new int[] { (int)CrewOptimiserLockedObjectFieldIndex.OrqId } );		
			_crewOptimiserRequest = null;
		}
		
		/// <summary>setups the sync logic for member _crewOptimiserRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewOptimiserRequest(IEntityCore relatedEntity)
		{
			// Setting the same request again is a no-op, which avoids detaching and reattaching
			// handlers and resetting OrqId for nothing.
			if(_crewOptimiserRequest==relatedEntity)
			{
				return;
			}
			// The old request is fully unlinked, with FK reset, before the new one is stored, so
			// two requests are never wired to this entity at once.
			DesetupSyncCrewOptimiserRequest(true, true);
			_crewOptimiserRequest = (CrewOptimiserRequestEntity)relatedEntity;
			// The empty array means no request field is copied back into this entity when the
			// request changes.
			base.PerformSetupSyncRelatedEntity( _crewOptimiserRequest, new PropertyChangedEventHandler( OnCrewOptimiserRequestPropertyChanged ), "CrewOptimiserRequest", StaticCrewOptimiserLockedObjectRelations.CrewOptimiserRequestEntityUsingOrqIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property change events of member _crewOptimiserRequest </summary>
		/// <param name="sender">The sender</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewOptimiserRequestPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only a default branch, so property changes on the request currently do nothing here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewOptimiserLockedObjectEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields win; otherwise fresh empty fields make the entity start as new.
			Fields = fields ?? CreateFields();
			Validator = validator;
			// Dependency injection runs after Fields and Validator exist so injected code can use
			// them.
			InitClassMembers();

			
			OnInitialized();
		}
		#endregion


		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewOptimiserLockedObjectEntity.FieldsCustomProperties;}
		}
		
		/// <summary> Gets the custom properties hashtable of this entity instance</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewOptimiserLockedObjectEntity.CustomProperties;}
		}

		/// <summary> Generic definition of the IRelationFactory for this Entity type</summary>
		public static RelationClasses.CrewOptimiserLockedObjectRelations Relations
		{
			// A new relations object is made on every read, so callers do not share mutable state
			// through it.
			get	{ return new RelationClasses.CrewOptimiserLockedObjectRelations(); }
		}

		/// <summary> Returns a PrefetchPathElement Object, which represents the PrefetchPath in code for the relation between the entity
		/// this method was invoked on and the target entity type as specified by the caller. Used to add entity property to the relation
		/// specified. Enhances PrefetchPaths</summary>
		/// <returns>PrefetchPathElement instance, which is initialized for the relation to the target entity as specified by the caller. Is 1:1</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserRequest
		{
			// Takes the first and only relation mapped on "CrewOptimiserRequest"; renaming that
			// field case in GetRelationsForField would make this index fail.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRequestEntityFactory))),(IEntityRelation)GetRelationsForField("CrewOptimiserRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserLockedObjectEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, 0, null, null, null, null, "CrewOptimiserRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}}
			
		/// <summary> Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
			
		/// <summary> Gets the custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		#region Custom Entity Methods

		/// <summary> The OloCreatedBy property of the Entity CrewOptimiserLockedObject<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserLockedObject"."OloCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OloCreatedBy
		{
			get { return (string) GetValue((int)CrewOptimiserLockedObjectFieldIndex.OloCreatedBy, true); }
			set	{ SetValue((int)CrewOptimiserLockedObjectFieldIndex.OloCreatedBy, value); }
		}

		/// <summary> The OloCreatedOn property of the Entity CrewOptimiserLockedObject<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserLockedObject"."OloCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> OloCreatedOn
		{
			get { return (Nullable<System.DateTime>) GetValue((int)CrewOptimiserLockedObjectFieldIndex.OloCreatedOn, false); }
			set	{ SetValue((int)CrewOptimiserLockedObjectFieldIndex.OloCreatedOn, value); }
		}

		/// <summary> The OloFkMatch property of the Entity CrewOptimiserLockedObject<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserLockedObject"."OloFkMatch".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OloFkMatch
		{
			get { return (string) GetValue((int)CrewOptimiserLockedObjectFieldIndex.OloFkMatch, true); }
			set	{ SetValue((int)CrewOptimiserLockedObjectFieldIndex.OloFkMatch, value); }
		}

		/// <summary> The OloId property of the Entity CrewOptimiserLockedObject<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserLockedObject"."OloId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// Primary key field in table: "CREWOPTIMISERLOCKEDOBJECT"."PK_CREWOPTIMISERLOCKEDOBJECT". Primary key name in designer: "OloId"</remarks>
		public virtual System.String OloId
		{
			get { return (string) GetValue((int)CrewOptimiserLockedObjectFieldIndex.OloId, true); }
			set	{ SetValue((int)CrewOptimiserLockedObjectFieldIndex.OloId, value); }
		}

		/// <summary> The OloLockingDate property of the Entity CrewOptimiserLockedObject<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserLockedObject"."OloLockingDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> OloLockingDate
		{
			get { return (Nullable<System.DateTime>) GetValue((int)CrewOptimiserLockedObjectFieldIndex.OloLockingDate, false); }
			set	{ SetValue((int)CrewOptimiserLockedObjectFieldIndex.OloLockingDate, value); }
		}

		/// <summary> The OloLockingStatusShortCode property of the Entity CrewOptimiserLockedObject<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserLockedObject"."OloLockingStatusShortCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OloLockingStatusShortCode
		{
			get { return (string) GetValue((int)CrewOptimiserLockedObjectFieldIndex.OloLockingStatusShortCode, true); }
			set	{ SetValue((int)CrewOptimiserLockedObjectFieldIndex.OloLockingStatusShortCode, value); }
		}

		/// <summary> The OloTypeShortCode property of the Entity CrewOptimiserLockedObject<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserLockedObject"."OloTypeShortCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 4.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OloTypeShortCode
		{
			get { return (string) GetValue((int)CrewOptimiserLockedObjectFieldIndex.OloTypeShortCode, true); }
			set	{ SetValue((int)CrewOptimiserLockedObjectFieldIndex.OloTypeShortCode, value); }
		}

		/// <summary> The OrqId property of the Entity CrewOptimiserLockedObject<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserLockedObject"."OrqId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// Foreign key to target entity: CrewOptimiserRequest</remarks>
		public virtual System.String OrqId
		{
			get { return (string) GetValue((int)CrewOptimiserLockedObjectFieldIndex.OrqId, true); }
			set	{ SetValue((int)CrewOptimiserLockedObjectFieldIndex.OrqId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewOptimiserLockedObject<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserLockedObject"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid) GetValue((int)CrewOptimiserLockedObjectFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOptimiserLockedObjectFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewOptimiserRequestEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewOptimiserRequestEntity CrewOptimiserRequest
		{
			get
			{
				return _crewOptimiserRequest;
			}
			set
			{
				// While deserializing, the request is wired directly without navigator checks or
				// signalling the other side, which may not be fully built yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewOptimiserRequest(value);
				}
				else
				{
					// Otherwise the navigator also keeps the request's
					// "CrewOptimiserLockedObjects" side and OrqId in step with the new value.
					SetSingleRelatedEntityNavigator(value, "CrewOptimiserLockedObjects", "CrewOptimiserRequest", _crewOptimiserRequest, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserLockedObjectEntity; }
		}

		#endregion
	}
}

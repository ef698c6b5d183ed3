using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewOBCrewChangeLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CrewOBCrewChangeLogEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		private CrewServiceDetailEntity _crewServiceDetail;
		/// <summary>
		/// This field is static, so all instances share the same custom property dictionaries.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics
		static CrewOBCrewChangeLogEntity()
		{
			// The static constructor fills the shared tables once per type before any instance or
			// static member is used.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>CTor</summary>
		public CrewOBCrewChangeLogEntity()
			: base("CrewOBCrewChangeLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public CrewOBCrewChangeLogEntity(IEntityFields2 fields)
			: base("CrewOBCrewChangeLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewOBCrewChangeLogEntity</param>
		public CrewOBCrewChangeLogEntity(IValidator validator)
			: base("CrewOBCrewChangeLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="colId">PK value for CrewOBCrewChangeLog which data should be fetched into this CrewOBCrewChangeLog object</param>
		public CrewOBCrewChangeLogEntity(System.String colId) : base("CrewOBCrewChangeLogEntity")
		{
			InitClassEmpty(null, null);
			// ColId is assigned only after initialization, because Fields do not exist before
			// InitClassEmpty.
			this.ColId = colId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="colId">PK value for CrewOBCrewChangeLog which data should be fetched into this CrewOBCrewChangeLog object</param>
		/// <param name="validator">The custom validator object for this CrewOBCrewChangeLogEntity</param>
		public CrewOBCrewChangeLogEntity(System.String colId, IValidator validator) : base("CrewOBCrewChangeLogEntity")
		{
			InitClassEmpty(validator, null);
			this.ColId = colId;
		}

        /// <summary>CTor</summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
        /// <remarks>Required for correct serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewOBCrewChangeLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are delegates and are never written to the stream, so a
			// deserialized instance starts with an empty rule set.
			this._validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related CrewServiceDetail is read back only outside Fast serialization,
				// which mirrors GetObjectData. Both sides must use the same condition, or the
				// stream and the reader fall out of step.
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handler on the
					// restored related entity has to be attached again here.
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after the related entity is restored, so the fixup sees the full
				// object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field component of the PK is set to another value. This method will detach the current related entity in the navigator property indicated with fieldIndex.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which will be set. This should be a fieldindex of a field which is a PK field component, for example the CustomerID field in the OrderDetailEntity instance, because that entity (OrderDetail) is related to order as a subtype, so CustomerID is a PK field component</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewOBCrewChangeLogFieldIndex)fieldIndex)
			{
				// A new SetId no longer matches the attached CrewServiceDetail, so that entity is
				// detached. The FK is not reset because it is the value being set.
				case CrewOBCrewChangeLogFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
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
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has with the fieldName passed to it, or will return a collection with 0 items if this entity doesn't know the fieldname. </summary>
		/// <param name="fieldName">Name of field to get the relations for.</param>
		/// <returns>
		/// RelationCollection containing the relations of this field with other entities of this entity in the entity model.
		/// </returns>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewOBCrewChangeLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name returns an empty collection, not an error.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

            // __LLBLGENPRO_USER_CODE_REGION_START InternalGetRelationsForFieldStart
            // __LLBLGENPRO_USER_CODE_REGION_END
            switch (fieldName)
			{
				case "CrewServiceDetail":
					relations.Add(CrewOBCrewChangeLogEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				default:
 					break;
			}
            // __LLBLGENPRO_USER_CODE_REGION_START InternalGetRelationsForFieldEnd
            // __LLBLGENPRO_USER_CODE_REGION_END
			return relations;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInternalGetRelationsForFieldMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Determines whether the relations of type SD.LLBLGenPro.QuerySpec with the passed in propertyname should be traversed when searching for a related entity to set as the containing entity of that relation. Is used for 1:1 relations mostly.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if traversal of relations with name propertyName should be performed, false otherwise</returns>
		/// <remarks>only usefull for 1:1 relations. Called from SetRelatedEntityProperty and is hence used during prefetch path fetches.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">If more than one relations are found to the passed related entity, use this fieldname to indicate the field to set the related entity in</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property which points to the entity specified by relatedEntity. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">If more than one relations are found to the passed related entity, use this fieldname to indicate the field to set the related entity in</param>
		/// <param name="signalRelatedEntityManyToOne">When unsetting the relation on the related entity, there can be 2 possibilities. When this entity is the PK side, the FK side itself has to be cleaned up as the FK isn't available anymore. So when this entity is the PK side, use this method to also cleanup that FK, as it itself is responsible for it, but should be signaled (inverse call, relatedEntity will call UnsetRelatedEntity with signalRelatedEntityManyToOne with false) to cleanup the relation on its side.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewServiceDetail":
					// An unset coming from the related side clears the SetId FK without signalling
					// back, which avoids a call loop between the two entities.
					DesetupSyncCrewServiceDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the dependencies of this entity instance which point to other entities and returns them as a list. </summary>
		/// <returns>List with entities this entity has a depending relationship on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the dependent entities of this entity instance, which are entities pointing to this entity instance. </summary>
		/// <returns>List with entities of type CrewServiceDetailEntity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// A null navigator contributes nothing, so the list is empty until a CrewServiceDetail
			// is attached.
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			return toReturn;
		}
		
		/// <summary>Collects the member entity collections which are also represented as member variables, e.g. as entity collections. </summary>
		/// <returns>List with member entity collections as an IEntityCollection2 instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
	
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The SerializationInfo object to write the serialized data to.</param>
		/// <param name="context">The StreamingContext for the current serialization process.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START StartOfGetObjectDataCode
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null in place of its related
				// CrewServiceDetail, so the related entity does not travel with a delete.
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START ExtraGetObjectDataCode
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all relations of this entity</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewOBCrewChangeLogRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which filters on the related entity of type 'CrewServiceDetail'</summary>
		/// <returns>ready to use IRelationPredicateBucket to use as a filter when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches CrewServiceDetail rows on this entity's current SetId. If SetId
			// is null, the comparison value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type of entity.</summary>
		/// <returns>The entity factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewOBCrewChangeLogEntityFactory));
		}
		#region Custom Entity Collection Functionality

		/// <summary> 
		/// Adds all populated member entity collection to the passed in collections queue (containing IEntityCollections as elements)
		/// </summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Fetches all populated and required member entity collections into a temp done queue and adds all collections populated to the main queue. 
		/// </summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this instance has populated member entity collections. </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn = toReturn || base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary> 
		/// Creates the member entity collections queue. If required is set to true, it will only queue populated collections which are marked required.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		#endregion

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no related entity is set, so callers can get a null
			// value under "CrewServiceDetail".
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for holding the CustomProperties for this entity and its Fields.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table, so lookups by any of the seven field names find
			// an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColExceptionDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColSuccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewOBCrewChangeLogRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewOBCrewChangeLogs", resetFKFields, new int[] { (int)CrewOBCrewChangeLogFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewServiceDetailEntity</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already attached does nothing, so no detach and
			// reattach cycle runs.
			if(_crewServiceDetail!=relatedEntity)
			{		
				// The old entity must be detached and its FK reset before the new one is stored.
				// Otherwise the old property-changed handler would stay attached.
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewOBCrewChangeLogRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which did not originate on this instance, but from objects this instance controls.</summary>
		/// <param name="sender">the object which raised the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewOBCrewChangeLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the framework are used as given. Otherwise a fresh field set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// sees a complete entity.
			InitClassMembers();
			OnInitialized();
		}
		 
		#region Property Definitions


		/// <summary>Returns the relations object for this entity type.</summary>
		public static CrewOBCrewChangeLogRelations Relations
		{
			// Each access builds a new relations object, so callers do not share one instance.
			get	{ return new CrewOBCrewChangeLogRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			// The relation is ManyToOne: many log entries can point to one CrewServiceDetail
			// through SetId.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), CrewOBCrewChangeLogEntity.Relations.CrewServiceDetailEntityUsingSetId, (int)ShipSure.DAL.EntityType.CrewOBCrewChangeLogEntity, (int)ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}
		

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable instance holding the custom properties for that field. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a Hashtable instance holding the custom properties for that field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Represents the field ColContent in the CrewOBCrewChangeLog table.<br/><br/>
		/// </summary>
		public virtual System.String ColContent
		{
			get { return (System.String)GetValue((int)CrewOBCrewChangeLogFieldIndex.ColContent, true); }
			set	{ SetValue((int)CrewOBCrewChangeLogFieldIndex.ColContent, value); }
		}
		/// <summary> Represents the field ColDate in the CrewOBCrewChangeLog table.<br/><br/>
		/// </summary>
		public virtual System.DateTime ColDate
		{
			get { return (System.DateTime)GetValue((int)CrewOBCrewChangeLogFieldIndex.ColDate, true); }
			set	{ SetValue((int)CrewOBCrewChangeLogFieldIndex.ColDate, value); }
		}
		/// <summary> Represents the field ColExceptionDetail in the CrewOBCrewChangeLog table.<br/><br/>
		/// </summary>
		public virtual System.String ColExceptionDetail
		{
			get { return (System.String)GetValue((int)CrewOBCrewChangeLogFieldIndex.ColExceptionDetail, true); }
			set	{ SetValue((int)CrewOBCrewChangeLogFieldIndex.ColExceptionDetail, value); }
		}
		/// <summary> Represents the field ColId in the CrewOBCrewChangeLog table.<br/><br/>
		/// </summary>
		public virtual System.String ColId
		{
			get { return (System.String)GetValue((int)CrewOBCrewChangeLogFieldIndex.ColId, true); }
			set	{ SetValue((int)CrewOBCrewChangeLogFieldIndex.ColId, value); }
		}
		/// <summary> Represents the field ColSuccess in the CrewOBCrewChangeLog table.<br/><br/>
		/// </summary>
		public virtual System.Boolean ColSuccess
		{
			get { return (System.Boolean)GetValue((int)CrewOBCrewChangeLogFieldIndex.ColSuccess, true); }
			set	{ SetValue((int)CrewOBCrewChangeLogFieldIndex.ColSuccess, value); }
		}
		/// <summary> Represents the field Rowguid in the CrewOBCrewChangeLog table.<br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewOBCrewChangeLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOBCrewChangeLogFieldIndex.Rowguid, value); }
		}
		/// <summary> Represents the field SetId in the CrewOBCrewChangeLog table.<br/><br/>
		/// </summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewOBCrewChangeLogFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewOBCrewChangeLogFieldIndex.SetId, value); }
		}
		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get
			{
				return _crewServiceDetail;
			}
			set
			{
				// During deserialization the graph is only partly built, so the navigator logic is
				// bypassed and only the sync handlers are attached.
				if(IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					// Outside deserialization, both sides are kept in step through the inverse
					// "CrewOBCrewChangeLogs" member.
					SetSingleRelatedEntityNavigator(value, "CrewOBCrewChangeLogs", "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}








		/// <summary>Checks if this entity is in a entity inheritance and if so, which type it really is in that inheritance</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype in the entity inheritance. This method makes a call to the persistence storage, if the field for the indicator field isn't fetched. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false ; }
		}
		/// <summary>The EntityType instance for this entity instance, which is 'CrewOBCrewChangeLog'.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOBCrewChangeLogEntity; }
		}
		#endregion

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Event signalling that the validity state of the entity has changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Identifies whether the current entity is valid i.e.passes validation
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually changes. Setting the same
				// value twice raises it once.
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
		/// triggers validation for this entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Trigger the field validation function definitions.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// A rule reports an error by returning a non-empty string. Null or "" means the
				// field passed.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here. This loop never removes an error set by an
					// earlier run.
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Update the validity state from the field errors
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			// The service is resolved even when no audit field exists. If it is not registered
			// with the service locator, the save fails here.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed list. None of the seven fields
			// set up for this type ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Set the createdBy and createdOn if entity is new
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves any existing value in place rather than writing
						// null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
						    Fields[fieldName].CurrentValue = (contextUserService.GetCurrentUser().UserId);
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = (DateTime.Now);
					}
				}


				// Always set the updatedBy and updatedOn fields
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// UpdatedBy and UpdatedOn are written on every save, new or not, unless
					// auditing is bypassed.
					if(contextUserService.GetCurrentUser().UserId != null)
					{
					    Fields[fieldName].CurrentValue = (contextUserService.GetCurrentUser().UserId);
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = (DateTime.Now);
				}
			}
		}
		
		/// <summary>
		/// Specify Whether To Bypass AutoAuditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Perform multiple operation on entity before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Base logic and the BeforeEntitySave event run first, then audit
			// fields, then validation, then key generation. Validation therefore sees the audit
			// values. A save that fails validation throws before any primary key is generated.
			base.OnBeforeEntitySave();
			// The event name is built from the runtime type name. For this class it is
			// "BeforeEntitySave:CrewOBCrewChangeLogEntity", and a subclass would raise its own
			// name.
			EventManager.FireEvent("BeforeEntitySave:" + GetType().Name,
				new EntityCancelableEventArg(this));

			// With ByPassAutoAuditing set, no audit field is touched and the caller owns those
			// values.
			if (!ByPassAutoAuditing)
			{
				// Populate CreatedOn, CreatedBy, UpdatedOn, UpdateBy Fields
				SetAuditFields();
			}

			// A failed validation throws and aborts the save. The exception carries this entity.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed header. Two errors
						// "A" and "B" give the header, a newline, then "\nA\nB".
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errors.ToString(), this);
			}

			if (IsNew)
			{
				// Check if there is only one primary key field and it is string
				if (this.PrimaryKeyFields.Count == 1
					&& this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// Check if primary key is null
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						// Generates only EvraTo standard identifier
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator may decline this entity. In that case the key stays null
						// and the save goes on without one.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							string primaryKeyId = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = primaryKeyId;
						}
					}
				}
			}
		}

		/// <summary>
		/// Allow sets the field level Error messages on Publically.
		/// </summary>
		/// <param name="fieldname">Field logical name.</param>
		/// <param name="result">Error message to be displayed.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passing false matches ValidateThis. The error then counts toward IsValidEntity on
			// the next validation.
			this.SetEntityFieldError(fieldname, result,false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
		}

        #region Included Code

        #endregion
	}
}

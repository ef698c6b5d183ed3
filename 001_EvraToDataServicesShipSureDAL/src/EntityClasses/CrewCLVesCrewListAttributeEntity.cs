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
	/// Entity class which represents the entity 'CrewCLVesCrewListAttribute'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewCLVesCrewListAttributeEntity : CommonEntityBase
	{
		private CrewAttributeEntity _crewAttribute;
		private CrewVesselListEntity _crewVesselList;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Rules are keyed by field name, and each delegate returns an error text or null or empty
		/// when the field is valid. The dictionary is empty unless other code adds rules to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static CrewCLVesCrewListAttributeEntity()
		{
			// Runs once per AppDomain, so every instance shares these dictionaries. Changes made
			// to them at run time affect all entities of this type.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewCLVesCrewListAttributeEntity():base("CrewCLVesCrewListAttributeEntity")
		{
			// New entities get no validator or fields here. The framework then builds an empty
			// field set.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewCLVesCrewListAttributeEntity(IEntityFields2 fields):base("CrewCLVesCrewListAttributeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewCLVesCrewListAttributeEntity</param>
		public CrewCLVesCrewListAttributeEntity(IValidator validator):base("CrewCLVesCrewListAttributeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cbaId">PK value for CrewCLVesCrewListAttribute which data should be fetched into this CrewCLVesCrewListAttribute object</param>
		public CrewCLVesCrewListAttributeEntity(System.String cbaId):base("CrewCLVesCrewListAttributeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key afterwards only marks the field as changed. It does not load the
			// row, and a fetch is still needed to fill the other fields.
			CbaId = cbaId;
		}

		/// <summary> CTor</summary>
		/// <param name="cbaId">PK value for CrewCLVesCrewListAttribute which data should be fetched into this CrewCLVesCrewListAttribute object</param>
		/// <param name="validator">The custom validator object for this CrewCLVesCrewListAttributeEntity</param>
		public CrewCLVesCrewListAttributeEntity(System.String cbaId, IValidator validator):base("CrewCLVesCrewListAttributeEntity")
		{
			InitClassEmpty(validator, null);
			CbaId = cbaId;
		}

		/// <summary> Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewCLVesCrewListAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor skips field initializers, so the rule dictionary has
			// to be created here. Without it, ValidateThis would hit a null reference after a
			// round trip.
			_validationRules = new Dictionary<string, Func<string>>();

			// In fast serialization mode the related entities are not written by GetObjectData, so
			// there is nothing to read back. The base class restores them in that mode.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Related entities that were read back are re-subscribed to AfterSave, because event
			// handlers are not serialized.
			_crewAttribute = (CrewAttributeEntity)info.GetValue("_crewAttribute", typeof(CrewAttributeEntity));
			if(_crewAttribute!=null)
			{
				_crewAttribute.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
			if(_crewVesselList!=null)
			{
				_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
			}


			// Fixup must run after both related references are restored, so that the framework can
			// rebuild its sync information from them.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field value has been changed. The entity referenced based on the FK field will be dereferenced and sync info removed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing AttId or SvlId directly detaches the matching related entity so it no
			// longer disagrees with the new key. The first flag tells the related side to drop
			// this entity, and the FK value just set is kept.
			switch((CrewCLVesCrewListAttributeFieldIndex)fieldIndex)
			{
				case CrewCLVesCrewListAttributeFieldIndex.AttId:
					DesetupSyncCrewAttribute(true, false);
					break;
				case CrewCLVesCrewListAttributeFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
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
				case "CrewAttribute":
					this.CrewAttribute = (CrewAttributeEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Collection with filtered relations for field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Field names outside the two navigators give an empty collection, not an exception.
			return CrewCLVesCrewListAttributeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified. Used by prefetch path code.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Collection containing the relation(s) for the field, otherwise empty collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAttribute":
					toReturn.Add(CrewCLVesCrewListAttributeEntity.Relations.CrewAttributeEntityUsingAttId);
					break;
				case "CrewVesselList":
					toReturn.Add(CrewCLVesCrewListAttributeEntity.Relations.CrewVesselListEntityUsingSvlId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether this entity has a one way relation with the entity which is exposed by the propertyName given. The one way relation can be a many-1 (toOneRelation) or a relation where the other end is optional. (e.g 1:1 PK-PK optional). Only real properties should be used, and will raise exceptions when argument is not a real property.</summary>
		/// <param name="propertyName">Name of the property to check the one way relation for</param>
		/// <returns>True if this specified property hooks up the entity with a related entity using a one way relation on our side, false otherwise</returns>
		/// <remarks>Used by prefetch path logic. Only real properties should be used, and will raise exceptions when argument is not a real property.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">the entity to set the relation with</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		/// <remarks>No constraint checks are performed if the current value is set in related entity</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAttribute":
					SetupSyncCrewAttribute(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">the entity to unset the relation with</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>No constraint checks are performed if the current value is set in related entity</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAttribute":
					// When the framework unsets the relation, the FK field is reset but the
					// related side is not signalled again. The caller is already handling that
					// side.
					DesetupSyncCrewAttribute(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on using delete dependency rules. Deleting this entity could then lead to a constraint violation because of these entities.</summary>
		/// <returns>List with entity objects which could cause a constraint violation when they would be deleted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities depending on this entity using update dependency rules. Updating this entity could then lead to a constraint violation because of these entities.</summary>
		/// <returns>List with entity objects which could cause a constraint violation when this entity is updated.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parent entities are returned when they are present, so that they can be saved
			// before this row, whose AttId and SvlId point at them.
			if(_crewAttribute!=null)
			{
				toReturn.Add(_crewAttribute);
			}
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entities Entity&lt;T&gt;s which directly depend on this entity (that means, of which the fields of this entity are embedded in the target entity's table)</summary>
		/// <returns>List with Entity&lt;T&gt; instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is dropped from the stream when this entity is marked for
				// deletion, so a deleted row does not carry its references along.
				info.AddValue("_crewAttribute", (!this.MarkedForDeletion?_crewAttribute:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewCLVesCrewListAttributeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAttribute' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAttribute()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current AttId value. A null AttId produces a comparison with
			// null rather than an IS NULL test, so it is unlikely to match any row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAttributeFields.AttId, null, ComparisonOperator.Equal, this.AttId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewVesselList' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same as above, using SvlId. Set the key before calling this.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewCLVesCrewListAttributeEntityFactory));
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
			toReturn.Add("CrewAttribute", _crewAttribute);
			toReturn.Add("CrewVesselList", _crewVesselList);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> Returns the facade to create the relations of this type with other entity types. </summary>
		public static CrewCLVesCrewListAttributeRelations Relations {get { return new CrewCLVesCrewListAttributeRelations();} }

		/// <summary> An easy to use static definition of the default custom properties. </summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <returns>A prefetchPathElement object implementing IPrefetchPathElement, which is to be used in prefetch paths.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAttribute { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAttribute")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCLVesCrewListAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeEntity, 0, null, null, null, null, "CrewAttribute", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <returns>A prefetchPathElement object implementing IPrefetchPathElement, which is to be used in prefetch paths.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCLVesCrewListAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }


				


		/// <summary> Returns the custom properties hashtable which applies per field. Per field the properties are returned which are defined in a .config file. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>An easy to use static definition of the per-field custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> Returns the custom properties hashtable which applies per field. Per field the properties are returned which are defined in a .config file. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; } 
		}

		/// <summary> The AttId property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."AttId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table column description: 
		/// </remarks>
		public virtual System.String AttId
		{
			get { return (System.String)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.AttId, true); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.AttId, value); }
		}

		/// <summary> The CbaCancelled property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."CbaCancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table column description: 
		/// </remarks>
		public virtual Nullable<System.Boolean> CbaCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaCancelled, false); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaCancelled, value); }
		}

		/// <summary> The CbaCreatedBy property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."CbaCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table column description: Staff Member User ID of the person who first created this record (PA)
		/// </remarks>
		public virtual System.String CbaCreatedBy
		{
			get { return (System.String)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaCreatedBy, true); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaCreatedBy, value); }
		}

		/// <summary> The CbaCreatedOn property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."CbaCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table column description: Date Time this record was newly created on (PA)
		/// </remarks>
		public virtual Nullable<System.DateTime> CbaCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaCreatedOn, false); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaCreatedOn, value); }
		}

		/// <summary> The CbaId property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."CbaId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table column description: 
		/// </remarks>
		public virtual System.String CbaId
		{
			get { return (System.String)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaId, true); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaId, value); }
		}

		/// <summary> The CbaUpdatedBy property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."CbaUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table column description: Staff Member User ID of the person who last updated this record (PA)
		/// </remarks>
		public virtual System.String CbaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaUpdatedBy, true); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaUpdatedBy, value); }
		}

		/// <summary> The CbaUpdatedOn property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."CbaUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table column description: Date Time this record was last updated on (PA)
		/// </remarks>
		public virtual Nullable<System.DateTime> CbaUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaUpdatedOn, false); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaUpdatedOn, value); }
		}

		/// <summary> The CbaValue property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."CbaValue".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 250.<br/>Table column description: 
		/// </remarks>
		public virtual System.String CbaValue
		{
			get { return (System.String)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaValue, true); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaValue, value); }
		}

		/// <summary> The CbaValueBoolean property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."CbaValueBoolean".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table column description: 
		/// </remarks>
		public virtual Nullable<System.Boolean> CbaValueBoolean
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaValueBoolean, false); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaValueBoolean, value); }
		}

		/// <summary> The CbaValueDate property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."CbaValueDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table column description: 
		/// </remarks>
		public virtual Nullable<System.DateTime> CbaValueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaValueDate, false); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.CbaValueDate, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table column description: 
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.Rowguid, value); }
		}

		/// <summary> The SvlId property of the Entity CrewCLVesCrewListAttribute<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewCLVesCrewListAttribute"."SvlId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table column description: 
		/// </remarks>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrewCLVesCrewListAttributeFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewCLVesCrewListAttributeFieldIndex.SvlId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAttributeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// M:1 CrewCLVesCrewListAttributeEntity.CrewAttribute (optional)<br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewAttributeEntity CrewAttribute
		{
			get { return _crewAttribute; }
			set
			{
				// During deserialization the link is wired directly, avoiding the navigator logic
				// that would touch the related entity's collection while it is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAttribute(value);
				}
				else
				{
					// The navigator keeps the related entity's CrewCLVesCrewListAttributes
					// collection in step with this reference in both directions.
					SetSingleRelatedEntityNavigator(value, "CrewCLVesCrewListAttributes", "CrewAttribute", _crewAttribute, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewVesselListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// M:1 CrewCLVesCrewListAttributeEntity.CrewVesselList (optional)<br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCLVesCrewListAttributes", "CrewVesselList", _crewVesselList, true); 
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value for the current instance. Subclasses will overrule this Property to return their own value.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this object instance is an instance of one if this object's subtypes.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the 'Type discriminator' field of this entity, if it has one. If not, an empty string is returned.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCLVesCrewListAttributeEntity;}
		}

		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field entry, so lookups by field name do not
			// miss. A field added to the entity needs a matching line here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbaValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbaValueBoolean", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbaValueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
		}
		#endregion

		#region Custom Methods

		/// <summary>Removes the sync logic for member _crewAttribute</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAttribute(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAttribute, new PropertyChangedEventHandler( OnCrewAttributePropertyChanged ), "CrewAttribute", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCLVesCrewListAttributeRelations.CrewAttributeEntityUsingAttIdStatic, true, signalRelatedEntity, "CrewCLVesCrewListAttributes", resetFKFields, new int[] { (int)CrewCLVesCrewListAttributeFieldIndex.AttId } );		
			// The field is cleared only after the base call, because that call needs the old
			// instance to unhook the handler.
			_crewAttribute = null;
		}
		
		/// <summary> setups the sync logic for member _crewAttribute</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAttribute(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already linked does nothing. Otherwise the old link is
			// fully removed, with its FK reset and its related side told, before the new one is
			// wired up.
			if(_crewAttribute!=relatedEntity)
			{		
				DesetupSyncCrewAttribute(true, true);
				_crewAttribute = (CrewAttributeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAttribute, new PropertyChangedEventHandler( OnCrewAttributePropertyChanged ), "CrewAttribute", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCLVesCrewListAttributeRelations.CrewAttributeEntityUsingAttIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property changed events in member _crewAttribute </summary>
		private void OnCrewAttributePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}
		/// <summary>Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCLVesCrewListAttributeRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrewCLVesCrewListAttributes", resetFKFields, new int[] { (int)CrewCLVesCrewListAttributeFieldIndex.SvlId } );		
			_crewVesselList = null;
		}
		
		/// <summary> setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList!=relatedEntity)
			{		
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCLVesCrewListAttributeRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property changed events in member _crewVesselList </summary>
		private void OnCrewVesselListPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}




		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewCLVesCrewListAttributeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the caller are used as they are. Otherwise a fresh set is
			// created, so the entity starts out as new.
			this.Fields = fields??CreateFields();
			this.Validator = validator;
			this.InitClassMembers();

			OnInitialized();
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Custom Constraint Handling / Rule checking

		/// <summary>Notifies subscribers when the validation rule status changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets the flag to determine if the object is valid.</summary>
		/// <remarks>Setting this property will trigger <see cref="ValidationChanged"/> if property is changed. </remarks>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on a real change, so repeated validations with the same
				// outcome stay silent for subscribers.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the property rules and returns true or false
		/// </summary>
		/// <returns>True if all properties are valid, and false if invalid.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when it passes. A passing rule
			// does not clear an error recorded earlier for that field.
			foreach (var kvp in this._validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The key of each rule must be a field or property name, because the error is
					// stored and change notification is raised under that name.
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is judged from the entity's whole field-error store, not only from the
			// rules run above. An error set earlier through SetRelatedEntityFieldError, or by the
			// framework, still blocks the save.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion

		#region Automatic Auditing Code
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save. A
			// missing registration makes the save throw before validation runs.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix rather than by fixed index, so CbaCreatedBy,
			// CbaCreatedOn, CbaUpdatedBy and CbaUpdatedOn are picked up. Any other field whose
			// name happens to end the same way would be stamped too.
			foreach (string currentFieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save, so a new record gets both pairs with the same user and a
				// nearly identical time.
				if (IsNew)
				{
					if (currentFieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy/UpdatedBy value
						// is kept instead of being cleared to null.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[currentFieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (currentFieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives server local time, not UTC. CreatedOn and UpdatedOn
						// are each read separately, so they can differ by a few ticks.
						this.Fields[currentFieldName].CurrentValue = DateTime.Now;
					}
				}


				if (currentFieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[currentFieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (currentFieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[currentFieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, so auditing runs unless a caller turns it off explicitly.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary> Called when the entity is about to be saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep audit values it has set itself, for
			// example when copying rows. It skips both the created and the updated stamps.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Validate and stop saving if not valid.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}

				// Saving stops here with every collected field error listed on its own line. Any
				// audit values set above stay on the entity even though nothing reaches the
				// database.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}


			// A key is generated only for a new record whose single primary key is a string that
			// is still null. Composite keys, non-string keys, a key already set by the caller, and
			// updates of existing rows are all left untouched. An empty string counts as set, so
			// no key is generated for it.
			if (IsNew)
			{             
				if (PrimaryKeyFields.Count == 1)	
				{				
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the insert
							// goes ahead without a generated key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{                                
								string newpk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newpk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Binds a related entity to Main Entity given a field name
		/// </summary>
		/// <param name="fieldname">The field/property name of the main entity</param>
		/// <param name="result">A string from your validation logic</param>
		/// <remarks>This is a re-current problem and this method resolves the problem of always having to do two lines of code
		/// after you have decided to setup this entity to get validation from a related entity. This method can be called from
		/// the related entities rule against a field value changing.</remarks>
		/// <example>
		/// //[RuleHelper.GetRuleIDFor(OrganisationFields.Name),
		/// //	"For Organisation, a name is required")] This declaration is usually at the main entity 
		/// 
		/// //Set the field rule in the related entity as follows, for example OrganisationAddressEntity.cs
		/// private void BindOrganisationName()
		///	{
		///		if (Organisation != null)
		///		{
		///			if (Organisation.Name == string.Empty)
		///			{
		///				SetRelatedEntityFieldError(OrganisationFields.Name.Name,
		///					OrganisationValidator.ValidationRule_NameNotEmpty());
		///			}
		///		}
		///	}
		/// </example>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error lands in the same store that ValidateThis reads, so it blocks the next
			// save until cleared. The property change notification lets bound views show it right
			// away.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#region Class Property Declarations
		/// <summary> Member names for this entity. To be used by functions like SetRelatedEntityProperty (amongst others), GetRelatedData and others.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the names used in the related-entity switches and in
			/// GetRelatedData. Renaming only one of them breaks prefetch and binding.
			/// </summary>
			public static readonly string CrewAttribute = "CrewAttribute";
			public static readonly string CrewVesselList = "CrewVesselList";
		}
		#endregion
	}
}

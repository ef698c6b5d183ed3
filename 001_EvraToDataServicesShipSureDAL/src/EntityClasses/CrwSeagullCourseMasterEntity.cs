using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.QuerySpec;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Data.SqlClient;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CrwSeagullCourseMaster'.<br/><br/></summary>
	[Serializable]
	public class CrwSeagullCourseMasterEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<CrwSeagullCourseEntity> _crwSeagullCourses;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrwSeagullCourseMasterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START IncludeNamespacesConstructor
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> Creates a new CrwSeagullCourseMasterEntity</summary>
		public CrwSeagullCourseMasterEntity():base("CrwSeagullCourseMasterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new CrwSeagullCourseMasterEntity</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwSeagullCourseMasterEntity(IEntityFields2 fields):base("CrwSeagullCourseMasterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new CrwSeagullCourseMasterEntity</summary>
		/// <param name="validator">The custom validator object for this CrwSeagullCourseMasterEntity</param>
		public CrwSeagullCourseMasterEntity(IValidator validator):base("CrwSeagullCourseMasterEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Creates a new CrwSeagullCourseMasterEntity</summary>
		/// <param name="seaId">PK value for CrwSeagullCourseMaster which data should be fetched into this CrwSeagullCourseMaster object</param>
		public CrwSeagullCourseMasterEntity(System.String seaId):base("CrwSeagullCourseMasterEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. The constructor does not fetch the record itself.
			this.SeaId = seaId;
		}

		/// <summary> Creates a new CrwSeagullCourseMasterEntity</summary>
		/// <param name="seaId">PK value for CrwSeagullCourseMaster which data should be fetched into this CrwSeagullCourseMaster object</param>
		/// <param name="validator">The custom validator object for this CrwSeagullCourseMasterEntity</param>
		public CrwSeagullCourseMasterEntity(System.String seaId, IValidator validator):base("CrwSeagullCourseMasterEntity")
		{
			InitClassEmpty(validator, null);
			this.SeaId = seaId;
		}

		/// <summary> Protected constructor for deserialization.</summary> 
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwSeagullCourseMasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the collection travels through the member collections
			// queue rather than through named values, so it is only read back here in the other
			// modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The name must match the one written in GetObjectData, or deserialization fails.
				_crwSeagullCourses = (EntityCollection<CrwSeagullCourseEntity>)info.GetValue("_crwSeagullCourses", typeof(EntityCollection<CrwSeagullCourseEntity>));

				// Must follow the collection read so that the fixup sees the restored related
				// collection.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "CrwSeagullCourses":
					this.CrwSeagullCourses.Add((CrwSeagullCourseEntity)entity);
					break;
				default:
					// Names that are not handled here are passed on, so derived code can handle
					// other related properties.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a field of the type specified. Used for deleting dependent data before the delete action.</summary>
		/// <param name="fieldName">Name of the field to get the relations of for which the field is of the type specified.</param>
		/// <returns>
		/// Collection with related relations.
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field of the type specified. Used for deleting dependent data before the delete action.</summary>
		/// <param name="fieldName">Name of the field to get the relations of for which the field is of the type specified.</param>
		/// <returns>
		/// Collection with related relations.
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrwSeagullCourses":
					// This is the only field with a relation. Any other name returns an empty
					// collection rather than failing.
					toReturn.Add(CrwSeagullCourseMasterEntity.Relations.CrwSeagullCourseEntityUsingSeaId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if this entity has a relation defined with the entity name specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if one or more relations exist with the name specified, false otherwise.</returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMException">When the entity specified is not known or otherwise incorrect.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;
			bool handledResult;
			switch (propertyName)
			{
				default:
					handledResult = false; break;
			}
			// No case sets handledResult, so every property name falls through to the base class
			// check.
			if(handledResult)
			{
				return (numberOfRelations > 0);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field of Tthe entity to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrwSeagullCourses":
					this.CrwSeagullCourses.Add((CrwSeagullCourseEntity)relatedEntity);
					break;
				default:
					// Names that are not recognised are ignored without error.
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field of Tthe entity to unset the related entity of.</param>
		/// <param name="signalRelatedEntityManyToOne">if the related entities have to be notified in a many-to-one relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrwSeagullCourses":
					base.PerformRelatedEntityRemoval(this.CrwSeagullCourses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
			
		/// <summary>Gets a list of all entities that depend on this entity, using relations which will be traversed in a delete action targeting this entity. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty, so a delete of this entity does not traverse any depending entities from
			// here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities on which this entity depends on, using relations which will be traversed in a delete action targeting this entity. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a collection of all collections that store entities related to this entity</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrwSeagullCourses);
			return toReturn;
		}


		/// <summary> Gets the data of this entity so it can be serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null instead of an empty collection, and also when the entity is marked
				// for deletion. The deserialization constructor then reads back null, and the
				// collection is created again on first access.
				info.AddValue("_crwSeagullCourses", ((_crwSeagullCourses!=null) && (_crwSeagullCourses.Count>0) && !this.MarkedForDeletion)?_crwSeagullCourses:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}

		/// <summary>Returns a collection of IEntityRelation objects which represent the relation this entity has with other entities, recursively</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwSeagullCourseMasterRelations().GetAllRelations();
		}


		/// <summary>Gets the relation information for the member 'CrwSeagullCourses'.</summary>
		/// <returns>The set of filters which selects the courses related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwSeagullCourses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches courses on their SeaId equal to this entity's SeaId. A new entity whose key
			// has not been generated yet compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwSeagullCourseFields.SeaId, null, ComparisonOperator.Equal, this.SeaId));

			return bucket;
		}
	

		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwSeagullCourseMasterEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueued after the base collections. GetFromMemberEntityCollectionsQueue dequeues in
			// the same order, so both methods must change together.
			collectionsQueue.Enqueue(_crwSeagullCourses);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Reads back in the same position that AddToMemberEntityCollectionsQueue used. The
			// value may be null.
			_crwSeagullCourses = (EntityCollection<CrwSeagullCourseEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts the collection as populated once it has been created, even when it is empty.
			toReturn |= (this._crwSeagullCourses != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue and fills it with all member collections. This queue is used for transactional saves.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">An optional queue which provides extra information whether the collection provided with <i>collectionsQueue</i> is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required queue is dequeued once per collection, in the same order the base class
			// and this class enqueue them. Adding or removing a collection changes that order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwSeagullCourseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwSeagullCourseEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with the member entity collection or entity fields. Used for (N-level) recursive saving of all dependent data objects from the object graph</summary>
		/// <returns>Dictionary with the member entity collection and entity fields which have data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Holds the collection field directly, so the value is null until the collection has
			// been created.
			toReturn.Add("CrwSeagullCourses", _crwSeagullCourses);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Runs after Fields and Validator are set, so injected members can rely on both.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by any mapped field name
			// finds an entry. A field left off this list would not be found.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaIdPrevious", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UCsttrainingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UOblmoduleId", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwSeagullCourseMasterEntity which will be used for validating the entity.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is created, so a new
			// entity starts with empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the RelationCollection for the navigator type CrwSeagullCourseMaster which can be used for QuerySpec, using the fluent API </summary>
		public static CrwSeagullCourseMasterRelations Relations
		{
			// A new instance is returned on every access.
			get	{ return new CrwSeagullCourseMasterRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a prefetch path element which can be used for eager loading the contents of the 'CrwSeagullCourses' field of type 'EntityCollection<CrwSeagullCourseEntity>' for this entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwSeagullCourses
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// CrwSeagullCourses.
				return new PrefetchPathElement2(new EntityCollection<CrwSeagullCourseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwSeagullCourseEntityFactory))), (IEntityRelation)GetRelationsForField("CrwSeagullCourses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseEntity, 0, null, null, null, null, "CrwSeagullCourses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets/sets properties of CrwSeagullCourseMasterEntity which have custom attributes. The returned dictionary's key is the property name and the value is a dictionary which contains custom attributes set (key is name of the custom attribute).</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwSeagullCourseMasterEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the field objects of this entity type. The returned hashtable contains per fieldname a hashtable which contains custom properties set.</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets/sets the field custom properties for this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwSeagullCourseMasterEntity.FieldsCustomProperties; }
		}

		/// <summary>The Rowguid property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwSeagullCourseMasterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.Rowguid, value); }
		}

		/// <summary>The SeaActive property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."sea_active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean SeaActive
		{
			get { return (System.Boolean)GetValue((int)CrwSeagullCourseMasterFieldIndex.SeaActive, true); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.SeaActive, value); }
		}

		/// <summary>The SeaCreatedOn property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."sea_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SeaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwSeagullCourseMasterFieldIndex.SeaCreatedOn, true); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.SeaCreatedOn, value); }
		}

		/// <summary>The SeaDescription property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."sea_description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SeaDescription
		{
			get { return (System.String)GetValue((int)CrwSeagullCourseMasterFieldIndex.SeaDescription, true); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.SeaDescription, value); }
		}

		/// <summary>The SeaId property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."sea_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SeaId
		{
			get { return (System.String)GetValue((int)CrwSeagullCourseMasterFieldIndex.SeaId, true); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.SeaId, value); }
		}

		/// <summary>The SeaIdPrevious property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."sea_id_previous".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SeaIdPrevious
		{
			get { return (System.String)GetValue((int)CrwSeagullCourseMasterFieldIndex.SeaIdPrevious, true); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.SeaIdPrevious, value); }
		}

		/// <summary>The SeaReference property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."sea_reference".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SeaReference
		{
			get { return (System.String)GetValue((int)CrwSeagullCourseMasterFieldIndex.SeaReference, true); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.SeaReference, value); }
		}

		/// <summary>The SeaUpdatedOn property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."sea_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SeaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwSeagullCourseMasterFieldIndex.SeaUpdatedOn, true); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.SeaUpdatedOn, value); }
		}

		/// <summary>The UCsttrainingId property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."Ucstraining_id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> UCsttrainingId
		{
			// The false argument differs from the non-nullable properties, so a database null
			// comes back as null rather than a default value.
			get { return (System.Nullable<System.Guid>)GetValue((int)CrwSeagullCourseMasterFieldIndex.UCsttrainingId, false); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.UCsttrainingId, value); }
		}

		/// <summary>The UOblmoduleId property of the Entity CrwSeagullCourseMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwSeagullCourseMaster"."Uoblmodule_id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> UOblmoduleId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)CrwSeagullCourseMasterFieldIndex.UOblmoduleId, false); }
			set	{ SetValue((int)CrwSeagullCourseMasterFieldIndex.UOblmoduleId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwSeagullCourseEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwSeagullCourseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwSeagullCourseEntity> CrwSeagullCourses
		{
			// Created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CrwSeagullCourseEntity, CrwSeagullCourseEntityFactory>("CrwSeagullCourseMaster", true, false, ref _crwSeagullCourses); }
		}

		/// <summary>Checks if this entity is a subtype of another entity. If so, it returns true.</summary>
		/// <remarks>Inheritance informaton is defined in the designer in the Inheritance Info Tree.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns the compatible LLBLGenProIsInHierarchyOfType boolean</summary>
		protected override bool LLBLGenProIsSubType { get { return (false);} }

		/// <summary>Gets the type of the hierarchy this entity is in. Used for stored procedure mapping</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue  { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseMasterEntity; } }

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so setting the same value
				// twice raises it once.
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
		/// Keyed by field name, and each rule returns an error message or an empty result. No rules
		/// are added in this class, so unless rules are registered, validation depends only on
		/// errors set elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Executes the validation rules.
		/// Updates all data error info collections for each property which has it's result in error.
		/// Updates the IsValidEntity flag.
		/// </summary>
		public bool ValidateThis()
		{
			// A rule that returns null or empty counts as passing. Errors are only added, never
			// cleared here, so an error left from an earlier pass keeps the entity invalid until
			// it is removed elsewhere.
			foreach (var validation in _validationRules)
			{
				var result = validation.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validation.Key, result, false);
					OnPropertyChanged(validation.Key);
				}
			}
			// Validity is judged from every recorded field error, including errors set through
			// SetRelatedEntityFieldError, not just the results of this pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by matching the end of each field name rather than by fixed field
		/// indexes. Here that matches SeaCreatedOn and SeaUpdatedOn. No field of this entity ends
		/// in CreatedBy or UpdatedBy, so the user branches find nothing to set.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on every save, so a service locator must be configured before any save of
			// this entity.
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldsName in this.Fields.GetFieldNames())
			{
				// The created stamps are written only while the entity is new. An update therefore
				// keeps the original creation time, while the updated stamps are refreshed on
				// every save.
				if (this.IsNew)
				{
					if (fieldsName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than clearing it.
						// GetCurrentUser is called again for the assignment, so both calls are
						// expected to return the same user.
						if (user.GetCurrentUser().UserId != null)
							this.Fields[fieldsName].CurrentValue = user.GetCurrentUser().UserId;
					}
					if (fieldsName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The column is SQL DateTime
						// with scale 3, so the stored value is rounded to that precision.
						this.Fields[fieldsName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldsName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						this.Fields[fieldsName].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (fieldsName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldsName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, so audit stamping is on unless a caller turns it off.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves the created and updated fields exactly as
			// the caller set them, for example when copying records that already carry their audit
			// values.
			if (ByPassAutoAuditing == false)
				SetAuditFields();

			// Validation runs after the audit stamps are set. Any rule that reads the created or
			// updated fields therefore sees the values about to be written.
			if(!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var info in this.DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(info.Value);
					}
				}
				// The message lists every field error currently held, one per line, not only the
				// errors found in this pass. Throwing here stops the save.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errorMessage.ToString()), this);
			}

			// Key generation runs after validation, so a record that fails validation never draws
			// a key. It only applies when the entity is new, has exactly one primary key field,
			// and that field is a string still left null. A caller that has already set SeaId
			// keeps its own value.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count==1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it does not, SeaId stays null and the save
							// goes ahead without a generated key.
							if(generator.IsEvraToStandardIdentifier(this))
							{
							string key = generator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the field error and also updates the related property change event.
		/// </summary>
		/// <param name="fieldname">The name of the field</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property change notification lets bound views pick up the new error text for
			// that field.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		public static class MemberNames
		{
			/// <summary>
			/// Must match the property name used in the relation switches above.
			/// </summary>
			public static readonly string CrwSeagullCourses = "CrwSeagullCourses";
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}

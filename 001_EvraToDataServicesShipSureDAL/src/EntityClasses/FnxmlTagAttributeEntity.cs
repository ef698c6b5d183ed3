using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using System.Linq;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnxmlTagAttribute'.<br/><br/></summary>
	[Serializable]
	public partial class FnxmlTagAttributeEntity : CommonEntityBase
	{
		private FnmappedPaymentTagEntity _fnmappedPaymentTag;

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name FnmappedPaymentTag</summary>
		public static readonly string FnmappedPaymentTag = "FnmappedPaymentTag";
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in DEBUG build versions of the generated code</remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary>Gets the custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of name-value pairs.</summary>
		/// <remarks>Only available in DEBUG build versions of the generated code</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FnxmlTagAttributeEntity()
		{
			// Runs once per type, before any instance or derived instance is built, so the static
			// dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty dictionary; a repeated field name here would
			// make Add throw and fail the static constructor, leaving the type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XtaActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XtaAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XtaAttributeDefaultValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XtaAttributeValueIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XtaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XtaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XtaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XtaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XtaUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary> CTor</summary>
		public FnxmlTagAttributeEntity():base("FnxmlTagAttributeEntity")
		{
			// Empty validator and null fields mean CreateFields supplies a fresh field set, so the
			// entity starts out as new.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnxmlTagAttributeEntity(IEntityFields2 fields):base("FnxmlTagAttributeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnxmlTagAttributeEntity</param>
		public FnxmlTagAttributeEntity(IValidator validator):base("FnxmlTagAttributeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="xtaId">PK value for FnxmlTagAttribute which data should be fetched into this FnxmlTagAttribute object</param>
		public FnxmlTagAttributeEntity(System.String xtaId):base("FnxmlTagAttributeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the primary key value; nothing is read from the database until an adapter
			// fetches into this object.
			this.XtaId = xtaId;
		}

		/// <summary> CTor</summary>
		/// <param name="xtaId">PK value for FnxmlTagAttribute which data should be fetched into this FnxmlTagAttribute object</param>
		/// <param name="validator">The custom validator object for this FnxmlTagAttributeEntity</param>
		public FnxmlTagAttributeEntity(System.String xtaId, IValidator validator):base("FnxmlTagAttributeEntity")
		{
			InitClassEmpty(validator, null);
			this.XtaId = xtaId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnxmlTagAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the related tag is not written, so reading it here would
			// fail; the base handles state in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnmappedPaymentTag = (FnmappedPaymentTagEntity)info.GetValue("_fnmappedPaymentTag", typeof(FnmappedPaymentTagEntity));
				if(_fnmappedPaymentTag!=null)
				{
					// Event handlers are not serialized, so the after-save subscription to the tag
					// has to be wired up again by hand.
					_fnmappedPaymentTag.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must run after the related entity is restored so the field info can be matched
				// against the deserialized fields.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnxmlTagAttributeFieldIndex)fieldIndex)
			{
				// Changing MptId makes the loaded tag stale, so it is dereferenced without
				// resetting MptId, which would undo the change just made.
				case FnxmlTagAttributeFieldIndex.MptId:
					DesetupSyncFnmappedPaymentTag(true, false);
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
				case "FnmappedPaymentTag":
					// Goes through the property setter so prefetch results get the same sync
					// wiring as a manual assignment.
					this.FnmappedPaymentTag = (FnmappedPaymentTagEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnxmlTagAttributeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnmappedPaymentTag":
					toReturn.Add(Relations.FnmappedPaymentTagEntityUsingMptId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer comes from the base.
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
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnmappedPaymentTag":
					SetupSyncFnmappedPaymentTag(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnmappedPaymentTag":
					// FK reset is requested here so MptId does not keep pointing at a tag that is
					// no longer linked.
					DesetupSyncFnmappedPaymentTag(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The tag is saved before this record in a recursive save, because MptId must hold the
			// tag's key first.
			if(_fnmappedPaymentTag!=null)
			{
				toReturn.Add(_fnmappedPaymentTag);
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
				// A record marked for deletion drops its tag reference so the deleted link does
				// not travel with the serialized data.
				info.AddValue("_fnmappedPaymentTag", (!this.MarkedForDeletion?_fnmappedPaymentTag:null));
			}
			// The base call comes last and is needed in both modes, since it writes the fields
			// themselves.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnxmlTagAttributeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FnmappedPaymentTag' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnmappedPaymentTag()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current MptId, so the bucket reflects the key at call time, not at a
			// later fetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnmappedPaymentTagFields.MptId, null, ComparisonOperator.Equal, this.MptId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnxmlTagAttributeEntityFactory));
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
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("FnmappedPaymentTag", _fnmappedPaymentTag);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _fnmappedPaymentTag</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnmappedPaymentTag(bool signalRelatedEntity, bool resetFKFields)
		{
			// The literal "FnxmlTagAttributes" is the collection name on the tag side and must
			// match it for the two-way sync to find this entity.
			this.PerformDesetupSyncRelatedEntity( _fnmappedPaymentTag, new PropertyChangedEventHandler( OnFnmappedPaymentTagPropertyChanged ), "FnmappedPaymentTag", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnxmlTagAttributeRelations.FnmappedPaymentTagEntityUsingMptIdStatic, true, signalRelatedEntity, "FnxmlTagAttributes", resetFKFields, new int[] { (int)FnxmlTagAttributeFieldIndex.MptId } );
			// Cleared after desync so the handler above is detached from the same instance it was
			// attached to.
			_fnmappedPaymentTag = null;
		}

		/// <summary> setups the sync logic for member _fnmappedPaymentTag</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnmappedPaymentTag(IEntityCore relatedEntity)
		{
			// Assigning the same tag again is a no-op, which avoids detaching and resetting MptId
			// for nothing.
			if(_fnmappedPaymentTag!=relatedEntity)
			{
				// The old tag is detached and MptId reset before the new one is linked, so only
				// one tag is ever synced.
				DesetupSyncFnmappedPaymentTag(true, true);
				_fnmappedPaymentTag = (FnmappedPaymentTagEntity)relatedEntity;
				// The empty string array means no tag property changes are copied into this
				// entity.
				this.PerformSetupSyncRelatedEntity( _fnmappedPaymentTag, new PropertyChangedEventHandler( OnFnmappedPaymentTagPropertyChanged ), "FnmappedPaymentTag", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnxmlTagAttributeRelations.FnmappedPaymentTagEntityUsingMptIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFnmappedPaymentTagPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnxmlTagAttributeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before the validator and members, since later setup reads them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnxmlTagAttributeRelations Relations
		{
			// A new relations object is returned on every access, so holding one reference is
			// cheaper in loops.
			get	{ return new FnxmlTagAttributeRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnmappedPaymentTag' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnmappedPaymentTag
		{
			// Index 0 holds the only relation returned for this field name; a renamed field would
			// leave the collection empty and throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnmappedPaymentTagEntityFactory))), (IEntityRelation)GetRelationsForField("FnmappedPaymentTag")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnxmlTagAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnmappedPaymentTagEntity, 0, null, null, null, null, "FnmappedPaymentTag", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in DEBUG build versions of the generated code</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a Dictionary with name-value pairs.</summary>
		/// <remarks>Only available in DEBUG build versions of the generated code</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The MptId property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."MptId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 38.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MptId
		{
			// MptId is the foreign key to the tag; it is a fixed 38-character NChar column and not
			// nullable.
			get { return (System.String)GetValue((int)FnxmlTagAttributeFieldIndex.MptId, true); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.MptId, value); }
		}
		/// <summary>The Rowguid property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnxmlTagAttributeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.Rowguid, value); }
		}
		/// <summary>The XtaActive property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."xtaActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean XtaActive
		{
			get { return (System.Boolean)GetValue((int)FnxmlTagAttributeFieldIndex.XtaActive, true); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.XtaActive, value); }
		}
		/// <summary>The XtaAttribute property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."xtaAttribute".<br/>Table field type characteristics (type, precision, scale, length): VarCharMax, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String XtaAttribute
		{
			get { return (System.String)GetValue((int)FnxmlTagAttributeFieldIndex.XtaAttribute, true); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.XtaAttribute, value); }
		}
		/// <summary>The XtaAttributeDefaultValue property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."xtaAttributeDefaultValue".<br/>Table field type characteristics (type, precision, scale, length): VarCharMax, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String XtaAttributeDefaultValue
		{
			get { return (System.String)GetValue((int)FnxmlTagAttributeFieldIndex.XtaAttributeDefaultValue, true); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.XtaAttributeDefaultValue, value); }
		}
		/// <summary>The XtaAttributeValueIdentifier property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."xtaAttributeValueIdentifier".<br/>Table field type characteristics (type, precision, scale, length): VarCharMax, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String XtaAttributeValueIdentifier
		{
			get { return (System.String)GetValue((int)FnxmlTagAttributeFieldIndex.XtaAttributeValueIdentifier, true); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.XtaAttributeValueIdentifier, value); }
		}
		/// <summary>The XtaCreatedBy property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."xtaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarCharMax, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String XtaCreatedBy
		{
			get { return (System.String)GetValue((int)FnxmlTagAttributeFieldIndex.XtaCreatedBy, true); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.XtaCreatedBy, value); }
		}
		/// <summary>The XtaCreatedOn property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."xtaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> XtaCreatedOn
		{
			// Passing false lets a null come back, matching the nullable column, unlike the
			// non-null fields above.
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnxmlTagAttributeFieldIndex.XtaCreatedOn, false); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.XtaCreatedOn, value); }
		}
		/// <summary>The XtaId property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."xtaId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 38.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String XtaId
		{
			// XtaId is the primary key; when left null on a new record it can be filled at save
			// time.
			get { return (System.String)GetValue((int)FnxmlTagAttributeFieldIndex.XtaId, true); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.XtaId, value); }
		}
		/// <summary>The XtaUpdatedBy property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."xtaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarCharMax, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String XtaUpdatedBy
		{
			get { return (System.String)GetValue((int)FnxmlTagAttributeFieldIndex.XtaUpdatedBy, true); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.XtaUpdatedBy, value); }
		}
		/// <summary>The XtaUpdatedOn property of the Entity FnxmlTagAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnXmlTagAttribute"."xtaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> XtaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnxmlTagAttributeFieldIndex.XtaUpdatedOn, false); }
			set	{ SetValue((int)FnxmlTagAttributeFieldIndex.XtaUpdatedOn, value); }
		}
		/// <summary>Gets / sets related entity of type 'FnmappedPaymentTagEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FnmappedPaymentTagEntity FnmappedPaymentTag
		{
			get { return _fnmappedPaymentTag; }
			set
			{
				// During deserialization the plain sync path is used, skipping the navigator logic
				// that touches the other side.
				if(IsDeserializing)
				{
					SetupSyncFnmappedPaymentTag(value);
				}
				else
				{
					// The navigator updates both this reference and the tag's "FnxmlTagAttributes"
					// collection together.
					SetSingleRelatedEntityNavigator(value, "FnxmlTagAttributes", "FnmappedPaymentTag", _fnmappedPaymentTag, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>If the entity is a subtype in a hierarchy, it returns true, otherwise false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnxmlTagAttributeEntity;}
		}

		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}

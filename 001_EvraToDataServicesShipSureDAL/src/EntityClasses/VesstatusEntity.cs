using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vesstatus'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesstatusEntity : CommonEntityBase
	{
		private EntityCollection<VesselEntity> _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		#region Validation
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();		
		private bool _isValid;

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome raise it at most once.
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

		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
			{
				string result = validationRule.Value();
				// A rule that returns null or an empty string counts as passed and leaves any
				// error already recorded for that key unchanged.
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}
			
			// Validity depends on every field error held by the base class, not only on errors
			// added by the rules above. An error set through SetRelatedEntityFieldError therefore
			// also makes this entity invalid.
			this.IsValidEntity = ( this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. For this entity only VssUpdatedBy and
			// VssUpdatedOn match, and both are stamped on every save, new or not.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// The Created fields are written only when the record is new, so an update never
				// overwrites who created it or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null into a field that may be non-nullable.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and is read separately for
						// each field, so two stamps on one save can differ slightly.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the caller is responsible for setting the audit fields; validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// The base hook runs first so any handling it does precedes the audit stamp and
			// validation here.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules that read the created or updated
			// fields see the values about to be written. If any rule reports an error, the save is
			// stopped by the exception below and no key is generated.
			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// Each error message is placed on its own line after the fixed heading, so the
				// exception text lists one problem per line.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(pair.Value);
					}
				}
				// The entity is attached to the exception so callers can inspect the field errors
				// that caused the rejection.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			//We need to check if PK is empty
			if (this.IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field of
				// type string whose value is still null. Composite keys, non-string keys and keys
				// already set by the caller are left untouched.
				if (this.PrimaryKeyFields.Count == 1)
				{
					//If it is string then set it manually
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						//if empty
						if (this.PrimaryKeyFields[0].CurrentValue == null) 
						{
							// The generator is resolved only when a key is actually needed, so
							// saving an existing record or a record with a preset key does not
							// require an IPrimaryKeyGenerator registration.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							//check entity is standard key format
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this)) 
							{
								string pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets other entities or services attach an error to a named field of this entity; the
		/// property change notification makes bound controls show it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		#endregion

		#region Class Constructors

		/// <summary> Static Constructor</summary>
		static VesstatusEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public VesstatusEntity():base("VesstatusEntity")	
		{
			// Fields are created from the entity factory because none are passed in.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object fo rthis entity. Used in entity inheritance</param>
		public VesstatusEntity(IEntityFields2 fields):base("VesstatusEntity")	
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesstatusEntity</param>
		public VesstatusEntity(IValidator validator):base("VesstatusEntity")	
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vssId">PK value for Vesstatus which data should be fetched into this Vesstatus object</param>
		public VesstatusEntity(System.String vssId):base("VesstatusEntity")	
		{
			InitClassEmpty(null, null);
			// Setting the key after initialisation marks the intended record; the data is not
			// fetched by this constructor.
			this.VssId = vssId;
		}

		/// <summary> CTor</summary>
		/// <param name="vssId">PK value for Vesstatus which data should be fetched into this Vesstatus object</param>
		/// <param name="validator">The custom validator object for this VesstatusEntity</param>
		public VesstatusEntity(System.String vssId, IValidator validator):base("VesstatusEntity")	
		{
			InitClassEmpty(validator, null);
			this.VssId = vssId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesstatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related collection is not written by GetObjectData, so
			// it must not be read here either; both sides must test the same setting or
			// deserialization fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (EntityCollection<VesselEntity>)info.GetValue("_vessel", typeof(EntityCollection<VesselEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
	
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END				
		}
		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					// Prefetch paths add each fetched vessel to the collection one at a time, so
					// this is called once per related row.
					this.Vessel.Add((VesselEntity)entity);
					break;
				default:
					// Unknown names are passed on rather than rejected, so extension code can
					// handle further relations.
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
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					// An unknown field name returns an empty collection rather than throwing.
					toReturn.Add(Relations.VesselEntityUsingVssId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer for null
					// comes from the base class.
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
				case "Vessel":
					this.Vessel.Add((VesselEntity)relatedEntity);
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
				case "Vessel":
					this.PerformRelatedEntityRemoval(this.Vessel, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity is the primary key side of its only relation and depends
			// on no other entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if it does not exist yet, so the list
			// never holds null.
			toReturn.Add(this.Vessel);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must stay in step with the check in the deserialization constructor, which reads
			// "_vessel" only under the same condition.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so the receiving side gets no related vessels in those cases.
				info.AddValue("_vessel", ((_vessel!=null) && (_vessel.Count>0) && !this.MarkedForDeletion)?_vessel:null);
			}
			base.GetObjectData(info, context);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets its own empty dictionary so lookups by field name succeed
			// even though no custom properties are defined.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssAvailableForCmo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssIsactivestatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssNeedElevatedAccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="VesstatusEntity"/> class.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are, which lets a subtype supply its own field
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		
		    /// <summary>Returns a new, empty, object that implements the IRelationPredicateBucket interface. This bucket contains the filter information which is used to create
    /// a filter for related elements to this entity</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoVessel()
    {
        IRelationPredicateBucket bucket = new RelationPredicateBucket();
        // Filters vessels by this status key; with a null VssId the predicate compares against
        // null.
        bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VssId, null, ComparisonOperator.Equal, this.VssId));
        return bucket;
    }
		
		/// <summary>Returns the relations of this entity whch have to be updated when the entity is saved. </summary>
		/// <remarks>Not all relations of this entity are returned: only the relations for which,
		/// when the entity is saved, the related entity (or entities in case of m:1) has to be saved
		/// as well because the relation is a FK in the entity.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call.
			return new VesstatusRelations().GetAllRelations();
		}


		/// <summary>Creates a new EntityFactory object for the entity 'Vesstatu'.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesstatusEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">Queue to add member entity collections to.</param>
		/// <remarks>Used by Recursive Save</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and in CreateMemberEntityCollectionsQueue, base collections first, then the vessels.
			collectionsQueue.Enqueue(this._vessel);
		}

		/// <summary>Gets the member entity collections out of the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <remarks>Used by Recursive Save</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue holds the collection in the slot queued for vessels.
			this._vessel = (EntityCollection<VesselEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections. Overriden by inherited classes.</summary>
		/// <returns>true if populated member entity collections were found</returns>
		/// <remarks>Used by Recursive Save</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated.
			toReturn |= this._vessel != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member entity collections based on the Schema Information.</summary>
		/// <param name="collectionsQueue">Queue to add new collections to</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>Used by Recursive Save</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue per collection; false queues null so the
			// positions in both queues stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static VesstatusRelations Relations
		{
			// A new relations object is returned on each access, so callers should not rely on
			// reference equality.
			get { return new VesstatusRelations(); }
		}

		/// <summary>returns a Hashtable which contains the custom properties of this entity. These properties should the entity passed to the EntityDataBinder object, which is able to data bind these
		/// properties to typed or untyped descendent controls of WinForms/WebForms applications
		/// </summary>
		/// <remarks>The Hashtable returned is used by the static CTor and for all instances of this class or descended classes to add their
		/// specific properties to the hashset of properties.
		/// </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Prefetch path element creator for the Vessel property</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Built fresh on each access so prefetch paths never share a collection instance. The
			// two numbers are the entity type values of this entity and of the vessel entity.
			get { return new PrefetchPathElement2(new EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesstatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.OneToMany ); }
		}
		/// <summary>Returns the custom properties hashtable of this instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>returns a per type, static hashtable with per field a hashtable of custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field of this instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The Rowguid property of the Entity Vesstatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSTATUS"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			// The true flag marks the field as not nullable, so reading it before a value exists
			// is handled by the base class for non-nullable fields.
			get { return (System.Guid)GetValue((int)VesstatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesstatusFieldIndex.Rowguid, value); }
		}

		/// <summary>The VssAvailableForCmo property of the Entity Vesstatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSTATUS"."VSS_AVAILABLE_FOR_CMO".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, not readonly.</remarks>
		public virtual Nullable<System.Boolean> VssAvailableForCmo
		{
			// Nullable column, so the false flag lets the getter return null instead of a default.
			get { return (Nullable<System.Boolean>)GetValue((int)VesstatusFieldIndex.VssAvailableForCmo, false); }
			set	{ SetValue((int)VesstatusFieldIndex.VssAvailableForCmo, value); }
		}

		/// <summary>The VssId property of the Entity Vesstatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSTATUS"."VSS_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String VssId
		{
			// The key column is one character long, so generated or assigned keys must fit in one
			// character.
			get { return (System.String)GetValue((int)VesstatusFieldIndex.VssId, true); }
			set	{ SetValue((int)VesstatusFieldIndex.VssId, value); }
		}

		/// <summary>The VssIsactivestatus property of the Entity Vesstatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSTATUS"."VSS_ISACTIVESTATUS".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.Boolean VssIsactivestatus
		{
			get { return (System.Boolean)GetValue((int)VesstatusFieldIndex.VssIsactivestatus, true); }
			set	{ SetValue((int)VesstatusFieldIndex.VssIsactivestatus, value); }
		}

		/// <summary>The VssName property of the Entity Vesstatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSTATUS"."VSS_NAME".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String VssName
		{
			get { return (System.String)GetValue((int)VesstatusFieldIndex.VssName, true); }
			set	{ SetValue((int)VesstatusFieldIndex.VssName, value); }
		}

		/// <summary>The VssNeedElevatedAccess property of the Entity Vesstatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSTATUS"."VSS_NEED_ELEVATED_ACCESS".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, not readonly.</remarks>
		public virtual Nullable<System.Boolean> VssNeedElevatedAccess
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesstatusFieldIndex.VssNeedElevatedAccess, false); }
			set	{ SetValue((int)VesstatusFieldIndex.VssNeedElevatedAccess, value); }
		}

		/// <summary>The VssUpdatedBy property of the Entity Vesstatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSTATUS"."VSS_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String VssUpdatedBy
		{
			get { return (System.String)GetValue((int)VesstatusFieldIndex.VssUpdatedBy, true); }
			set	{ SetValue((int)VesstatusFieldIndex.VssUpdatedBy, value); }
		}

		/// <summary>The VssUpdatedOn property of the Entity Vesstatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSTATUS"."VSS_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.DateTime VssUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesstatusFieldIndex.VssUpdatedOn, true); }
			set	{ SetValue((int)VesstatusFieldIndex.VssUpdatedOn, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Vessel' between the 'Vesstatu' and the 'Vessel' entity, starting with the 'Vesstatu' side.</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]

		public virtual EntityCollection<VesselEntity> Vessel
		{
			// Creates the collection on first access and keeps it in the field, so later calls
			// return the same instance.
			get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("Vesstatu", true, false, ref _vessel); }
		}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating whether this entity is in a hierarchy</summary>
		protected override bool LLBLGenProIsSubType {get { return false;}}

		/// <summary>Returns the value of the  'ContainingEntityTypeValue' field for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesstatusEntity; } }

		/// <summary>Called when the object is deserialized and performs fixup for object relationships.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitialisedHandler

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the user code region so any injected services are present
			// there.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		/// <summary>Name container class, useful for when using DataBinding or for field name usage with IEntityFields2 instances.</summary>
		public static class MemberNames
		{
			public static readonly string Vessel = "Vessel";

		}
	}
}

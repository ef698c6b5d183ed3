using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWHobReportDataReportStatus'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CRWHobReportDataReportStatusEntity : CommonEntityBase
	{
		private EntityCollection<CRWHobReportDataEntity> _cRWHobReportDatas;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static CRWHobReportDataReportStatusEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary> Initializes a new instance of the <see cref="CRWHobReportDataReportStatusEntity"/> class.</summary>
		public CRWHobReportDataReportStatusEntity():base("CRWHobReportDataReportStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CRWHobReportDataReportStatusEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWHobReportDataReportStatusEntity(IEntityFields2 fields):base("CRWHobReportDataReportStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CRWHobReportDataReportStatusEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CRWHobReportDataReportStatusEntity</param>
		public CRWHobReportDataReportStatusEntity(IValidator validator):base("CRWHobReportDataReportStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CRWHobReportDataReportStatusEntity"/> class.</summary>
		/// <param name="hdsId">PK value for CRWHobReportDataReportStatus which data should be fetched into this CRWHobReportDataReportStatus object</param>
		public CRWHobReportDataReportStatusEntity(System.String hdsId):base("CRWHobReportDataReportStatusEntity")
		{
			InitClassEmpty(null, null);
			this.HdsId = hdsId;
		}

		/// <summary> Initializes a new instance of the <see cref="CRWHobReportDataReportStatusEntity"/> class.</summary>
		/// <param name="hdsId">PK value for CRWHobReportDataReportStatus which data should be fetched into this CRWHobReportDataReportStatus object</param>
		/// <param name="validator">The custom validator object for this CRWHobReportDataReportStatusEntity</param>
		public CRWHobReportDataReportStatusEntity(System.String hdsId, IValidator validator):base("CRWHobReportDataReportStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.HdsId = hdsId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWHobReportDataReportStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the Fast optimization the related collection is restored through the member
			// collection queues instead, so this branch must mirror the one in GetObjectData. If
			// the two branches diverge, deserialization reads a key that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)info.GetValue("_cRWHobReportDatas", typeof(EntityCollection<CRWHobReportDataEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CRWHobReportDatas":
					// The cast throws if prefetch logic supplies an entity of another type under
					// this name. Unknown names are handed to OnSetRelatedEntityProperty instead of
					// being ignored.
					this.CRWHobReportDatas.Add((CRWHobReportDataEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations the entity has for a field of the type FieldType, where FieldType is the enum type generated per entity containing all the fields of that entity class.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection containing the relations of this entity, for the field specified, to other entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations the entity has for a field.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection containing the relations of this entity, for the field specified, to other entities</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CRWHobReportDatas":
					toReturn.Add(Relations.CRWHobReportDataEntityUsingHdsId);
					break;
			}

			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// This entity declares no one-way relations, so the counter stays 0 and the
					// answer always comes from the base class.
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWHobReportDatas":
					// Unlike SetRelatedEntityProperty, unknown field names are silently ignored
					// here.
					this.CRWHobReportDatas.Add((CRWHobReportDataEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property and removes the entity from the relations collection.</summary>
		/// <param name="relatedEntity">Entity to replace</param>
		/// <param name="fieldName">Name of field to replace the entity for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the methods to signal the entity that the relation is removed.</param>
		
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CRWHobReportDatas":
					base.PerformRelatedEntityRemoval(this.CRWHobReportDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets the related entities this entity depends on.</summary>
		/// <returns>List of the entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity depends on no other entity, so there is nothing to save before it.
			// Related report rows refer to this one, not the other way round.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the related entities which depend on this entity. This entity is the PK in relationships with these related entities.</summary>
		/// <returns>List of the dependent entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities() 
		{
			// The child reports are not returned here, so they are not reported as dependents of
			// this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related entity collections of this entity</summary>
		/// <returns>A list with the related collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWHobReportDatas);
			return toReturn;
		}

		/// <summary>Adds the member data of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written as null when it is empty or when this entity is marked
				// for deletion, so a deserialized copy of a deleted status carries no child
				// reports.
				info.AddValue("_cRWHobReportDatas", ((_cRWHobReportDatas!=null) && (_cRWHobReportDatas.Count>0) && !this.MarkedForDeletion)?_cRWHobReportDatas:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Gets all the relevant relations for this entity. If relations in inheritance hierarchies are present these will be included as well.</summary>
		/// <returns>List of all relevant relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWHobReportDataReportStatusRelations().GetAllRelations();
		}


		/// <summary> Gets the relationinfo to the specified related entity.</summary>
		/// <returns>Relationinfo to related entity.</returns>
		/// <remarks>Helper function for prefetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportDatas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the child's HdsId with this entity's key. On a new entity whose
			// key has not been generated yet, the value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWHobReportDataFields.HdsId, null, ComparisonOperator.Equal, this.HdsId));
			return bucket;
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataReportStatusEntityFactory));
		}

		/// <summary> Creates a new instance of the a queue needed to store the member entity collections, used for a more efficient (de)serialization</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. Base
			// collections come first in all three.
			collectionsQueue.Enqueue(_cRWHobReportDatas);
		}
		
		/// <summary> Fills the entity from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether there are populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;
			// An allocated but empty collection still counts as populated. Only a collection that
			// was never created is skipped.
			result |= _cRWHobReportDatas != null;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a new instance of the a queue needed to store the member entity collections, used for deserializing</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in the required queue decides whether an empty collection is created for
			// the incoming data or null is kept. One flag is consumed per member collection, in
			// the same order as the enqueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))) : null);
		}

		/// <summary> Gets the member entity collections.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CRWHobReportDatas", _cRWHobReportDatas);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the hashtables for the entity type and the field types</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so lookups by field name never return
			// null. These are static and shared by all instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdsName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWHobReportDataReportStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// The supplied fields object is used as given rather than copied. Without one, a fresh
			// empty set is created, which makes this a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;


			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary> Relations factory for the entity. </summary>
		public static CRWHobReportDataReportStatusRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on getting the
			// same instance back.
			get	{ return new CRWHobReportDataReportStatusRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new instance of the <see cref="PrefetchPathElement2" /> to the referenced CRWHobReportDatas collection, using the releation info which can get this prefetch, and sets the sort, filter and limit options for that path</summary>
		/// <remarks>Used to create a PrefetchPath element</remarks>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportDatas 
		{
			get 
			{ 
				// Index 0 is safe because GetRelationsForField returns exactly one relation for
				// this name.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataReportStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, 0, null, null, null, null, "CRWHobReportDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			} 
		}




		/// <summary> Gets a dictionary with the custom properties (value) per field (key) for this entity, per field type.<br/>Keys are type name of the field type, which is not the same type per type. The type is the field enum type and has no code to do with the entity type itself.</summary>
		/// <returns>Bare method call. (for silverlight databinding)</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets a dictionary with the custom properties (value) per field (key), per field type.<br/>Keys are type name of the field type, which is not the same type per type. The type is the field enum type and has no code to do with the entity type itself.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets a dictionary with the custom properties (value) per field (key) for this entity, per field type.<br/>Keys are type name of the field type, which is not the same type per type. The type is the field enum type and has no code to do with the entity type itself.</summary>
		/// <returns>Custom property hashtable per field definition</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion
			
		#region Custom Entity code


		/// <summary>Gets or sets the Active field. </summary>
		public virtual System.Boolean HdsActive
		{
			get { return (System.Boolean)GetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsActive, true); }
			set { SetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsActive, value); }
		}

		/// <summary>Gets or sets the CreatedBy field. </summary>
		public virtual System.String HdsCreatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsCreatedBy, true); }
			set { SetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsCreatedBy, value); }
		}

		/// <summary>Gets or sets the CreatedOn field. </summary>
		public virtual System.DateTime HdsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsCreatedOn, true); }
			set { SetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsCreatedOn, value); }
		}

		/// <summary>Gets or sets the Id field.  This field is the Primary Key of this Entity.</summary>
		public virtual System.String HdsId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsId, true); }
			set { SetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsId, value); }
		}

		/// <summary>Gets or sets the Name field. </summary>
		public virtual System.String HdsName
		{
			get { return (System.String)GetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsName, true); }
			set { SetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsName, value); }
		}

		/// <summary>Gets or sets the UpdatedBy field. </summary>
		public virtual System.String HdsUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsUpdatedBy, true); }
			set { SetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsUpdatedBy, value); }
		}

		/// <summary>Gets or sets the UpdatedOn field. </summary>
		public virtual System.Nullable<System.DateTime> HdsUpdatedOn
		{
			// UpdatedOn is nullable, unlike CreatedOn, so it can be unset on a row that has never
			// been updated.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsUpdatedOn, false); }
			set	{ SetValue((int)CRWHobReportDataReportStatusFieldIndex.HdsUpdatedOn, value); }
		}
		
		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWHobReportDataReportStatusFieldIndex.Rowguid, true); }
			set { SetValue((int)CRWHobReportDataReportStatusFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CRWHobReportDataEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWHobReportDataEntity))]
		public virtual EntityCollection<CRWHobReportDataEntity> CRWHobReportDatas
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<CRWHobReportDataEntity, CRWHobReportDataEntityFactory>("CRWHobReportDataReportStatu", true, false, ref _cRWHobReportDatas); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> The DAL.EntityType enum value for this type, as an integer. It will get converted back to a value of type DAL.EntityType on the server. This hack is needed because proper enum-mapping isn't possible due to ORM design and backwards framework compatibility.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataReportStatusEntity; }
		}
		

		#endregion
		#region Included Code

		#region Event Handling

		/// <summary> Setup of events. Called by OnInitialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Event raised on validation change</summary>
		public event EventHandler ValidationChanged;

		#endregion Event Handling

		#region RUleset property for UI tooling, WCF Service and other verification purposes

		/// <summary>Gets/Sets whether the entity is valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The ValidationChanged event fires only when the value actually flips, so
				// repeated validation with the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>holds is the entity is valid or not</summary>
		private bool _isValid;

        #endregion

        #region Validation Method

        /// <summary> Validation are Done Here</summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Validates This Object for validation errors</summary>
		public bool ValidateThis()
		{

			// Execute all pending validation rules
			foreach (KeyValuePair<string, Func<string>> pair in _validationRules)
			{
				// A rule that returns null or empty counts as passing. A failing rule sets its
				// message on the field named by the dictionary key, so each key must be a real
				// field name.
				var validationResult = pair.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// Passing rules do not clear errors set earlier, so once a field carries an
					// error, later validation passes keep failing until that error is removed by
					// other means.
					this.SetEntityFieldError(pair.Key, validationResult, false);
					this.OnPropertyChanged(pair.Key);
				}
			}

			// IS entity valid ?? - This query will take care for changing the IsValidEntity Property.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion Validation Method

		#region Audit Function

		/// <summary> This method wiil check for *createdby/on , *updatedby/on and set values automatically </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved on every call, so a service locator must be
			// configured before any save that does not set ByPassAutoAuditing.
			var currentUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by position, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, including HdsCreatedBy and
			// the others on this entity.
			foreach (string item in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save, including the first, so a new row gets matching created
				// and updated values.
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value of the by-field
						// is left unchanged rather than cleared. The time fields are always
						// overwritten with local DateTime.Now.
						if (currentUser.GetCurrentUser().UserId != null)
						{
							Fields[item].CurrentValue = currentUser.GetCurrentUser().UserId;
						}
					}

					if (item.EndsWith("CreatedOn"))
					{
						Fields[item].CurrentValue = DateTime.Now;
					}
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (currentUser.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = currentUser.GetCurrentUser().UserId;
					}
				}

				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>Gets or sets the by pass flag on or off</summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Ensuring Supervision of save methods

		/// <summary> Called right before one of the Save methods will do its actual save work.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Apply Auditing Logic
			if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit stamps are written, so rules that read the created
            // or updated fields see the values about to be saved. A failed validation throws
            // before the primary key is assigned, so an invalid new entity never consumes a
            // generated key.
            if (!ValidateThis())
			{
				// The exception message lists every field error on its own line, including errors
				// set earlier through SetRelatedEntityFieldError, not only those found by this
				// validation pass.
				var sbErrorBuilder = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
					foreach (var row in base.DataErrorInfoErrorsPerField)
					{
						sbErrorBuilder.Append(Environment.NewLine);
						sbErrorBuilder.Append(row.Value);
					}

				var ex = new ORMEntityValidationException(
							"An attempt to save invalid data was identified. Please review the following errors - " +
							Environment.NewLine + sbErrorBuilder.ToString(), this);
				throw ex;
			}

			// A key is generated only for a new entity with exactly one string key field that is
			// still null. An empty string counts as set and is saved as given, and an entity whose
			// key was passed to the constructor keeps that key.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					//Check If This Field Is A String ?
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so
							// saves of existing entities do not require it to be registered.
							var identifierGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it returns false, the key stays null and the
							// save proceeds with it.
							if (identifierGenerator.IsEvraToStandardIdentifier(this))
							{
								var identifierValue = identifierGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = identifierValue;
							}
						}
					}
				}
			}
		}

		#endregion

		#region Save Functions

        /// <summary> Set Entity Error and raise changed events </summary>
        /// <param name="fieldname">Name of the field that cause the error.</param>
        /// <param name="result">Error message .</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        #region Nested Types

        /// <summary>Contains the member name constants for each field, collection and Enum.</summary>
        public static class MemberNames
		{
			#region Collections

			/// <summary>Member name CRWHobReportDatas</summary>
			public static readonly string CRWHobReportDatas = "CRWHobReportDatas";

			#endregion
		}

        #endregion

        #endregion
    }
}

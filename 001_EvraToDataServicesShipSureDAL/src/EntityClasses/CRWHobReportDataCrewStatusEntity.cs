using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlTypes;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Collections;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWHobReportDataCrewStatu'.<br/><br/></summary>
	[Serializable]
	public class CRWHobReportDataCrewStatusEntity : CommonEntityBase
				
	{
		/// <summary>
		/// Rules run in ValidateThis. Keys are field names and each function returns an error text,
		/// or null or empty on success.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private EntityCollection<CRWHobReportDataEntity> _cRWHobReportDatas;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics
		static CRWHobReportDataCrewStatusEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> Sets up the custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. Keys are property names, so a renamed
			// property must be renamed here too.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary> CTor</summary>
		public CRWHobReportDataCrewStatusEntity():base("CRWHobReportDataCrewStatusEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Relation Prefetch functionality</remarks>
		public CRWHobReportDataCrewStatusEntity(IEntityFields2 fields):base("CRWHobReportDataCrewStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWHobReportDataCrewStatusEntity</param>
		public CRWHobReportDataCrewStatusEntity(IValidator validator):base("CRWHobReportDataCrewStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="hcsId">PK value for CRWHobReportDataCrewStatu which data should be fetched into this CRWHobReportDataCrewStatu object</param>
		public CRWHobReportDataCrewStatusEntity(System.String hcsId):base("CRWHobReportDataCrewStatusEntity")
		{
			// Only the key is assigned. Nothing is fetched here, and the entity stays new until a
			// fetch fills it.
			InitClassEmpty(null, null);
			this.HcsId = hcsId;
		}

		/// <summary> CTor</summary>
		/// <param name="hcsId">PK value for CRWHobReportDataCrewStatu which data should be fetched into this CRWHobReportDataCrewStatu object</param>
		/// <param name="validator">The custom validator object for this CRWHobReportDataCrewStatusEntity</param>
		public CRWHobReportDataCrewStatusEntity(System.String hcsId, IValidator validator):base("CRWHobReportDataCrewStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.HcsId = hcsId;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWHobReportDataCrewStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the collection is not in the stream. It is restored through
			// the member-collections queue instead. This branch must read exactly what
			// GetObjectData writes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    _cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)info.GetValue("_cRWHobReportDatas", typeof(EntityCollection<CRWHobReportDataEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				case "CRWHobReportDatas":
					this.CRWHobReportDatas.Add((CRWHobReportDataEntity)entity);
					break;
				default:
					// Names not handled here go to the hook, so extra related properties can be
					// wired in without changing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name yields an empty collection, not an exception.
			switch(fieldName)
			{
				case "CRWHobReportDatas":
					toReturn.Add(Relations.CRWHobReportDataEntityUsingHcsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

	
		/// <summary>
		/// Checks the one way relations.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the answer comes only from
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related property (for optimization)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWHobReportDatas":
					this.CRWHobReportDatas.Add((CRWHobReportDataEntity)relatedEntity);
					break;
				default:
					// Unknown field names are ignored silently.
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related property (for optimization)</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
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

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing must be saved after this entity. The related report entries are reached
			// through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This entity points to no other entity, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entity collections which are referenced by this entity. The FK fields of the entities in these collections point to this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects which are referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWHobReportDatas);
			return toReturn;
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			// Supplied fields are kept as they are for prefetch. Otherwise a fresh, empty set
			// makes the entity count as new.
			this.Fields = fields ?? CreateFields();
			// The validator is set before the member setup and OnInitialized, so both see it.
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}


		/// <summary>Required for binary serialization support only. Do not use.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as
				// null. A deserialized entity therefore has no collection until it is first
				// accessed.
				info.AddValue("_cRWHobReportDatas", ((this._cRWHobReportDatas!=null) && (this._cRWHobReportDatas.Count>0) && !this.MarkedForDeletion)?this._cRWHobReportDatas:null);
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWHobReportDataCrewStatusRelations().GetAllRelations();
		}

		/// <summary>Creates a relation predicate bucket which filters the related 'CRWHobReportData' entities on this entity's primary key.</summary>
		/// <returns>A new relation predicate bucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportDatas()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses HcsId as it is when called. Changing the key afterwards does not
			// update a bucket already built.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWHobReportDataFields.HcsId, null, ComparisonOperator.Equal, this.HcsId));
			return toReturn;
		}				

		/// <summary>Returns a new instance of the relations class for this entity.</summary>
		public static CRWHobReportDataCrewStatusRelations Relations
		{
			// A new relations object is built on every access.
			get { return new CRWHobReportDataCrewStatusRelations(); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWHobReportData' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportDatas
		{
			get
			{ 
				// Takes element [0], so the "CRWHobReportDatas" case in GetRelationsForField must
				// keep adding exactly that one relation first.
				return new PrefetchPathElement2(new EntityCollection<CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))), 
					(IEntityRelation)GetRelationsForField("CRWHobReportDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataCrewStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, 0, null, null, null, null, "CRWHobReportDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns the custom properties hashtable, which is stored in a static member.</summary>
		/// <remarks>See <see cref="CustomPropertiesOfType"/> for more information</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable of this entity type.</summary>
		/// <remarks>See <see cref="CustomProperties"/> for more information</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable per field name, which contains per fieldname a custom properties hashtable with name-value pairs, for the Field type of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable per field name, which contains per fieldname a custom properties hashtable with name-value pairs, for the Field type of this entity type.</summary>
		/// <remarks>See <see cref="FieldsCustomProperties"/> for more information</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The HcsActive property of the Entity CRWHobReportDataCrewStatu<br/><br/></summary>
		public virtual System.Boolean HcsActive
		{
			get { return (System.Boolean)GetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsActive, true); }
			set	{ SetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsActive, value); }
		}

		/// <summary> The HcsCreatedBy property of the Entity CRWHobReportDataCrewStatu<br/><br/></summary>
		public virtual System.String HcsCreatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsCreatedBy, true); }
			set	{ SetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsCreatedBy, value); }
		}

		/// <summary> The HcsCreatedOn property of the Entity CRWHobReportDataCrewStatu<br/><br/></summary>
		public virtual System.DateTime HcsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsCreatedOn, true); }
			set	{ SetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsCreatedOn, value); }
		}

		/// <summary> The HcsId property of the Entity CRWHobReportDataCrewStatu<br/><br/></summary>
		public virtual System.String HcsId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsId, true); }
			set	{ SetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsId, value); }
		}

		/// <summary> The HcsName property of the Entity CRWHobReportDataCrewStatu<br/><br/></summary>
		public virtual System.String HcsName
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsName, true); }
			set	{ SetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsName, value); }
		}

		/// <summary> The HcsUpdatedBy property of the Entity CRWHobReportDataCrewStatu<br/><br/></summary>
		public virtual System.String HcsUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsUpdatedBy, true); }
			set	{ SetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsUpdatedBy, value); }
		}

		/// <summary> The HcsUpdatedOn property of the Entity CRWHobReportDataCrewStatu<br/><br/></summary>
		/// <remarks>Nullable field.</remarks>
		public virtual System.Nullable<System.DateTime> HcsUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsUpdatedOn, false); }
			set	{ SetValue((int)CRWHobReportDataCrewStatusFieldIndex.HcsUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CRWHobReportDataCrewStatu<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWHobReportDataCrewStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWHobReportDataCrewStatusFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWHobReportDataEntity' which are related to this entity via a relation of type '1:n'. The collection is created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CRWHobReportDataEntity))]
		public virtual EntityCollection<CRWHobReportDataEntity> CRWHobReportDatas
		{
			// The collection is created on first read, so this getter never returns null.
			get { return GetOrCreateEntityCollection<CRWHobReportDataEntity, CRWHobReportDataEntityFactory>("CRWHobReportDataCrewStatu", true, false, ref _cRWHobReportDatas); }
		}

		/// <summary>Gets the type of the hierarchy this entity is a part of. </summary>
		/// <remarks>This entity is not in an inheritance hierarchy, so InheritanceHierarchyType.None is returned</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataCrewStatusEntity; }
		}

		/// <summary>Creates the entity factory for the entity represented by this instance</summary>
		/// <returns>Requested entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{			
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataCrewStatusEntityFactory));
		}
			
		/// <summary>Adds the member entity collections to the collections queue: _cRWHobReportDatas.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first and this entity's collection last. Get and
			// Create must dequeue in the same order, or collections are assigned to the wrong
			// members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._cRWHobReportDatas);
		}

		/// <summary>Gets the member entity collections from the collections queue: _cRWHobReportDatas. Only the ones the concrete Entity needs are processed by the base actual entity class.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Relies on the queue holding this entity's collection right after the base ones, as
			// written by AddToMemberEntityCollectionsQueue.
			this._cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)collectionsQueue.Dequeue();
		}
			
		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		/// <returns>True if this Entity has one or more member entity collections populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it holds no entities.
			toReturn |= this._cRWHobReportDatas != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for deflating the entity.</summary>
		/// <param name="collectionsQueue">The queue of member collections to populate.</param>
		/// <param name="requiredQueue">The queue of booleans which indicate if a member collection has to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection. False leaves the member null rather than
			// creating an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))) : null);
		}
		
		/// <summary>Gets a dictionary with the related data of this entity.</summary>
		/// <returns>A dictionary with per member name the related data object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CRWHobReportDatas", this._cRWHobReportDatas);
			return toReturn;
		}
		
		
		/// <summary>Initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>
		/// Event raised when validation check has occurred on object.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Gets a value indicating whether this is a valid entity.</summary>
		/// /// <returns>    <c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			// ValidationChanged fires only when the value actually changes. Setting the same value
			// twice raises nothing.
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule is keyed by field name. A rule returns an error text, or null or empty
			// when it passes. Only failing rules touch the entity.
			foreach (KeyValuePair<string, Func<string>> item in this._validationRules)
			{
				string result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded against the rule's key. The property-changed call
					// after it lets bound UI pick the error up for that field.
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}
			// Valid only when no field errors remain on the entity. That includes errors set
			// through SetRelatedEntityFieldError. This method only adds errors and never clears
			// them, so one error from an earlier check keeps the entity invalid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Populate the Audit fields for each db save action
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save, so a current user must be registered with the
			// locator before saving.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Fields are matched by name suffix, not by exact name. Here that means
				// HcsCreatedBy, HcsCreatedOn, HcsUpdatedBy and HcsUpdatedOn. Any other field
				// ending the same way would also be stamped.
				if (this.IsNew)
				{
					// Only set createdby and createdon fields if it is a new entity
					if (fieldName.EndsWith("CreatedBy"))
					{
						// With no current user id, the by-field keeps whatever value it already
						// had.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Update stamps are applied on every save, inserts included. On a new record,
				// UpdatedOn and CreatedOn get separate DateTime.Now reads.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Indicator whether to bypass the automatic auditing.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called by LLBLGPro when the entity is going to be saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order below matters. Audit fields are stamped before validation, so rules see
			// the final CreatedBy/UpdatedBy values. Validation runs before key generation, so an
			// invalid entity throws before any key is asked for.
			base.OnBeforeEntitySave();

			//check if auto auditing is enabled
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Just teh regular entity framework validation ...
			if (!ValidateThis())
			{
				StringBuilder errorMessageBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errorMessageBuilder.Append(Environment.NewLine);
						errorMessageBuilder.Append(item.Value);
					}
				}

				// Throwing here aborts the save. Each field error sits on its own line after the
				// fixed heading.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					 Environment.NewLine + errorMessageBuilder.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, it still holds null, and the
			// generator accepts this entity. In every other case the key is left as it is. A
			// caller-set HcsId is never replaced.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Discovered a primary key field
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// Primary key field has null value
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// set the entity fieldname errors
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets other code attach an error to this entity. Such an error will fail the next
			// ValidateThis and therefore the save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Gets the member names
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Name constant for member for related entity CRWHobReportDatas
			/// </summary>
			public static readonly string CRWHobReportDatas = "CRWHobReportDatas";
		}
	}
}

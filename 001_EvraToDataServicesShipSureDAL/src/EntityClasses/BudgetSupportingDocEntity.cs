using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSupportingDoc'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetSupportingDocEntity : CommonEntityBase
	{
		/// <summary>Statics for 'BudgetSupportingDoc' which contains the custom properties for the fields.</summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;

		/// <summary>Statics for 'BudgetSupportingDoc' which contains the custom properties for the fields per field.</summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Dictionary of Func to be used to validate the properties of this entity.</summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Cached budget option this document belongs to. It is kept in step with BudId by the sync
		/// methods below, and it is null until it is fetched or assigned.
		/// </summary>
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private bool _isValid;

		/// <summary>BudgetSupportingDocEntity class static constructor</summary>
		static BudgetSupportingDocEntity()
		{
			// Builds the shared custom-property dictionaries once for the type, before any
			// instance exists. Every instance reads these same objects.
			SetupCustomPropertyHashtables();
		}

		/// <summary>BudgetSupportingDocEntity Constructor</summary>
		public BudgetSupportingDocEntity()
			: base("BudgetSupportingDocEntity")
		{
			InitClassEmpty();
		}

		/// <summary>BudgetSupportingDocEntity Constructor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSupportingDocEntity(IEntityFields2 fields)
			: base("BudgetSupportingDocEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>BudgetSupportingDocEntity Constructor</summary>
		/// <param name="validator">The custom validator object for this BudgetSupportingDocEntity</param>
		public BudgetSupportingDocEntity(IValidator validator)
			: base("BudgetSupportingDocEntity")
		{
			InitClassEmpty(validator);
		}

		/// <summary>BudgetSupportingDocEntity Constructor</summary>
		/// <param name="bsdId">PK value for BudgetSupportingDoc which data should be fetched into this BudgetSupportingDoc object</param>
		public BudgetSupportingDocEntity(System.String bsdId)
			: base("BudgetSupportingDocEntity")
		{
			InitClassEmpty();
			// Only sets the key value. Nothing is fetched here; an adapter fetch must fill the
			// other fields.
			this.BsdId = bsdId;
		}

		/// <summary>BudgetSupportingDocEntity Constructor</summary>
		/// <param name="bsdId">PK value for BudgetSupportingDoc which data should be fetched into this BudgetSupportingDoc object</param>
		/// <param name="validator">The custom validator object for this BudgetSupportingDocEntity</param>
		public BudgetSupportingDocEntity(System.String bsdId, IValidator validator)
			: base("BudgetSupportingDocEntity")
		{
			InitClassEmpty(validator);
			this.BsdId = bsdId;
		}

		/// <summary>Private BudgetSupportingDocEntity constructor used by Deserialization logic.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSupportingDocEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Validation rules hold delegates and are never serialized, so a deserialized copy
			// starts with an empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related option is not written by GetObjectData, so it must not be
			// read back here either. Both checks have to stay matched.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					// Event handlers are not serialized, so the AfterSave hook on the restored
					// option has to be attached again.
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch(fieldIndex)
			{
				case (int)BudgetSupportingDocFieldIndex.BudId:
					// A changed BudId no longer matches the cached option. The option is dropped
					// and told about it, but the FK value just set is kept.
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field for which the relation collection should be returned</param>
		/// <returns>the requested relation collection for the field with the name specified, or with an empty relations collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return BudgetSupportingDocEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field for which the relation collection should be returned</param>
		/// <returns>the requested relation collection for the field with the name specified, or with an empty relations collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					toReturn.Add(BudgetSupportingDocEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one way relations were set</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity has no one-way relations of its own, so the answer comes from the base
			// class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the specified related entity as the related entity of this entity. Used by the prefetch path logic</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field for which to set the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity. It will determine the correct reference or collection to remove the related entity from</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity that this entity has been removed</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					// Unlinking clears the BudId FK. The option is not signalled because the
					// caller is already removing this document from its side.
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines the entities which are related via a relation where that entity is considered to be a dependent of this entity. 
		/// If the entity is dependent on this entity, it will be included in the list. Entities included in this list will be deleted when this entity is 
		/// deleted. Therefore do NOT include unrelated entities. DO check the relations on which subtypes dependencies are described as
		/// the deletion of this entity is also a delete for the entity of the subtype, which means the entity of the subtype
		/// has to be deleted as well.</summary>
		/// <returns>List with entities which are considered dependent on this entity and which do have to be deleted when this entity is deleted</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity depends on, i.e. the related entities on the primary key side of a relation.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The option sits on the primary-key side, so a recursive save writes it before this
			// document and can feed its key into BudId.
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive operations.</summary>
		/// <returns>List with IEntityCollection2 objects, which together contain all entities related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion is serialized without its option, so the deleted
				// record does not drag the option graph along with it.
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetSupportingDocEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSupportingDocRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetBudgetOption' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the option by this document's BudId. When BudId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSupportingDocEntityFactory));
		}

		/// <summary>Adds the member entity collections queue plus any sub-entity collections to the queue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue plus any sub-entity collections from the queue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this entity has populated member entity collections, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queues for recursive save action.</summary>
		/// <param name="collectionsQueue">The data structure to place all member collections which have to be saved.</param>
		/// <param name="requiredQueue">The data structure to place all member collections which should be saved before this instance</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

		}

		/// <summary>Gets the related data of this entity, stored in sub entity collections.</summary>
		/// <returns> Hashtable with per member entity collection a list of entity collections, which were related to the member collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no option is set, so callers get the key with a null
			// value.
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets its own empty dictionary. A repeated field name would throw inside
			// the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("BsdCloudStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdDisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdFileData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdFilePath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdFileSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdFileType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdUploadedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsdUploadedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity that there's no relation with this entity anymore</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the relation bookkeeping on the current
			// option. When resetFKFields is true it also clears BudId.
			this.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetSupportingDocRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetSupportingDocs", resetFKFields, new int[] { (int)BudgetSupportingDocFieldIndex.BudId } );
			// Cleared only after the base call, because that call still needs the old reference to
			// unhook it.
			_budgetBudgetOption=null;
		}

		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids a needless detach, FK
			// reset and reattach.
			if(_budgetBudgetOption!=relatedEntity)
			{
				// The old option is signalled and BudId is reset before the new one is attached,
				// so the FK then takes its value from the new option.
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetSupportingDocRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the properties marked for observation</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty</summary>
		private void InitClassEmpty(IValidator validator = null, IEntityFields2 fields = null)
		{
			OnInitializing();
			// Supplied fields are used as they are; otherwise a fresh empty field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetSupportingDocRelations Relations
		{
			// A new relations object is created on every access, so callers should not rely on
			// getting the same instance back.
			get { return new BudgetSupportingDocRelations(); }
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOption' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			// Builds a many-to-one prefetch for the option. Index 0 depends on
			// GetRelationsForField returning exactly one relation for this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSupportingDocEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains per 
		/// customproperty name the value. The returned data should be considered read-only: it is not thread safe to alter this data at run-time. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which contains per 
		/// customproperty name the value.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion


		#region Custom Methods

		/// <summary>
		/// Gets/sets whether the entity is valid - can be saved
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, not on every
				// assignment.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, new EventArgs());
					}
				}
			}
		}

		/// <summary> Validates this entity against its validation rules </summary>
		/// <returns>true if valid else false</returns>
		public bool ValidateThis()
		{
			// A rule that returns null or empty adds nothing, and this loop never clears errors
			// that were set earlier. Errors from earlier runs or other callers stay in place.
			foreach (var validator in _validationRules)
			{
				string result = validator.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validator.Key, result, false);
					OnPropertyChanged(validator.Key);
				}
			}
			// Validity reflects every field error currently stored, including ones from
			// SetRelatedEntityFieldError, not just the rules run here.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>Sets the audit fields.</summary>
		private void SetAuditFields()
		{
			// Resolved on every save. A service must be registered with the locator, or this
			// throws before anything is written.
			IContextUserService serve = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var item in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, so later saves keep the original
				// creator and time.
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// With no current user id the field keeps whatever value it already had.
						if (serve.GetCurrentUser().UserId != null)
							this.Fields[item].CurrentValue = serve.GetCurrentUser().UserId;
					}

					if (item.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						this.Fields[item].CurrentValue = DateTime.Now;
					}

				}
				// Updated fields are stamped on every save, inserts included, so a new row gets
				// matching created and updated values.
				if (item.EndsWith("UpdatedBy"))
				{
					if (serve.GetCurrentUser().UserId != null)
						this.Fields[item].CurrentValue = serve.GetCurrentUser().UserId;
				}
				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		#region Custom Event handler

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		#endregion

		#region Class Property Declarations
		/// <summary>The BsdCloudStatus property of the Entity BudgetSupportingDoc</summary>
		public virtual System.Int32 BsdCloudStatus
		{
			get { return (System.Int32)GetValue((int)BudgetSupportingDocFieldIndex.BsdCloudStatus, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdCloudStatus, value); }
		}

		/// <summary>The BsdCreatedBy property of the Entity BudgetSupportingDoc</summary>
		public virtual System.String BsdCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSupportingDocFieldIndex.BsdCreatedBy, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdCreatedBy, value); }
		}

		/// <summary>The BsdCreatedOn property of the Entity BudgetSupportingDoc</summary>
		public virtual System.Nullable<System.DateTime> BsdCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSupportingDocFieldIndex.BsdCreatedOn, false); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdCreatedOn, value); }
		}

		/// <summary>The BsdDescription property of the Entity BudgetSupportingDoc</summary>
		public virtual System.String BsdDescription
		{
			get { return (System.String)GetValue((int)BudgetSupportingDocFieldIndex.BsdDescription, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdDescription, value); }
		}

		/// <summary>The BsdDisplayName property of the Entity BudgetSupportingDoc</summary>
		public virtual System.String BsdDisplayName
		{
			get { return (System.String)GetValue((int)BudgetSupportingDocFieldIndex.BsdDisplayName, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdDisplayName, value); }
		}

		/// <summary>The BsdFileData property of the Entity BudgetSupportingDoc</summary>
		public virtual System.Byte[] BsdFileData
		{
			get { return (System.Byte[])GetValue((int)BudgetSupportingDocFieldIndex.BsdFileData, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdFileData, value); }
		}

		/// <summary>The BsdFilePath property of the Entity BudgetSupportingDoc</summary>
		public virtual System.String BsdFilePath
		{
			get { return (System.String)GetValue((int)BudgetSupportingDocFieldIndex.BsdFilePath, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdFilePath, value); }
		}

		/// <summary>The BsdFileSize property of the Entity BudgetSupportingDoc</summary>
		public virtual System.Nullable<System.Int32> BsdFileSize
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetSupportingDocFieldIndex.BsdFileSize, false); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdFileSize, value); }
		}

		/// <summary>The BsdFileType property of the Entity BudgetSupportingDoc</summary>
		public virtual System.String BsdFileType
		{
			get { return (System.String)GetValue((int)BudgetSupportingDocFieldIndex.BsdFileType, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdFileType, value); }
		}

		/// <summary>The BsdId property of the Entity BudgetSupportingDoc, the primary key.</summary>
		public virtual System.String BsdId
		{
			get { return (System.String)GetValue((int)BudgetSupportingDocFieldIndex.BsdId, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdId, value); }
		}

		/// <summary>The BsdUpdatedBy property of the Entity BudgetSupportingDoc</summary>
		public virtual System.String BsdUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSupportingDocFieldIndex.BsdUpdatedBy, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdUpdatedBy, value); }
		}

		/// <summary>The BsdUpdatedOn property of the Entity BudgetSupportingDoc</summary>
		public virtual System.Nullable<System.DateTime> BsdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSupportingDocFieldIndex.BsdUpdatedOn, false); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdUpdatedOn, value); }
		}

		/// <summary>The BsdUploadedBy property of the Entity BudgetSupportingDoc</summary>
		public virtual System.String BsdUploadedBy
		{
			get { return (System.String)GetValue((int)BudgetSupportingDocFieldIndex.BsdUploadedBy, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdUploadedBy, value); }
		}

		/// <summary>The BsdUploadedDate property of the Entity BudgetSupportingDoc</summary>
		public virtual System.Nullable<System.DateTime> BsdUploadedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSupportingDocFieldIndex.BsdUploadedDate, false); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.BsdUploadedDate, value); }
		}

		/// <summary> FK value which points to the related 'BudgetBudgetOption'.<br/><br/></summary>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetSupportingDocFieldIndex.BudId, true); }
			set { SetValue((int)BudgetSupportingDocFieldIndex.BudId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetSupportingDoc</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSupportingDocFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSupportingDocFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get { return _budgetBudgetOption; }
			set
			{
				// During deserialization the link is restored directly, because the option's
				// collection side is already rebuilt from the stream.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the option's
					// BudgetSupportingDocs collection and the BudId FK.
					SetSingleRelatedEntityNavigator(value, "BudgetSupportingDocs", "BudgetBudgetOption", _budgetBudgetOption, true); 
				}
			}
		}

		/// <summary>This property returns the inheritance hierarchy type of the current entity type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>This property returns true if the current entity type is actually a subtype of another entity typ </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the value of the entity's type, as defined in the EntityType enum.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSupportingDocEntity; } }
		#endregion
		
		#region Custom Entity event handlers
		/// <summary> Event handler for the event raised in InitClassEmpty()</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		#region Custom entity save code

		/// <summary>
		/// Gets/sets whether system should automatically manage audit fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>Executes code which has to be executed before the actual save is performed</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules see the stamped values.
			base.OnBeforeEntitySave();
			// Set AUDIT fields
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Check before saving
			if (!ValidateThis())
			{
				// Collects each field error on its own line for the exception message. Nothing is
				// saved when this throws.
				var message = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}

			// A key is generated only after validation passes, so a failed save uses no key.
			if (this.IsNew)
			{
				//For new entities, set the correct identifier
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// The ID is a string field and the instance is new. Get correct ID and set the entity
					// field

					//Ensure that the identifier was not set
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						IPrimaryKeyGenerator gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						//Only for standard identifiers generate a custom key
						if (gen.IsEvraToStandardIdentifier(this))
						{
							var newNumber = gen.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = newNumber;
						}
					}
				}
			}
        }

		/// <summary>Sets a validation error message against an entity field</summary>
		/// <param name="fieldname">name of the field that has to be tagged</param>
		/// <param name="result">Description of the error</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Tags the field the same way a failed rule does, so the error counts against
			// IsValidEntity at the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetNote'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class BudgetNoteEntity : CommonEntityBase
		
	{
		private BudgetBudgetOptionEntity _budgetBudgetOption;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		
		#region Class Constructors
		static BudgetNoteEntity()
		{
			// The static constructor fills both dictionaries before any instance or static
			// accessor can read them; every field gets an empty per-field dictionary.
			SetupCustomPropertyHashtables();
		}

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		
		/// <summary>Initializes a new instance of the <see cref="BudgetNoteEntity"/> class.</summary>
		public BudgetNoteEntity():base("BudgetNoteEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetNoteEntity"/> class using field values which are read from a persistent storage using the passed in <see cref="global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields of this entity, with values set.</param>
		public BudgetNoteEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("BudgetNoteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetNoteEntity"/> class using a Validator which is called when the entity needs validation.</summary>
		/// <param name="validator">The custom validator object for this BudgetNoteEntity</param>
		public BudgetNoteEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetNoteEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="BudgetNoteEntity"/> class, using the specified parameters.</summary>
		/// <param name="notId">PK value for BudgetNote which data should be fetched into this BudgetNote object</param>
		public BudgetNoteEntity(System.String notId):base("BudgetNoteEntity")
		{
			InitClassEmpty(null, null);
			this.NotId = notId;
		}
		/// <summary>Initializes a new instance of the <see cref="BudgetNoteEntity"/> class, using the specified parameters.</summary>
		/// <param name="notId">PK value for BudgetNote which data should be fetched into this BudgetNote object</param>
		/// <param name="validator">The custom validator object for this BudgetNoteEntity</param>
		public BudgetNoteEntity(System.String notId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetNoteEntity")
		{
			InitClassEmpty(validator, null);
			this.NotId = notId;
		}
		
		/// <summary>Protected Constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected BudgetNoteEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{	
			// The readonly initializer does not run when the deserialization constructor is used,
			// so the rule dictionary is created here; without this line ValidateThis would throw
			// on a deserialized entity.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With Fast serialization the related option is not written or read, which matches
			// GetObjectData, so such a round trip loses the link to the budget option.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					// The handler is attached again because event handlers are not serialized.
					_budgetBudgetOption.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}

		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NotCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NotCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NotId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NotNotes", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NotType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NotUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NotUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		/// <summary> Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-change handler, detaches this note from the option's
			// BudgetNotes side when signalled, and optionally resets the BudId FK field; the
			// reference is cleared after that.
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetNoteRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetNotes", resetFKFields, new int[] { (int)BudgetNoteFieldIndex.BudId } );		
			_budgetBudgetOption = null;
		}

		/// <summary> setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Compared by reference, so passing the option already set does nothing and causes no
			// extra sync events. Otherwise the old option is detached first, with it notified and
			// the FK fields reset, before the new one is attached.
			if((object)_budgetBudgetOption != (object)relatedEntity)
			{
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetNoteRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}
		

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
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
		
		/// <summary> Gets the relations for FieldOfType</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>collection with the two-way relations the field specified has.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>collection with the two-way relations the field specified has.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Any other field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					relations.Add(BudgetNoteEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
			}
			return relations;
		}

		/// <summary> Checks if the relation mapped by the property name specified is a one way / single sided relation. If the passed in name is null, it 
		/// checks if the entity has any single sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is one way, false otherwise. If propertyName is null, it returns if the entity has any single-sided relations</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int num = 0;
			switch(propertyName)
			{
				case null:
					// num is always 0 here, so this case only defers to the base class.
					return ((num > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity, if it's currently set. Uses fieldName to determine which object to unset</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if true it will notify the one-to-many side of the relation of the current entity</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					// Called when the option side removes this note; it is not signalled back,
					// which avoids a loop, but the FK fields are still reset.
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, contained in this instance, which are dependent on this entity, directly or indirectly, and therefore should be saved first. (e.g., for 
		/// an OrderEntity, the entity returned could be a Customer entity in which this Order entity is contained to save first because of a FK)</summary>
		/// <returns> List of entities that have to be saved before this entity can be saved</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, contained in this instance, which are depending on this entity, e.g. "Orders" for a "Customer" entity.</summary>
		/// <returns>List of entities that have to be saved after this entity can be saved</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The option is returned as a dependent, so in a recursive save it is saved after this
			// note.
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all Incoming Entity Collections, contained in this instance, which have a relation to this Entity.</summary>
		/// <returns>List of all Incoming Entity Collections, contained in this instance, which have a relation to this Entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A note marked for deletion is serialized without its option, so the deleted row
				// does not carry its related object along.
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		/// <value>The custom properties for this entity type</value>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BudgetNoteEntity.CustomProperties;}
		}

		/// <summary>
		/// Gets the custom properties for the fields for this entity type
		/// </summary>
		/// <value>The custom properties for the fields for this entity type</value>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BudgetNoteEntity.FieldsCustomProperties;}
		}

		/// <summary>Performs the desync setup when a FK field value has been set. This method will initialize a relation, set the value for a field and will remove an entity from the
		/// previously related entity due to the FK field change if the entity was related. This method is for setting fields which represent the PK side of a relation,
		/// as it will change the related entity.</summary>
		/// <param name="fieldIndex">FieldIndex of the FK field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetNoteFieldIndex)fieldIndex)
			{
				case BudgetNoteFieldIndex.BudId:
					// A direct change to BudId detaches the current option without resetting BudId
					// itself, so the value just set is kept.
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new BudgetNoteRelations().GetAllRelations();
		}

		#region Custom Entity Methods
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetBudgetOptionEntity' of this entity.</summary>
		/// <returns>the bucket with the filter on the related entity's key</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on this note's BudId; a null BudId gives a bucket that matches against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		#endregion
		
		/// <summary> Creates a new IEntityFactory2 instance which is the Entity Factory for this kind of Entity</summary>
		/// <returns>the entity factory for this entity</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetNoteEntityFactory));
		}

		/// <summary> Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has member entity collections with populated data, which are (going to be) saved recursively when this entity is saved</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary> Creates member entity collections queue, both the received per collection (so related) and required per collection (so related) queue</summary>
		/// <param name="collectionsQueue">the queue with received per collection</param>
		/// <param name="requiredQueue">the queue with required per collection</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in from storage are used as they are; otherwise a fresh set is
			// created, and the entity counts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Gets relations container with all relations of the entity arranged in a sematic way</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetNoteRelations Relations
		{
			get	{ return new BudgetNoteRelations(); }
		}
		/// <summary> The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or related entity collection (1:1 / 1:n relations 
		/// only) specified with the fieldIndex. There are two subsets, which will navigate to the related entity collection or related entity if the entity portion
		/// only differs from Entity portion of this PrefetchPathElement2, otherwise: related entity / related entity collection to related entity collection:
		/// (e.g.: a Customer entity has two paths to Entity portion Orders: Customer.Orders (1:n) and Customer.ShippedOrders (1:n)). </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			// Indexes [0] on the relation list, which is only filled for the name
			// "BudgetBudgetOption", so the name used here must stay in step with the case in
			// GetRelationsForField.
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetNoteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion

		/// <summary>The BudId property of the Entity BudgetNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetNote"."BudId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetNoteFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetNoteFieldIndex.BudId, value); }
		}

		/// <summary>The NotCreatedBy property of the Entity BudgetNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetNote"."NotCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String NotCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetNoteFieldIndex.NotCreatedBy, true); }
			set	{ SetValue((int)BudgetNoteFieldIndex.NotCreatedBy, value); }
		}

		/// <summary>The NotCreatedOn property of the Entity BudgetNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetNote"."NotCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> NotCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetNoteFieldIndex.NotCreatedOn, false); }
			set	{ SetValue((int)BudgetNoteFieldIndex.NotCreatedOn, value); }
		}

		/// <summary>The NotId property of the Entity BudgetNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetNote"."NotId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String NotId
		{
			get { return (System.String)GetValue((int)BudgetNoteFieldIndex.NotId, true); }
			set	{ SetValue((int)BudgetNoteFieldIndex.NotId, value); }
		}

		/// <summary>The NotNotes property of the Entity BudgetNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetNote"."NotNotes"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String NotNotes
		{
			get { return (System.String)GetValue((int)BudgetNoteFieldIndex.NotNotes, true); }
			set	{ SetValue((int)BudgetNoteFieldIndex.NotNotes, value); }
		}

		/// <summary>The NotType property of the Entity BudgetNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetNote"."NotType"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String NotType
		{
			get { return (System.String)GetValue((int)BudgetNoteFieldIndex.NotType, true); }
			set	{ SetValue((int)BudgetNoteFieldIndex.NotType, value); }
		}

		/// <summary>The NotUpdatedBy property of the Entity BudgetNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetNote"."NotUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String NotUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetNoteFieldIndex.NotUpdatedBy, true); }
			set	{ SetValue((int)BudgetNoteFieldIndex.NotUpdatedBy, value); }
		}

		/// <summary>The NotUpdatedOn property of the Entity BudgetNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetNote"."NotUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> NotUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetNoteFieldIndex.NotUpdatedOn, false); }
			set	{ SetValue((int)BudgetNoteFieldIndex.NotUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetNote"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetNoteFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetNoteFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get 
			{ 
				return _budgetBudgetOption; 
			}
			set
			{
				// During deserialization the relation is wired directly through
				// SetupSyncBudgetBudgetOption, without the navigator logic that would sync the
				// other side.
				if(base.IsDeserializing)
				{
					// other context is busy deserializing, so setters set the fields themself when a related
					// entity has to be set. This is required, because in the case of a 1:1 relation, setting the related
					// entity will actually set the pk of the other side, which seems a 'save' action, however it
					// isn't, as the related entity is then fetched again. 
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					// Outside deserialization the navigator also keeps the option's BudgetNotes
					// collection in step with this reference.
					SetSingleRelatedEntityNavigator(value, "BudgetNotes", "BudgetBudgetOption", _budgetBudgetOption, true); 
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value of this instance. Needed for the custom XML serialization
		/// implementation.</summary>
		/// <value>Value indicating whether this instance is in a Entity hierarchy</value>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Determines whether this entity is a subclass</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>
		/// Returns the integer value of the entity type of this instance. Needed for the custom XML serialization
		/// implementation.
		/// </summary>
		/// <value>Integer value representing the entity type of this instance.</value>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetNoteEntity; }
		}

		#region Custom Entity Code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change. Running ValidateThis twice with the same
				// outcome raises ValidationChanged at most once.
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

		/// <summary>Runs the validation rules and records their errors on the fields.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text for its field, and null or empty means the rule
			// passed. Rules only add errors here, and errors already on other fields remain, so
			// the final validity also counts errors set elsewhere, such as through
			// SetRelatedEntityFieldError.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(rule.Key, error, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// An entity counts as valid only when no field carries an error. With an empty rule
			// dictionary this depends entirely on errors recorded by other code.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated user and date fields.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save, but GetCurrentUser is called again for
			// each matching field.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column can
			// silently switch stamping on or off for it.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new; updated fields are
				// written on every save. A first save therefore gives NotCreatedOn and
				// NotUpdatedOn almost the same local time, since DateTime.Now is read separately
				// for each field.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId the user fields are left as they
						// are. NotCreatedBy is mapped as not nullable, so a new note saved without
						// a user id and without a preset value can reach the database with no
						// value for that field.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							((IEntityFieldCore)Fields[fieldName]).CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						((IEntityFieldCore)Fields[fieldName]).CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						((IEntityFieldCore)Fields[fieldName]).CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					((IEntityFieldCore)Fields[fieldName]).CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves the creator and updater fields exactly as
			// the caller set them, for example when copying rows that must keep their original
			// stamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so rules that inspect the created or updated
			// fields see the values about to be written. On failure the save is stopped by
			// throwing, and the message joins each recorded field error on its own line.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no field has an error, so it is
				// checked before it is enumerated. With a null dictionary the exception carries
				// only the fixed lead text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Runs only for a new entity, after the audit fields are set and validation passes, so
			// an invalid note throws before a key is generated. A key is filled in only when the
			// entity has exactly one primary key field, that field is typed as string, and its
			// current value is null. A key the caller already set is kept, and an empty string
			// counts as set. Entities with a composite key get no generated key; this mapping
			// marks both BudId and NotId as primary key fields, so the count check decides whether
			// this step does anything here.
			if (IsNew)
			{
				IEntity2 entity = this;
				if (entity.PrimaryKeyFields.Count == 1)
				{
					if (((IFieldInfo)entity.PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if (((IEntityFieldCore)entity.PrimaryKeyFields[0]).CurrentValue == null)
						{
							// The generator is resolved from the service locator on every save of
							// a new entity, so a locator with no IPrimaryKeyGenerator registration
							// makes the save fail at this point. When the generator does not treat
							// the entity as a standard identifier, the key stays null and the save
							// goes ahead without one.
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
								((IEntityFieldCore)entity.PrimaryKeyFields[0]).CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the given field and notifies listeners.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members.</summary>
		public static class MemberNames
		{
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
		}
		#endregion

    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DefectActionTaken'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class DefectActionTakenEntity : CommonEntityBase
	{
		private DefectWorkOrderEntity _defectWorkOrder;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		static DefectActionTakenEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DefectActionTakenEntity():base("DefectActionTakenEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectActionTakenEntity(IEntityFields2 fields):base("DefectActionTakenEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectActionTakenEntity</param>
		public DefectActionTakenEntity(IValidator validator):base("DefectActionTakenEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="datId">PK value for DefectActionTaken which data should be fetched into this DefectActionTaken object</param>
		public DefectActionTakenEntity(System.String datId):base("DefectActionTakenEntity")
		{
			InitClassEmpty(null, null);
			this.DatId = datId;
		}

		/// <summary> CTor</summary>
		/// <param name="datId">PK value for DefectActionTaken which data should be fetched into this DefectActionTaken object</param>
		/// <param name="validator">The custom validator object for this DefectActionTakenEntity</param>
		public DefectActionTakenEntity(System.String datId, IValidator validator):base("DefectActionTakenEntity")
		{
			InitClassEmpty(validator, null);
			this.DatId = datId;
		}
		
		/// <summary> Protected CTor, for (deserialization) support. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectActionTakenEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated after deserialization, so rules added to the
			// serialized instance are not carried over.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related work order is neither written nor read, so it
			// is null after a round trip in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				if(_defectWorkOrder!=null)
				{
					// Re-subscribe to the work order's AfterSave so this entity is notified again
					// after it has been deserialized.
					_defectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field component of the PK is changed</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DefectActionTakenFieldIndex)fieldIndex)
			{
				// Changing the DwoId foreign key detaches the loaded work order so the navigator
				// cannot point to a different row than the key; the key field itself is not reset
				// here.
				case DefectActionTakenFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the passed entity. Used instead of the navigator property for databinding purposes.</summary>
		/// <param name="entity">Instance to set as a related entity</param>
		/// <param name="propertyName">Property to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectWorkOrder":
					this.DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a collection of all the relations of the field passed. Used for prefetch path delegate generation per field</summary>
		/// <param name="fieldName">Name of the field for which to get all the no cycle detection occurred relations.</param>
		/// <returns>List of IEntityRelation objects, which represent possibly recursive paths.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DefectActionTakenEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets a collection of all the relations of the field passed. Used for prefetch path delegate generation per field</summary>
		/// <param name="fieldName">Name of the field for which to get all the no cycle detection occurred relations.</param>
		/// <returns>List of IEntityRelation objects, which represent possibly recursive paths.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DefectWorkOrder":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDwoId);
					break;
			}
			return toReturn;
		}

		/// <summary>Overriden version so Code Analysis doesn't complain about the manual suppress attribute usage...</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property indicated by relatedEntity (pointer should not be null) to relatedEntity
		/// or to null (it's overloaded). </summary>
		/// <param name="relatedEntity">The object to set the relation to, or null</param>
		/// <param name="fieldName">Name of the field mapped onto the related field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property indicated by relatedEntity (pointer should not be null) to relatedEntity
		/// or to null (it's overloaded). </summary>
		/// <param name="relatedEntity">The object to unset the relation for, or null</param>
		/// <param name="fieldName">Name of the field mapped onto the related field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectWorkOrder":
					DesetupSyncDefectWorkOrder(false, true);
					break;
			}
		}
		
		/// <summary>Returns an ArrayList with all the related entities of this entity. It corresponds with the names in GetMemberEntityCollections. It
		/// returns the related entities of this entity which should be persisted depending on this entity, before this entity is saved. (e.g. entities which don't have a FK field in this
		/// entity).</summary>
		/// <returns>ArrayList with all the related entities which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns an ArrayList with all the related entities of this entity. It corresponds with the names in GetMemberEntityCollections. It
		/// returns the related entities of this entity which should be persisted after this entity is saved (e.g. entities which have a FK field in this
		/// entity)</summary>
		/// <returns>ArrayList with all the related entities which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The work order is returned as the entity to save in the dependent position; with no
			// work order loaded the list is empty.
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}
			return toReturn;
		}

		/// <summary>Returns a list of all member collections it has. Used by the framework for prefetch path fetches.</summary>
		/// <returns>Collection with IEntityCollection2 objects which represent member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its work order, so the link
				// does not travel with it.
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets all IEntityRelation implementations in this assembly which are related to this entity.
		/// </summary>
		/// <returns>a list of IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new DefectActionTakenRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>Entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectActionTakenEntityFactory));
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		///     <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new collection of IEntityCollection2 instances. These entity collections are defined in the derived entity. They returned collection must be empty /
		/// unpopulated. This routine is used in prefetch paths</summary>
		/// <param name="collectionsQueue">Queue with collections to enqueue in.</param>
		/// <param name="requiredQueue">Queue which indicates per collection in <i>collectionQueue</i> if the path which created the collection is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Adds the member entity collections queue with entity collections which have to be refetched. Must call base implementation
		/// so potentially overridden member entity collections queues are filled when needed.</summary>
		/// <param name="collectionsQueue">Queue to enqueue in.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the queue. Must call base implementation
		/// so potentially overridden member entity collections are read from the queue when needed.</summary>
		/// <param name="collectionsQueue">Queue to dequeue from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Copies the values of the related data to the passed dictionary.
		/// </summary>
		/// <returns>Name-Value pair dictionary with related data to this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectWorkOrder", _defectWorkOrder);

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty map; the names must match the entity's field names,
			// since lookups use them as keys.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatActionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatCleared", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatIsSystemInput", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectActionTakenEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
				
			OnInitialized();
		}


		/// <summary> Removes the sync logic for member _defectWorkOrder</summary>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectActionTakenRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectActionTakens", resetFKFields, new int[] { (int)DefectActionTakenFieldIndex.DwoId } );		
			// Cleared only after the framework call, which still needs the old instance to remove
			// its event handler.
			_defectWorkOrder = null;
		}

		/// <summary> setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op; otherwise the old work order is
			// detached first, with its foreign key reset, before the new one is attached.
			if(_defectWorkOrder!=relatedEntity)
			{		
				DesetupSyncDefectWorkOrder(true, true);
				_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectActionTakenRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for the PropertyChanged event of the instance of type DefectWorkOrderEntity using location _defectWorkOrder</summary>
		/// <param name="sender">The instance which raised the event.</param>
		/// <param name="e">Eventargs instance, containing the event args for the event.</param>
		private void OnDefectWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression based on the filter information in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses this entity's current DwoId; when DwoId is null the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.DwoId, null, ComparisonOperator.Equal, this.DwoId));

			return bucket;
		}

		/// <summary>Returns the relations of this entity to other entities, for use by the ORM framework.</summary>
		public static DefectActionTakenRelations Relations
		{
			// Each access builds a new relations object; callers should not expect the same
			// instance back.
			get	{ return new DefectActionTakenRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field of this entity type </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element, which has to be used in a PrefetchPath. This returns the path to fetch the entity of type 'DefectWorkOrder' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder
		{
			// Index 0 is safe because GetRelationsForField always returns exactly one relation for
			// "DefectWorkOrder".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectActionTakenEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity , 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom  Property Hashtables Setup

		/// <summary>Indicates whether or not this entity or its subtypes contain custom properties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field of this entity type per field of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Indicates whether or not this entity or its subtypes contain custom properties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		#endregion

		/// <summary>Gets / sets the value of the entity field DatAction<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DatAction</remarks>
		public virtual System.String DatAction
		{
			get { return (System.String)GetValue((int)DefectActionTakenFieldIndex.DatAction, true); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DatAction, value); }
		}

		/// <summary>Gets / sets the value of the entity field DatActionDate<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DatActionDate</remarks>
		public virtual Nullable<System.DateTime> DatActionDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DefectActionTakenFieldIndex.DatActionDate, false); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DatActionDate, value); }
		}

		/// <summary>Gets / sets the value of the entity field DatCleared<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DatCleared</remarks>
		public virtual System.Boolean DatCleared
		{
			get { return (System.Boolean)GetValue((int)DefectActionTakenFieldIndex.DatCleared, true); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DatCleared, value); }
		}

		/// <summary>Gets / sets the value of the entity field DatCreatedBy<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DatCreatedBy</remarks>
		public virtual System.String DatCreatedBy
		{
			get { return (System.String)GetValue((int)DefectActionTakenFieldIndex.DatCreatedBy, true); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DatCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the entity field DatCreatedOn<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DatCreatedOn</remarks>
		public virtual System.DateTime DatCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectActionTakenFieldIndex.DatCreatedOn, true); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DatCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the entity field DatId<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DatId</remarks>
		public virtual System.String DatId
		{
			get { return (System.String)GetValue((int)DefectActionTakenFieldIndex.DatId, true); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DatId, value); }
		}

		/// <summary>Gets / sets the value of the entity field DatIsSystemInput<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DatIsSystemInput</remarks>
		public virtual Nullable<System.Boolean> DatIsSystemInput
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DefectActionTakenFieldIndex.DatIsSystemInput, false); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DatIsSystemInput, value); }
		}

		/// <summary>Gets / sets the value of the entity field DatUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DatUpdatedBy</remarks>
		public virtual System.String DatUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectActionTakenFieldIndex.DatUpdatedBy, true); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DatUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the entity field DatUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DatUpdatedOn</remarks>
		public virtual System.DateTime DatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectActionTakenFieldIndex.DatUpdatedOn, true); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DatUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the entity field DwoId<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.DwoId</remarks>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)DefectActionTakenFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.DwoId, value); }
		}

		/// <summary>Gets / sets the value of the entity field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on database field DefectActionTaken.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectActionTakenFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectActionTakenFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'DefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get { return _defectWorkOrder; }
			set
			{
				// While deserializing, the link is wired up directly without the navigator logic,
				// so the work order's DefectActionTakens collection is not changed at that point.
				if(this.IsDeserializing)
				{
					SetupSyncDefectWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectActionTakens", "DefectWorkOrder", _defectWorkOrder, true);
				}
			}
		}

		/// <summary>Returns the hierarchy type of this entity, which is used in Inheritance hierarchies. If IsInHierarchyOfType is None, this value is undefined</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype, which means the entity inherit from another entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectActionTakenEntity; } }

		/// <summary>Will be called when initialization is done</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Validation

		/// <summary>
		/// Gets or sets whether the entity passes validation rules
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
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
		/// Validate Entity Rules
		/// </summary>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error. A passing rule never
			// clears an error that is already set, so errors from earlier runs or from
			// SetRelatedEntityFieldError still count.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the rule key lets bound views pick up the new
					// field error.
					OnPropertyChanged(rule.Key);
				}
			}

			// The result depends on every field error stored on the entity, not only on the rules
			// run here; a null or empty error map counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		public static class MemberNames
		{
			public static readonly string DefectWorkOrder = "DefectWorkOrder";
		}

		/// <summary>
		/// Raised when the Entity is validated
		/// </summary>
		public event EventHandler ValidationChanged;

		#endregion

		/// <summary>
		/// Sets the created and updated fields of the entity
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every call, so a container must be set up before any
			// save that does not bypass auditing, or resolution fails.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, for example DatCreatedOn and
			// DatUpdatedBy here.
			foreach (var fieldN in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity; updated
				// fields are stamped on every save, so a new entity gets both.
				if (IsNew)
				{
					if (fieldN.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing By value is kept instead
						// of being cleared; the On timestamps are still set.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldN].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldN.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC, so the value depends on
						// the clock and time zone of the process doing the save.
						Fields[fieldN].CurrentValue = DateTime.Now;
					}

				}
				if (fieldN.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldN].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldN.EndsWith("UpdatedOn"))
				{
					Fields[fieldN].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Bypass automatically setting of created and updated properties
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get; set;
		}

		/// <summary>
		/// Override Before Save Logic.
		/// Validate Entity
		/// Generate PK where the PK is of type string
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs before auditing, validation and key generation, so anything it
			// changes on the fields is seen by all three steps.
			base.OnBeforeEntitySave();

			// Audit fields are filled before validation so that rules checking created or updated
			// values see the stamped values rather than empty ones.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after auditing and before key generation, so an invalid entity
			// throws here and no primary key is ever generated for it.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Throwing aborts the save; every field error is listed on its own line after the
				// message, and the entity itself travels with the exception.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			//test if new and generate primarykey if suitable
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether a key should be generated;
							// when it declines, the key stays null and the save continues with
							// that value.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error the same way a failing rule does; it stays set through later
		/// ValidateThis calls and makes them report invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
}
}

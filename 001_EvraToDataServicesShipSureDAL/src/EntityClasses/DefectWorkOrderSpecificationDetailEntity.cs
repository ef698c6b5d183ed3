using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DefectWorkOrderSpecificationDetail'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class DefectWorkOrderSpecificationDetailEntity : CommonEntityBase
	{
		private DefectWorkOrderEntity _defectWorkOrder;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static DefectWorkOrderSpecificationDetailEntity()
		{
			// The static tables are filled once per type, before any instance exists.
			// CustomPropertiesOfType and FieldsCustomPropertiesOfType depend on them not being
			// null.
			SetupCustomPropertyHashtables();
		}

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();


		/// <summary> CTor</summary>
		public DefectWorkOrderSpecificationDetailEntity() : base("DefectWorkOrderSpecificationDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public DefectWorkOrderSpecificationDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("DefectWorkOrderSpecificationDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectWorkOrderSpecificationDetailEntity</param>
		public DefectWorkOrderSpecificationDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("DefectWorkOrderSpecificationDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="dwjId">PK value for DefectWorkOrderSpecificationDetail which data should be fetched into this DefectWorkOrderSpecificationDetail object</param>
		public DefectWorkOrderSpecificationDetailEntity(global::System.String dwjId) : base("DefectWorkOrderSpecificationDetailEntity")
		{
			InitClassEmpty(null, null);
			this.DwjId = dwjId;
		}

		/// <summary> CTor</summary>
		/// <param name="dwjId">PK value for DefectWorkOrderSpecificationDetail which data should be fetched into this DefectWorkOrderSpecificationDetail object</param>
		/// <param name="validator">The custom validator object for this DefectWorkOrderSpecificationDetailEntity</param>
		public DefectWorkOrderSpecificationDetailEntity(global::System.String dwjId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("DefectWorkOrderSpecificationDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.DwjId = dwjId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected DefectWorkOrderSpecificationDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly and is not restored by deserialization, so it is
			// recreated here. Otherwise it would be null after a round trip and ValidateThis would
			// fail.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Under Fast serialization optimization the related work order is not written by
			// GetObjectData, so here it is neither read back nor hooked up.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				if(_defectWorkOrder!=null)
				{
					// The after-save handler is reattached by hand because GetObjectData does not
					// serialize event handlers.
					_defectWorkOrder.AfterSave += new global::System.EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field value has been changed. The related entity is unset or sync'ed, depending on whether the FK field is part of the PK field set.</summary>
		/// <param name="fieldIndex">Index of the field which value was changed.</param>
		/// <remarks>Gets called from SetNewFieldValue, after the new value was set. Base class will check for contained conversion logic to be executed when syncing key values.</remarks>		
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DefectWorkOrderSpecificationDetailFieldIndex)fieldIndex)
			{
				// Changing DwoId points this row at a different parent, so the cached work order
				// reference is dropped. The FK field itself keeps the new value, which is why
				// resetFKFields is false.
				case DefectWorkOrderSpecificationDetailFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
			
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		/// <remarks>Don't use this function directly. It should be used by related entities.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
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


		/// <summary> Gets the relations for a field pointing to another entity. This can contain more than one relation, for example it could contain the relations on a PK/FK overlapping field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection which contains all the relations defined for the fieldname passed</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for a field pointing to another entity. This can contain more than one relation, for example it could contain the relations on a PK/FK overlapping field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection which contains all the relations defined for the fieldname passed</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "DefectWorkOrder":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDwoId);
					break;
				default:
					break;
			}
			return toReturn;
		}
			
		/// <summary> Determines whether the relations of the entity are walked and cascading actions are performed. 
		/// The runtime library has to support this as the designer has to mark this as available.
		/// </summary>
		/// <param name="propertyName">Name of property </param>
		/// <returns>
		///		<br/>True if cascading deletes are to be executed, false otherwise.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					break;
				default:
				{
					return base.CheckOneWayRelations(propertyName);
				}
			}
			// There are no one-way relations here, so for a null name the count stays 0 and the
			// result comes entirely from the base class.
			return (numberOfOneWayRelations > 0)||(base.CheckOneWayRelations(null));
		}
		
		/// <summary>Sets the related entity property to the entity specified. The fieldname specifies which foreign key field it uses to set the relation and which RelatedEntity property to update.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property name to update in this entity instance. </param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}		

		/// <summary>Unsets the related entity property which points to the entity specified by relatedEntity. If the property is not mapped onto a field but onto an edge, the relation is removed. 
		/// Otherwise the property on the related entity which points back to this entity is set to null. This happens only when there aren't other entities pointing to it and the relation is 1:1.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property name to update in this entity instance. </param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectWorkOrder":
					// Unlinking from the parent also resets DwoId, so the row no longer holds a
					// stale foreign key.
					DesetupSyncDefectWorkOrder(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities, referenced by FK fields in this entity instance ('Dependencies')</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, referenced by the referential properties of this entity object, so in other words it returns a list of all directly related entities.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The parent work order is returned only when one is loaded, so a row with only a
			// DwoId lists nothing here.
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}
			return toReturn;
		}
	
		/// <summary>Gets a list of all collections in this entity instance which have an m:1 or a 1:1 relationship with this entity, so in other words: the member entity collections with entities that depend on this entity for their existence + the member entity collections with entities they themselves depend upon.</summary>
		/// <returns>List with IEntityCollection2 objects, referenced by this entity using an m:1 or 1:1 relation.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The SerializationInfo instance to add the information to.</param>
		/// <param name="context">The StreamingContext instance to use.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its parent work order, so
				// the parent is not carried along with a row that is being removed.
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, whether they're to other entities or to someone else.</summary>
		/// <returns>ArrayList with all relations this entity has.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new DefectWorkOrderSpecificationDetailRelations().GetAllRelations();
		}
		

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'DefectWorkOrder'</summary>
		/// <returns>RelationPredicateBucket.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate matches the parent by this row's DwoId. If DwoId is unset, the
			// comparison is against a null value.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.DwoId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderSpecificationDetailEntityFactory));
		}





		/// <summary>Adds the member collections of this entity to the Queue passed. Collections which aren't fetched yet are not added.</summary>
		/// <param name="collectionsQueue">Queue instance to add the queued collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member collections queue from the Queue passed. Doesn't dequeue</summary>
		/// <param name="collectionsQueue">Queue instance to get the queued collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has populated member collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{

			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates object-array with queued collections.</summary>
		/// <param name="collectionsQueue">Queue with queued collections</param>
		/// <param name="requiredQueue">Queue with information wheter a collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets a dictionary with all the objects related to this entity object. The dictionary contains per releated objects the relation name and the
		/// related entity object.</summary>
		/// <returns>A dictionary with all the objects related to this entity object</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// The key is always present, with a null value when no work order is loaded.
			toReturn.Add( "DefectWorkOrder", _defectWorkOrder);
			return toReturn;
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

			// Custom properties for Adapter.
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty table. The keys must match the field names exactly,
			// because they are looked up by name.
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwjDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwjDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwjId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwjUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwjUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}

		/// <summary>Desets the sync between this entity and a related one. It resets the PK fields pointed to by the referenced entity. This is executed only for
		/// those references which are PK and FK overlapping.</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity should deref this entity (if true it's used for Many:1 and 1:1 links) </param>
		/// <param name="resetFKFields">if set to true will reset the foreign key fields pointing to the related entity</param>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderSpecificationDetailRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectWorkOrderSpecificationDetails", resetFKFields, new int[] { (int)DefectWorkOrderSpecificationDetailFieldIndex.DwoId } );
			_defectWorkOrder = null;
		}

		/// <summary>setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectWorkOrder(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same work order again does nothing. This avoids detaching and
			// reattaching the same handlers.
			if(_defectWorkOrder!=relatedEntity)
			{		
				// The old parent is detached first, with its back-reference signalled and the FK
				// reset, before the new one is attached. This way a row is never left registered
				// with two parents.
				DesetupSyncDefectWorkOrder(true, true);
				_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderSpecificationDetailRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
			}
		}


		/// <summary> Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The property change event args.</param>
		private void OnDefectWorkOrderPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary> Initializes the class with empty data, as if it is a new Entity. After initialization. IsNew will be true, and ro other value is set.</summary>
		/// <param name="validator">The validator object for this DefectWorkOrderSpecificationDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as they are. Otherwise a fresh field set is
			// created, which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}



		#region Custom DAO code (entity)

		#region Public Static Region

		public static DefectWorkOrderSpecificationDetailRelations Relations
		{
			// A new relations object is created on every access, so cache it if it is read in a
			// loop.
			get { return new DefectWorkOrderSpecificationDetailRelations(); }
		}

		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDefectWorkOrder
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for "DefectWorkOrder".
				return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))),
					(IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderSpecificationDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

		#region Custom Properties

		/// <summary> The DwjDeleted property of the Entity DefectWorkOrderSpecificationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderSpecificationDetail"."DWJ_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> DwjDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjDeleted, false); }
			set	{ SetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjDeleted, value); }
		}

		/// <summary> The DwjDescription property of the Entity DefectWorkOrderSpecificationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderSpecificationDetail"."DWJ_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): Nvarchar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DwjDescription
		{
			get { return (System.String)GetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjDescription, true); }
			set	{ SetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjDescription, value); }
		}

		/// <summary> The DwjId property of the Entity DefectWorkOrderSpecificationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderSpecificationDetail"."DWJ_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DwjId
		{
			// The column is NChar of length 7, so generated or assigned keys must fit in 7
			// characters and shorter values come back space-padded.
			get { return (System.String)GetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjId, true); }
			set	{ SetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjId, value); }
		}

		/// <summary> The DwjUpdatedBy property of the Entity DefectWorkOrderSpecificationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderSpecificationDetail"."DWJ_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DwjUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjUpdatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjUpdatedBy, value); }
		}

		/// <summary> The DwjUpdatedOn property of the Entity DefectWorkOrderSpecificationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderSpecificationDetail"."DWJ_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): Datetime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DwjUpdatedOn
		{
			// The column is not nullable. SetAuditFields stamps it on every audited save, but with
			// ByPassAutoAuditing set the caller must supply it.
			get { return (System.DateTime)GetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjUpdatedOn, true); }
			set	{ SetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwjUpdatedOn, value); }
		}

		/// <summary> The DwoId property of the Entity DefectWorkOrderSpecificationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderSpecificationDetail"."DWO_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DwoId
		{
			// The column is not nullable. Every row must reference a parent work order of at most
			// 7 characters.
			get { return (System.String)GetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.DwoId, value); }
		}

		/// <summary> The Rowguid property of the Entity DefectWorkOrderSpecificationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderSpecificationDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectWorkOrderSpecificationDetailFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'DefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get { return _defectWorkOrder; }
			// While deserializing, the link is wired directly and skips the navigator logic that
			// would update the parent's DefectWorkOrderSpecificationDetails collection.
			set { if(IsDeserializing) { SetupSyncDefectWorkOrder(value); } else {
					SetSingleRelatedEntityNavigator(value, "DefectWorkOrderSpecificationDetails", "DefectWorkOrder", _defectWorkOrder, true);
				}}
		}

		#endregion

		#region Custom Methods
		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Gets a value indicating whether this instance is subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Returns the EntityType value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.DefectWorkOrderSpecificationDetailEntity; }
		}
		#endregion
		#endregion Custom DAO code

		#region Custom DAO Template code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// The event fires only on a real change of state, so setting the same value again
				// raises nothing.
				bool hasChanged = this._isValid != value;
				this._isValid = value;
				if(hasChanged && ValidationChanged != null)
				{
					this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Rules return null or an empty string on success. A failing rule records its message
			// under the rule key, which must be a field name, and raises a change notification for
			// that field so bound UIs can refresh.
			foreach (var rule in this._validationRules)
			{
				string result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided by the error list as a whole, not only by the rules run here. An
			// error set earlier, for example through SetRelatedEntityFieldError, still makes the
			// entity invalid even when every rule passes.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return this.IsValidEntity;
		}

		// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn 
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in UpdatedBy or UpdatedOn is
			// stamped. On this entity that means DwjUpdatedBy and DwjUpdatedOn. No field here ends
			// in CreatedBy or CreatedOn, so the IsNew branch changes nothing on this entity.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// CreatedBy or CreatedOn of the entity, the user is only set if not already exist
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// rather than being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stored stamps depend on
						// the server's time zone.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// UpdatedBy and UpdatedOn when enetity is created or updated
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves every Created and Updated field as the
			// caller set it, for example when values from another store must be kept unchanged.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Runs after the audit stamp, so the rules see the stamped values. Any rule failure
			// aborts the save with an exception that lists every field error, each on its own
			// line, and the primary key step below is then skipped.
			if (!this.ValidateThis())
			{
				System.Text.StringBuilder validationMessage = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var failure in this.DataErrorInfoErrorsPerField)
					{
						validationMessage.Append(Environment.NewLine);
						validationMessage.Append(failure.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					validationMessage.ToString(),
					this);
			}

			// --- Apply primary key generation

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Only the classesholding a single-string PK shall be handled
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Marks a field error raised from a related entity. It counts toward IsValidEntity at
			// the next ValidateThis, and so blocks the save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		public static class MemberNames
		{
			public static readonly string DefectWorkOrder = "DefectWorkOrder";
		}
	}
}

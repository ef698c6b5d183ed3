using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNExtractMapping'.<br/><br/></summary>
	[Serializable]
	public class FNExtractMappingEntity : CommonEntityBase
    {
		private FNExtractMasterEntity _fNExtractMaster;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FNExtractMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public FNExtractMappingEntity():base("FNExtractMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when inheritees need to inject their own fields in a related entity.</remarks>
		public FNExtractMappingEntity(IEntityFields2 fields):base("FNExtractMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNExtractMappingEntity</param>
		public FNExtractMappingEntity(IValidator validator):base("FNExtractMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="exmId">PK value for FNExtractMapping which data should be fetched into this FNExtractMapping object</param>
		public FNExtractMappingEntity(System.String exmId):base("FNExtractMappingEntity")
		{
			InitClassEmpty(null, null);
			this.ExmId = exmId;
		}

		/// <summary> CTor</summary>
		/// <param name="exmId">PK value for FNExtractMapping which data should be fetched into this FNExtractMapping object</param>
		/// <param name="validator">The custom validator object for this FNExtractMappingEntity</param>
		public FNExtractMappingEntity(System.String exmId, IValidator validator):base("FNExtractMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.ExmId = exmId;
		}

		/// <summary>Private CTor for deserialization</summary>
	    [EditorBrowsable(EditorBrowsableState.Never)]
		protected FNExtractMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNExtractMaster = (FNExtractMasterEntity)info.GetValue("_fNExtractMaster", typeof(FNExtractMasterEntity));
				if(_fNExtractMaster!=null)
				{
					// The AfterSave subscription on the master is re-attached because event
					// handlers are not carried through serialization.
					_fNExtractMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary>Sets the related entity property to the entity specified. </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">The entity.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch (propertyName)
            {
                case "FNExtractMaster":
                    this.FNExtractMaster = (FNExtractMasterEntity)entity;
                    break;
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
		/// <summary>Calls the related entity's code to get the relations for the field with the name specified, by using the <see cref="Relations"/> object of the related entity. This method is recursive and will try to get the RelationCollection with the passed in fieldName by recursively checking this and any subtype it has.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field.</returns>
		/// <remarks>fieldName can't be null or empty</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>This method will return the relations of this entity which have to be added as filter to a prefetch path, when this entity is used in a prefetch path.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection of 0 or more relations which have to be added as filter to a prefetch path.</returns>
		/// <remarks>fieldName can't be null or empty</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "FNExtractMaster":
					toReturn.Add(FNExtractMappingEntity.Relations.FNExtractMasterEntityUsingFexId);
					break;
			}
			return toReturn;
		}


		/// <summary> Creates the related entity collections one level deep based on the entity relations for this entity, excluding any recursive relations back to this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>There are no recursive relations in this entity.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Determines whether the construction of the entity collections have to happen. This method is used when changes were made to this entity and they might be propagated to any related entity collections within this entity</summary>
		/// <returns>True if related entity collections does have to be fixed up, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false ||
				base.HasPopulatedMemberEntityCollections() ;
			
			return toReturn;
		}

		/// <summary>Checks one-way RG redundant fields for one-way related FieldCompareRangePredicate filters (these are converted to proper FKs in 2.6 and higher). If not found, will check against entity instance.</summary>
		/// <param name="propertyName">Name of the field to check for</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var multiFieldCheckPassed = 0;
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName) || multiFieldCheckPassed > 0;
			}

		}

		/// <summary> Sets a related entity to 'this' object which is related through the entity relation with the name specified.</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field to set.</param>
		/// <remarks>Is used for deserialization.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "FNExtractMaster":
					SetupSyncFNExtractMaster(relatedEntity);
					break;

			}
		}

		/// <summary> Unsets the related entity relation to this objects, for the relation specified by the fieldName (so inversed related entities as well)</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <c>true</c> it will notify the manyToOne side, if applicable.</param>
		/// <remarks>Is used for deserialization.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "FNExtractMaster":
					// Detaching here does not signal the master back but does reset FexId. This is
					// the path taken when the master itself removes the link.
					DesetupSyncFNExtractMaster(false, true);
					break;

				default:
					 break;
			}
		}

		/// <summary> Gets a list of all entities where this entity is a depending entity in a 1:1 or M:1 relation (so where 'parent' is depending on this entity). </summary>
		/// <returns>Collection with entities to delete</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
	        var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity is the depending entity in a 1:1 or M:1 relation (so where this entity is depending on the returned entity).</summary>
		/// <returns>Collection with depending entities referred to by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
            var toReturn = new List<IEntity2>();
			if(_fNExtractMaster!=null)
			{
				toReturn.Add(_fNExtractMaster);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections which store entities which are depending on this entity (so where for every instance X in entity collection Y, X.pk=thisentity.fk).</summary>
		/// <returns>IEntityCollection objects where all objects in the collections are depending on this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
            var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Fills the passed info object with data which will be serialized.</summary>
		/// <param name="info">info object to fill with data to serialize</param>
		/// <param name="context">Context information during serialization.</param>
	    [EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A mapping marked for deletion is serialized without its master reference. After
				// deserialization, FNExtractMaster is then null.
				info.AddValue("_fNExtractMaster", (!this.MarkedForDeletion?_fNExtractMaster:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets a list of all related entities available as relations from this entity class.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNExtractMappingRelations().GetAllRelations();
		}


		/// <summary>Gets related entity-relationinfo for the one-on-one related entity of type FNExtractMasterEntity, when the property 'FNExtractMaster' has to be set.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNExtractMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNExtractMasterFields.FexId, null, ComparisonOperator.Equal, this.FexId));
			return bucket;
		}


		/// <summary> Gets a new instance of the EntityFactory for this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNExtractMappingEntityFactory));
		}

		/// <summary> Adds the member entity collections queue overridden data.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections queue overridden data.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FNExtractMaster", _fNExtractMaster);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{

            PerformDependencyInjection();
            OnInitClassMembersComplete();
		}

        /// <summary>Initializes the custom property hashtables for use by the IPropertyProviderMetadata.Set/GetCustomProperty methods.</summary>
        private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExmActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExmCoyid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FexId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _fNExtractMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNExtractMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_fNExtractMaster, new PropertyChangedEventHandler( OnFNExtractMasterPropertyChanged ), "FNExtractMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNExtractMappingRelations.FNExtractMasterEntityUsingFexIdStatic, true, signalRelatedEntity, "FNExtractMappings", resetFKFields, new int[] { (int)FNExtractMappingFieldIndex.FexId } );
			_fNExtractMaster = null;
		}

		/// <summary> setups the sync logic for member _fNExtractMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNExtractMaster(IEntityCore relatedEntity)
		{
			if(_fNExtractMaster == relatedEntity)
			{
				return;
			}
			// The old master is detached with a signal to it and with FK reset. That way it drops
			// this mapping from its FNExtractMappings side before the new master is wired.
			DesetupSyncFNExtractMaster(true, true);
			_fNExtractMaster = (FNExtractMasterEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_fNExtractMaster, new PropertyChangedEventHandler( OnFNExtractMasterPropertyChanged ), "FNExtractMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNExtractMappingRelations.FNExtractMasterEntityUsingFexIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events of related entities. It will set the fields of this entity which are related to the PK fields of the related entity. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnFNExtractMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is dereferenced (entity and example), and if the new value isn't null and points to an existing entity, the entity is fetched.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNExtractMappingFieldIndex)fieldIndex)
			{
				case FNExtractMappingFieldIndex.FexId:
					DesetupSyncFNExtractMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

			/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

        #region Class Property Declarations
        /// <summary> Gets a new instance of the FNExtractMappingRelations relations container.</summary>
		/// <returns></returns>
		public static FNExtractMappingRelations Relations
		{
			get	{ return new FNExtractMappingRelations(); }
		}

		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable of this element type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which represents 1:1 (or m:1 depending on the direction you read it) related entities of type 'FNExtractMaster' for the FNExtractMapping entity. Eager loading with this path means that the action of fetching will also fetch entities of type 'FNExtractMaster' which are related to the current entity through a 1:1 (or m:1 depending on the direction you read it) relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNExtractMaster
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNExtractMasterEntityFactory))), (IEntityRelation)GetRelationsForField("FNExtractMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNExtractMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNExtractMasterEntity, 0, null, null, null, null, "FNExtractMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available on entity instances.</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FNExtractMappingEntity.CustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in entity instances</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FNExtractMappingEntity.FieldsCustomProperties;}}

		/// <summary> Gets / sets the value of the ExmActive field<br/><br/></summary>
		/// <remarks>Mapped on view field: "FNExtractMapping.ExmActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ExmActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FNExtractMappingFieldIndex.ExmActive, false); }
			set	{ SetValue((int)FNExtractMappingFieldIndex.ExmActive, value); }
		}

		/// <summary> Gets / sets the value of the ExmCoyid field<br/><br/></summary>
		/// <remarks>Mapped on view field: "FNExtractMapping.ExmCoyid".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExmCoyid
		{
			get { return (System.String)GetValue((int)FNExtractMappingFieldIndex.ExmCoyid, true); }
			set	{ SetValue((int)FNExtractMappingFieldIndex.ExmCoyid, value); }
		}

		/// <summary> Gets / sets the value of the ExmCreatedBy field<br/><br/></summary>
		/// <remarks>Mapped on view field: "FNExtractMapping.ExmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExmCreatedBy
		{
			get { return (System.String)GetValue((int)FNExtractMappingFieldIndex.ExmCreatedBy, true); }
			set	{ SetValue((int)FNExtractMappingFieldIndex.ExmCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the ExmCreatedOn field<br/><br/></summary>
		/// <remarks>Mapped on view field: "FNExtractMapping.ExmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExmCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNExtractMappingFieldIndex.ExmCreatedOn, false); }
			set	{ SetValue((int)FNExtractMappingFieldIndex.ExmCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the ExmId field<br/><br/></summary>
		/// <remarks>Mapped on view field: "FNExtractMapping.ExmId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ExmId
		{
			get { return (System.String)GetValue((int)FNExtractMappingFieldIndex.ExmId, true); }
			set	{ SetValue((int)FNExtractMappingFieldIndex.ExmId, value); }
		}

		/// <summary> Gets / sets the value of the ExmUpdatedBy field<br/><br/></summary>
		/// <remarks>Mapped on view field: "FNExtractMapping.ExmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExmUpdatedBy
		{
			get { return (System.String)GetValue((int)FNExtractMappingFieldIndex.ExmUpdatedBy, true); }
			set	{ SetValue((int)FNExtractMappingFieldIndex.ExmUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the ExmUpdatedOn field<br/><br/></summary>
		/// <remarks>Mapped on view field: "FNExtractMapping.ExmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExmUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNExtractMappingFieldIndex.ExmUpdatedOn, false); }
			set	{ SetValue((int)FNExtractMappingFieldIndex.ExmUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the FexId field<br/><br/></summary>
		/// <remarks>Mapped on view field: "FNExtractMapping.FexId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FexId
		{
			get { return (System.String)GetValue((int)FNExtractMappingFieldIndex.FexId, true); }
			set	{ SetValue((int)FNExtractMappingFieldIndex.FexId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on view field: "FNExtractMapping.Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNExtractMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNExtractMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'FNExtractMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FNExtractMasterEntity FNExtractMaster
		{
			get { return _fNExtractMaster; }
			set
			{
				// During deserialization the link is wired directly without the navigator logic,
				// because the master's side is being restored at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncFNExtractMaster(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step. It updates
					// this mapping's FexId and the master's FNExtractMappings collection.
					SetSingleRelatedEntityNavigator(value, "FNExtractMappings", "FNExtractMaster", _fNExtractMaster, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. LLBLGen Pro supports different types of hierarchies for inheritance hierarchies and this property will return the type of the hierarchy this entity is in, if it is in a hierarchy. If not, it will return <see cref="InheritanceHierarchyType.None"/></summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns false as this entity is not a subtype in any type of inheritance.</summary>
		/// <remarks>Only useful for entity inheritance in the Entity Framework.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>The EntityType enum value for this entity type.</summary>
		/// <remarks>Only available in entity instances.</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNExtractMappingEntity; } }

		#endregion


        #region Custom Entity Code

        protected override void OnInitialized()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
		    // __LLBLGENPRO_USER_CODE_REGION_END

		    base.OnInitialized();
        }
	
	    public event EventHandler ValidationChanged;	
        /// <summary>
        /// The setter raises ValidationChanged only when the value actually flips. Assigning the
        /// same value twice raises nothing.
        /// </summary>
        public bool IsValidEntity
	    {
		     get
		     {
			    return _isValid;
		     }
	        set
	        {	
				if (_isValid==value)
	            {
		            return;
	            }
	            _isValid = value;
	            if (ValidationChanged != null)
	            {
	                ValidationChanged(this, EventArgs.Empty);            
	            }
	        }
	    }

	    /// <summary>
	    /// Each rule returns an error message, and null or empty counts as passed. A failing rule
	    /// records its message against the field named by its key and raises PropertyChanged for
	    /// that field. Passing rules clear nothing, so errors set earlier still count until they
	    /// are removed elsewhere.
	    /// </summary>
	    public bool ValidateThis()
	    {
			foreach (var rule in _validationRules)
		    {
				var result = rule.Value();
			    if (string.IsNullOrEmpty(result)) continue;
				
				SetEntityFieldError(rule.Key, result, false);                
                OnPropertyChanged(rule.Key);
			}

            // The result is true only when no field errors remain at all. This covers errors from
            // any source, not just from the rules run above.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
	    }

        /// <summary>
        /// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. Here that means the four Exm* audit columns. Created
        /// fields are set only while the entity is new. Updated fields are set on every save, so a
        /// new record gets both pairs.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldname in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // When the current user's UserId is null, the field keeps whatever value it
                    // already had and is not cleared.
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        //check for null, there are database calls pass a null user (Hangfire)
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is local server time, not UTC.
                    if (fieldname.EndsWith("CreatedOn"))
                        Fields[fieldname].CurrentValue = System.DateTime.Now;
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    //check for null, there are database calls pass a null user (Hangfire)
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (fieldname.EndsWith("UpdatedOn"))
                    Fields[fieldname].CurrentValue = System.DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save hook with a fixed order: audit stamping first, then validation, then key
        /// generation. Validation sees the stamped audit values. A record that fails validation
        /// throws before a key is generated, so it is never given a key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing lets a caller keep audit values it set itself, for
            // example when copying rows. Validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			// Any field error in DataErrorInfoErrorsPerField blocks the save, including errors set
			// through SetRelatedEntityFieldError and not only those from the validation rules. The
			// exception message lists each field's error on its own line.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

            //if primary key is just one column of string type and not set yet, then populate it with a generated key
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
                {
                    var autoKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                    // The generator decides per entity whether the standard key format applies. If
                    // it does not, the key stays null and the save goes on without one.
                    if (autoKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        var key = autoKeyGenerator.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = key;
                    }
                }
            }
        }

        /// <summary>
        /// For use on a master-detail screen to highlight an error on the detail tab header
        /// </summary>
        /// <param name="fieldname">The name of the field we wish to display an error alert flag beside the detail grid's tab header</param>
        /// <param name="result">The error message to set on the field</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);

            // __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityFieldError
            // __LLBLGENPRO_USER_CODE_REGION_END
        }


		#endregion

		#region Included code


		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNExtractMaster</summary>
			public static readonly string FNExtractMaster = "FNExtractMaster";
		}
	}

	#region Collections

	#endregion
}

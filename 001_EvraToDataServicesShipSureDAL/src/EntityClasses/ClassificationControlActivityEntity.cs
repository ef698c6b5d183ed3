using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ClassificationControlActivity'.<br/><br/></summary>
	[Serializable]
	public class ClassificationControlActivityEntity : CommonEntityBase
	{
		private PosportfacttypeEntity _posportfacttype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>The validation rules of this entity, keyed by field name.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched. </summary>
		static ClassificationControlActivityEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ClassificationControlActivityEntity():base("ClassificationControlActivityEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClassificationControlActivityEntity(IEntityFields2 fields):base("ClassificationControlActivityEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ClassificationControlActivityEntity</param>
		public ClassificationControlActivityEntity(IValidator validator):base("ClassificationControlActivityEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ccaId">PK value for ClassificationControlActivity which data should be fetched into this ClassificationControlActivity object</param>
		public ClassificationControlActivityEntity(System.String ccaId):base("ClassificationControlActivityEntity")
		{
			InitClassEmpty(null, null);
			this.CcaId = ccaId;
		}

		/// <summary> CTor</summary>
		/// <param name="ccaId">PK value for ClassificationControlActivity which data should be fetched into this ClassificationControlActivity object</param>
		/// <param name="validator">The custom validator object for this ClassificationControlActivityEntity</param>
		public ClassificationControlActivityEntity(System.String ccaId, IValidator validator):base("ClassificationControlActivityEntity")
		{
			InitClassEmpty(validator, null);
			this.CcaId = ccaId;
		}
		
#if !CF
		/// <summary>Constructor which is used for de-serialization of the object after it was serialized and is called back on the target machine. 
		/// It is therefore recommended to make this constructor protected in a non-sealed class and private in a sealed class.</summary>
		/// <remarks>Only available in the .NET framework libraries.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ClassificationControlActivityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._posportfacttype = (PosportfacttypeEntity)info.GetValue("_posportfacttype", typeof(PosportfacttypeEntity));
				if(this._posportfacttype!=null)
				{
					this._posportfacttype.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Re-establish database-/aspect-specific event handlers
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif
		
		/// <summary>Performs the desync setup when a FK field has been changed. The related entity, if any, is retrieved and the relation is established based on the relation's type.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ClassificationControlActivityFieldIndex)fieldIndex)
			{
				case ClassificationControlActivityFieldIndex.PpfId:
					DesetupSyncPosportfacttype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property, the related entity fields which are mapped cq. related to the fields of this entity are updated with the value of the fields of the related entity according to the mappings.</summary>
		/// <remarks>No recursion check occurs.</remarks>
		/// <param name="propertyName">Name of the property where the entity should be set for. If the name isn't recognized to be a valid navigator property for this entity, the method will throw an exception</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Posportfacttype":
					this.Posportfacttype = (PosportfacttypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary> Gets the relations objects for the field of type entityFieldType. If fieldName is specified, the fieldName is used as the requesting field, otherwise the PK field is used by the relations from this entity.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations objects for the field of type entityFieldType. If fieldName is specified, the fieldName is used as the requesting field, otherwise the PK field is used by the relations from this entity.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Posportfacttype":
					relations.Add(ClassificationControlActivityEntity.Relations.PosportfacttypeEntityUsingPpfId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it returns true if there is at least one relation which is single sided, 
		/// single sided is defined as: a 1:1 relation where the current entity is on the 'files' mapped side OR a m:1 relation where the current entity is on the 'many' mapped side. If a name is specified and the relation
		/// is not in the list of relations to be checked for single-sidedness, it returns false.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check. If null all relations are checked.</param>
		/// <returns>true if the relation is single sided (so the opposite relations isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}
		
		/// <summary>Sets the related entity property which relates to the foreign key field specified by the passed in field name. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the foreign key field in this entity / related field in the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Posportfacttype":
					SetupSyncPosportfacttype(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which relates to the foreign key field specified by the passed in field name. </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field mapped onto the foreign key field in this entity / related field in the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Posportfacttype":
					DesetupSyncPosportfacttype(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references from this entity to other entity instances. Used by lazy loading to check whether it has to save the entity to save first.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity references from other entity instances to this entity instance. Used by lazy loading to check whether deleting this entity is allowed.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_posportfacttype!=null)
			{
				toReturn.Add(_posportfacttype);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections this entity have as members.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


#if !CF
		/// <summary>Method which is used by the .NET framework in the serialization process. It adds its properties with values to the SerializationInfo object so they will be persisted by .NET in the serialization process.</summary>
		/// <remarks>Only available in the .NET framework libraries.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_posportfacttype", (!this.MarkedForDeletion?_posportfacttype:null));
			}
			base.GetObjectData(info, context);
		}
#endif
		/// <summary> Creates and returns a new related PredicateExpression, based on the location of this entity in the entity graph and the passed in generic RelationEnd instance.</summary>
		/// <returns>A PredicateExpression which represents a filter from the graph location of this entity instance and can be used to fetch related entities from the DB.</returns>
		public IPredicateExpression ConstructFilterForUCPpfId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add((ClassificationControlActivityFields.PpfId == this.Fields.GetCurrentValue((int)ClassificationControlActivityFieldIndex.PpfId)));
			return filter;
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ClassificationControlActivityRelations().GetAllRelations();
		}

		/// <summary>Gets the related entity data for 1:1/m:1 related entities as a dictionary of [relation name, entity], which are related to this entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Posportfacttype", _posportfacttype);
			return toReturn;
		}
		

		/// <summary>Gets the RelationPredicateBucket object which contains the predicateexpression and relationcollection to specify a relation to the entity Posportfacttype</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosportfacttype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosportfacttypeFields.PpfId, null, ComparisonOperator.Equal, this.PpfId));
			
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is clonable and through which entities of this type can be created</summary>
		/// <returns>Fully functional IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ClassificationControlActivityEntityFactory));
		}


		/// <summary>Adds the member collections to queue specified for deep fetch operations into related entities. Only useful for entities which
		/// make use of concurrency and have many-to-many or one-to-one relations in their entity tree, otherwise ignored.</summary>
		/// <param name="collectionsQueue">Queue to enqueue collections with into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Dequeues and assigns collections from the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to get collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections with valid content.</summary>
		/// <returns>true if there are populated member entity collections we need to persist, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>CreateEntityCollectionQueues method for deep fetches. Only used in the area of concurrency handling (1:1/m:1)</summary>
		/// <param name="collectionsQueue">Assigned LLBLGenProQuery instance holding the entity instances to process</param>
		/// <param name="requiredQueue">Array of booleans signalling which entity should be used to create a new collection of type TEntityCollection for</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ClassificationControlActivityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		/// <summary>Initializes all EntityCollection and LLBLGenProRelatedEntityProperty members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaViewName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClassificationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Command", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Filter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupLevel1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupLevel2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupLevel3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCargoDry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCargoWet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsLeisure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsOffShore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsToDateVisible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowConsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Visibility", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisibilityVariable", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _posportfacttype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosportfacttype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posportfacttype, new PropertyChangedEventHandler( OnPosportfacttypePropertyChanged ), "Posportfacttype", StaticClassificationControlActivityRelations.PosportfacttypeEntityUsingPpfIdStatic, true, signalRelatedEntity, "ClassificationControlActivity", resetFKFields, new int[] { (int)ClassificationControlActivityFieldIndex.PpfId } );
			this._posportfacttype = null;
		}
		
		/// <summary>Sets the sync logic for member _posportfacttype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosportfacttype(IEntityCore relatedEntity)
		{
			if(_posportfacttype!=relatedEntity)
			{		
				DesetupSyncPosportfacttype(true, true);
				_posportfacttype = (PosportfacttypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posportfacttype, new PropertyChangedEventHandler( OnPosportfacttypePropertyChanged ), "Posportfacttype", StaticClassificationControlActivityRelations.PosportfacttypeEntityUsingPpfIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from the EntityCore. It will check for specific properties if sync actions have to be performed and sync
		/// the entity belonging to this sync, if any. If specific actions have to be performed when a property changes, that code should be added into this method.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnPosportfacttypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ClassificationControlActivityRelations Relations
		{
			get	{ return new ClassificationControlActivityRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posportfacttype' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosportfacttype
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosportfacttypeEntityFactory))), (IEntityRelation)GetRelationsForField("Posportfacttype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClassificationControlActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosportfacttypeEntity, 0, null, null, null, null, "Posportfacttype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ClassificationControlActivityEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ClassificationControlActivityEntity.FieldsCustomProperties;}
		}

		/// <summary>The CcaId property of the Entity ClassificationControlActivity</summary>
		public virtual string CcaId
		{
			get { return (System.String)GetValue((int)ClassificationControlActivityFieldIndex.CcaId, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.CcaId, value); }
		}

		/// <summary>The CcaIsActive property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Boolean> CcaIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClassificationControlActivityFieldIndex.CcaIsActive, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.CcaIsActive, value); }
		}

		/// <summary>The CcaParentId property of the Entity ClassificationControlActivity</summary>
		public virtual string CcaParentId
		{
			get { return (System.String)GetValue((int)ClassificationControlActivityFieldIndex.CcaParentId, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.CcaParentId, value); }
		}

		/// <summary>The CcaSortIndex property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Int32> CcaSortIndex
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClassificationControlActivityFieldIndex.CcaSortIndex, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.CcaSortIndex, value); }
		}

		/// <summary>The CcaViewName property of the Entity ClassificationControlActivity</summary>
		public virtual string CcaViewName
		{
			get { return (System.String)GetValue((int)ClassificationControlActivityFieldIndex.CcaViewName, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.CcaViewName, value); }
		}

		/// <summary>The ClassificationType property of the Entity ClassificationControlActivity</summary>
		public virtual string ClassificationType
		{
			get { return (System.String)GetValue((int)ClassificationControlActivityFieldIndex.ClassificationType, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.ClassificationType, value); }
		}

		/// <summary>The Command property of the Entity ClassificationControlActivity</summary>
		public virtual string Command
		{
			get { return (System.String)GetValue((int)ClassificationControlActivityFieldIndex.Command, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.Command, value); }
		}

		/// <summary>The Filter property of the Entity ClassificationControlActivity</summary>
		public virtual string Filter
		{
			get { return (System.String)GetValue((int)ClassificationControlActivityFieldIndex.Filter, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.Filter, value); }
		}

		/// <summary>The GroupLevel1 property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Int32> GroupLevel1
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClassificationControlActivityFieldIndex.GroupLevel1, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.GroupLevel1, value); }
		}

		/// <summary>The GroupLevel2 property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Int32> GroupLevel2
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClassificationControlActivityFieldIndex.GroupLevel2, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.GroupLevel2, value); }
		}

		/// <summary>The GroupLevel3 property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Int32> GroupLevel3
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClassificationControlActivityFieldIndex.GroupLevel3, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.GroupLevel3, value); }
		}

		/// <summary>The IsCargoDry property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Boolean> IsCargoDry
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClassificationControlActivityFieldIndex.IsCargoDry, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.IsCargoDry, value); }
		}

		/// <summary>The IsCargoWet property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Boolean> IsCargoWet
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClassificationControlActivityFieldIndex.IsCargoWet, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.IsCargoWet, value); }
		}

		/// <summary>The IsLeisure property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Boolean> IsLeisure
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClassificationControlActivityFieldIndex.IsLeisure, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.IsLeisure, value); }
		}

		/// <summary>The IsOffShore property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Boolean> IsOffShore
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClassificationControlActivityFieldIndex.IsOffShore, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.IsOffShore, value); }
		}

		/// <summary>The IsToDateVisible property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Boolean> IsToDateVisible
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClassificationControlActivityFieldIndex.IsToDateVisible, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.IsToDateVisible, value); }
		}

		/// <summary>The PpfId property of the Entity ClassificationControlActivity</summary>
		public virtual string PpfId
		{
			get { return (System.String)GetValue((int)ClassificationControlActivityFieldIndex.PpfId, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.PpfId, value); }
		}

		/// <summary>The Rowguid property of the Entity ClassificationControlActivity</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ClassificationControlActivityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.Rowguid, value); }
		}

		/// <summary>The ShowConsumption property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Boolean> ShowConsumption
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClassificationControlActivityFieldIndex.ShowConsumption, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.ShowConsumption, value); }
		}

		/// <summary>The ShowDistance property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Boolean> ShowDistance
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClassificationControlActivityFieldIndex.ShowDistance, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.ShowDistance, value); }
		}

		/// <summary>The SpId property of the Entity ClassificationControlActivity</summary>
		public virtual string SpId
		{
			get { return (System.String)GetValue((int)ClassificationControlActivityFieldIndex.SpId, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.SpId, value); }
		}

		/// <summary>The Visibility property of the Entity ClassificationControlActivity</summary>
		public virtual System.Nullable<System.Boolean> Visibility
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClassificationControlActivityFieldIndex.Visibility, false); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.Visibility, value); }
		}

		/// <summary>The VisibilityVariable property of the Entity ClassificationControlActivity</summary>
		public virtual string VisibilityVariable
		{
			get { return (System.String)GetValue((int)ClassificationControlActivityFieldIndex.VisibilityVariable, true); }
			set	{ SetValue((int)ClassificationControlActivityFieldIndex.VisibilityVariable, value); }
		}

		/// <summary>Gets or sets the entity this entity has a FK to, in a 1:n relation, which wasn't specified in the constructor as the related entity. If you want to handle the FK yourself, how do a Set() instead. This
		/// enumarable setter behaves SMART. If you set the related entity to null and you used this setter to do this, the related FK fields are zeroed as well.
		/// This way, saving this entity afterwards will persist the FK fields being zero (= the reset null action). </summary>
		[Browsable(false)]
		public virtual PosportfacttypeEntity Posportfacttype
		{
			get
			{
				return _posportfacttype;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosportfacttype(value);
					// do these calls bypassing the virtual method in this class, as during deserialization these calls can be anticipated.
					this.CallSetRelatedEntityDuringDeserialization(value, "ClassificationControlActivity");
				}
				else
				{
					if(value==null)
					{
						bool callTouch = _posportfacttype != null;
						DesetupSyncPosportfacttype(true, true);
						if(callTouch)
						{
							this.OnPropertyChanged("Posportfacttype");
						}
					}
					else
					{
						if(_posportfacttype!=value)
						{
							value.SetRelatedEntity(this,"ClassificationControlActivity");
							SetupSyncPosportfacttype(value);
						}
					}
				}
			}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets the type of the entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClassificationControlActivityEntity; }
		}


		/// <summary>Called when the entity was initialized, after all defaults were set and all event handlers were assigned so you're now able to subscribe to events, raised by this entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether [is entity validation passed].</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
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
		private bool _isValid;

		/// <summary>Validates this instance.</summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var validationError = validationRule.Value();
				if (!string.IsNullOrEmpty(validationError))
				{
					SetEntityFieldError(validationRule.Key, validationError, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
			
		/// <summary> Set audit field values/properties</summary>
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

      		foreach (string auditFieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (auditFieldName.EndsWith("CreatedBy"))
					{
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[auditFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
					}
					if (auditFieldName.EndsWith("CreatedOn"))
					{
						Fields[auditFieldName].CurrentValue = DateTime.Now;
					}
				}
				if (auditFieldName.EndsWith("UpdatedBy"))
				{
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[auditFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
				}
				if (auditFieldName.EndsWith("UpdatedOn"))
				{
					Fields[auditFieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary> Determines whether [By pass Auto Auditing].</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Do not Clobber Audit fields if they are set just transfer property state
			if(!ByPassAutoAuditing)
			    SetAuditFields();
            if (!ValidateThis())
            {
                var message = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var dataError in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(dataError.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + 
                    Environment.NewLine + message, this);
            }

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
		}

		/// <summary>Sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);

			// cause the validation to refresh
			OnPropertyChanged(fieldname);
		}

		/// <summary> Custom member names </summary>
		public static class MemberNames
		{
			/// <summary>Member name Posportfacttype</summary>
			public static readonly string Posportfacttype = "Posportfacttype";
		}
	}
}

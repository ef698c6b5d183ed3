using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PMSLibraryComponentAlternateDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PMSLibraryComponentAlternateDetailEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PMSLibraryComponentEntity _pMSLibraryComponent;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		
		static PMSLibraryComponentAlternateDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryComponentAlternateDetailEntity"/> class.
		/// </summary>
		public PMSLibraryComponentAlternateDetailEntity() : base("PMSLibraryComponentAlternateDetailEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryComponentAlternateDetailEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PMSLibraryComponentAlternateDetailEntity(IEntityFields2 fields) : base("PMSLibraryComponentAlternateDetailEntity")
		{
			InitClassEmpty(null, fields);
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryComponentAlternateDetailEntity"/> class using a <see cref="IValidator"/>.
		/// </summary>
		public PMSLibraryComponentAlternateDetailEntity(IValidator validator) : base("PMSLibraryComponentAlternateDetailEntity")
		{
			InitClassEmpty(validator, null);
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryComponentAlternateDetailEntity"/> class.
		/// </summary>
		/// <param name="cadId">PK value for PMSLibraryComponentAlternateDetail which data should be fetched into this PMSLibraryComponentAlternateDetail object</param>
		public PMSLibraryComponentAlternateDetailEntity(System.String cadId) : base("PMSLibraryComponentAlternateDetailEntity")
		{
			InitClassEmpty(null, null);
			
			this.CadId = cadId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryComponentAlternateDetailEntity"/> class.
		/// </summary>
		/// <param name="cadId">PK value for PMSLibraryComponentAlternateDetail which data should be fetched into this PMSLibraryComponentAlternateDetail object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryComponentAlternateDetailEntity</param>
		public PMSLibraryComponentAlternateDetailEntity(System.String cadId, IValidator validator) : base("PMSLibraryComponentAlternateDetailEntity")
		{
			InitClassEmpty(validator, null);
			
			this.CadId = cadId;
		}
		
		/// <summary>
		/// Private constructor, for (de)serialization
		/// </summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> to use for deserialization.</param>
		/// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext"/> to use for deserialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PMSLibraryComponentAlternateDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pMSLibraryComponent = (PMSLibraryComponentEntity)info.GetValue("_pMSLibraryComponent", typeof(PMSLibraryComponentEntity));
				if(_pMSLibraryComponent!=null)
				{
					_pMSLibraryComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) referenced with the FK field will be desync'ed. For example, if field CustomerID in an OrderEntity entity is changed, the related entity referenced through that field will be desync'ed from the entity</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PMSLibraryComponentAlternateDetailFieldIndex)fieldIndex)
			{
				case PMSLibraryComponentAlternateDetailFieldIndex.MlaIdAlternativeNumber:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PMSLibraryComponentAlternateDetailFieldIndex.PtrId:
					DesetupSyncPMSLibraryComponent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PMSLibraryComponent":
					this.PMSLibraryComponent = (PMSLibraryComponentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field name specified bypassing any override the implementing entity has on this method. 
		/// This method is called by a related CollectionClass which wants the relations the declaring entity class has to other entity classes</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Related relation object</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumber);
					break;
				case "PMSLibraryComponent":
					toReturn.Add(Relations.PMSLibraryComponentEntityUsingPtrId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations for the property with the name specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the property has one way relations, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PMSLibraryComponent":
					SetupSyncPMSLibraryComponent(relatedEntity);
					break;
				default:
				break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. Reverses the effect of SetRelatedEntity.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity property's 'SetRelatedEntity' with null, otherwise the reference is directly set to null.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PMSLibraryComponent":
					DesetupSyncPMSLibraryComponent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether this entity instance is depending (existing) on the entities specified int the parameter (which means e.g. FK fields of this entity instance is pointing to PK fields of the entities passed)</summary>
		/// <returns>The dependency list, or empty list if no dependencies are present</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines whether the entities passed are depending on this entity instance (which means e.g. the PK fields of this entity instance is of interest to FK fields of the entities passed)</summary>
		/// <returns>The dependent entities list or empty list if no dependencies are found</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_pMSLibraryComponent!=null)
			{
				toReturn.Add(_pMSLibraryComponent);
			}
			return toReturn;
		}

		/// <summary>This method returns all entities which are of interest to the entity in name only, so where fields don't point to. The entities in this collection are released from memory when this entity is getting de-serialized</summary>
		/// <returns>List with dependent entities of interest which aren't directly coupled through FK->PK constraints</returns> 
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities of this entity to the serialization data.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_pMSLibraryComponent", (!this.MarkedForDeletion?_pMSLibraryComponent:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this enttype with other entity types. (1:1, m:1, 1:n). </summary>
		/// <returns>All relations of this entity to other entity types, both m:1 and 1:n relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryComponentAlternateDetailRelations().GetAllRelations();
		}
		
		/// <summary>Gets the related entity info for the related entity PpmAttributeLookup</summary>
		/// <returns>full filled IRelationPredicateBucket which contains all RelationPredicateInfo objects needed to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdAlternativeNumber));
			return bucket;
		}		
		/// <summary>Gets the related entity info for the related entity PMSLibraryComponent</summary>
		/// <returns>full filled IRelationPredicateBucket which contains all RelationPredicateInfo objects needed to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryComponentFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}		

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		/// <returns>Orm entity factory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryComponentAlternateDetailEntityFactory));
		}
#if !CF
		/// <summary>
		/// Deserializes this entity's member collections and sub-member collections, which are typed and not included in .LLBLGenProEntityName.DataContainer.dll, which have to be serialized in the form they have at serialization time. Used by .LLBLGen Pro at runtime
		/// </summary>
		/// <param name="collectionsQueue">The queue with instnaces to deserialize into.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
#endif
#if !CF
		/// <summary>
		/// Deserializes this entity's member collections and sub-member collections, which are typed and not included in .LLBLGenProEntityName.DataContainer.dll, which have to be serialized in the form they have at serialization time. Used by .LLBLGen Pro at runtime
		/// </summary>
		/// <param name="collectionsQueue">The queue with instnaces to deserialize from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
#endif
#if !CF
		/// <summary>
		/// Determines whether this entity has populated member collections or sub-member collections which are typed and not included in .LLBLGenProEntityName.DataContainer.dll
		/// </summary>
		/// <returns>True if the entity has any populated typed member collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
#endif
#if !CF
		/// <summary>
		/// Creates instances for each of the typed collections of this entity which need to be serialized.
		/// </summary>
		/// <param name="collectionsQueue">The queue which will contain the instances in a specific order. </param>
		/// <param name="requiredQueue">Queue which will contain for each instance in the collections queue if it's required or not (if it needs to be populated during serialization).</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif

#if !CF
		/// <summary>
		/// Gets all related data objects, stored in instance variables. Only properties which have been set are returned. Properties which are null/not set aren't returned. 
		/// </summary>
		/// <returns>A dictionary with the name of the member as the key and the object as the value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PMSLibraryComponent", _pMSLibraryComponent);
			return toReturn;
		}
#endif


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the hashtables for the typed view and typed list custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdAlternativeNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentAlternateDetailRelations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic, true, signalRelatedEntity, "PMSLibraryComponentAlternateDetails", resetFKFields, new int[] { (int)PMSLibraryComponentAlternateDetailFieldIndex.MlaIdAlternativeNumber } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentAlternateDetailRelations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are coming from a related entity</summary>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _pMSLibraryComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPMSLibraryComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pMSLibraryComponent, new PropertyChangedEventHandler(OnPMSLibraryComponentPropertyChanged), "PMSLibraryComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentAlternateDetailRelations.PMSLibraryComponentEntityUsingPtrIdStatic, true, signalRelatedEntity, "PMSLibraryComponentAlternateDetails", resetFKFields, new int[] { (int)PMSLibraryComponentAlternateDetailFieldIndex.PtrId } );
			_pMSLibraryComponent = null;
		}
		
		/// <summary>setups the sync logic for member _pMSLibraryComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryComponent(IEntityCore relatedEntity)
		{
			if(_pMSLibraryComponent!=relatedEntity)
			{		
				DesetupSyncPMSLibraryComponent(true, true);
				_pMSLibraryComponent = (PMSLibraryComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pMSLibraryComponent, new PropertyChangedEventHandler(OnPMSLibraryComponentPropertyChanged), "PMSLibraryComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentAlternateDetailRelations.PMSLibraryComponentEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are coming from a related entity</summary>
		private void OnPMSLibraryComponentPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryComponentAlternateDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
		
			((EntityCore<IEntityFields2>)this).Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PMSLibraryComponentAlternateDetailRelations Relations
		{
			get	{ return new PMSLibraryComponentAlternateDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentAlternateDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryComponent
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentAlternateDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, 0, null, null, null, null, "PMSLibraryComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the custom properties hashtable for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PMSLibraryComponentAlternateDetailEntity.CustomProperties;}
		}

		/// <summary> All custom properties hashtable. contains per field a hashtable with name-value pairs. Name is fieldname, value is the custom property value.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field for this typed list or typed view, without the fields for this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PMSLibraryComponentAlternateDetailEntity.FieldsCustomProperties;}
		}
		#endregion

		/// <summary> The CadCreatedBy property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."CAD_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 20, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CadCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadCreatedBy, value);}
		}
		/// <summary> The CadCreatedOn property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."CAD_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime CadCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadCreatedOn, value);}
		}
		/// <summary> The CadDeleted property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."CAD_Deleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CadDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadDeleted, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadDeleted, value);}
		}
		/// <summary> The CadDetails property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."CAD_Details".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CadDetails
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadDetails, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadDetails, value);}
		}
		/// <summary> The CadId property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."CAD_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 21.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CadId
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadId, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadId, value);}
		}
		/// <summary> The CadUpdatedBy property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."CAD_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 20, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CadUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadUpdatedBy, value);}
		}
		/// <summary> The CadUpdatedOn property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."CAD_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime CadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.CadUpdatedOn, value);}
		}
		/// <summary> The MlaIdAlternativeNumber property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."MLA_ID_AlternativeNumber".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 18.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MlaIdAlternativeNumber
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.MlaIdAlternativeNumber, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.MlaIdAlternativeNumber, value);}
		}
		/// <summary> The PtrId property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."PTR_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 18.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.PtrId, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.PtrId, value);}
		}
		/// <summary> The Rowguid property of the Entity PMSLibraryComponentAlternateDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryComponentAlternateDetails"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryComponentAlternateDetailFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set	{ if(this.IsDeserializing) { SetupSyncPpmAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryComponentAlternateDetails", "PpmAttributeLookup", _ppmAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PMSLibraryComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br></summary>
		[Browsable(false)]
		public virtual PMSLibraryComponentEntity PMSLibraryComponent
		{
			get { return _pMSLibraryComponent; }
			set	{ if(this.IsDeserializing) { SetupSyncPMSLibraryComponent(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryComponentAlternateDetails", "PMSLibraryComponent", _pMSLibraryComponent, true); } }
		}

		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field. This field is used at runtime by LLBLGenPro code to determine what the type of an instance is, in relation with other instances of other types when these instances are contained in the same collection and are in an inheritance hierarchy (that is, TargetPerEntity or TargetPerEntityHierarchy) This field is declared non-virtual for performance reasons so please use this property to access.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get{ return false;}
		}

		/// <summary>Returns the integervalue stored in the LLBLGenProEntityTypeValue enum value this entity represents.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentAlternateDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Event which will be triggered when a validation rule is added/changed/removed for this entity.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Property which indicates whether this entity is valid or not
		/// </summary>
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
					if (this.ValidationChanged != null)
						this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary> Validates this and sub-members as this instance has been changed. 
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false); 
					this.OnPropertyChanged(rule.Key);
				}
			}

			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		/// <summary>
		/// Sets the created and updated auditing fields from the current user and time
		/// </summary>
		void SetAuditFields()
		{
			var cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if ((fieldname.EndsWith("CreatedBy")))
					{
						if (cus.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = cus.GetCurrentUser().UserId;
					}

					if ((fieldname.EndsWith("CreatedOn")))
					{
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = cus.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
	}

	public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Event which is runs just before an entity Save is called to the database.
		/// Will Validate the entity - and prevent a Save event
		/// Will provide for the generation of the Primary Key for the entity if the table has a single textual primary key
		/// which is not set yet and the entity uses a standard identifier.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				var faultDesc = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var field in this.DataErrorInfoErrorsPerField)
					{
						faultDesc.Append(Environment.NewLine);
						faultDesc.Append(field.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + faultDesc.ToString(), this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (pkg.IsEvraToStandardIdentifier(this))
							{
								string pk = pkg.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
	}


		/// <summary>
		/// Ensures related entity error propogates when FlattenedErrorInfo is being used
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}






	
		/// <summary>Member names class. To be used when using the IEntity.GetMemberValue and IEntity.SetMemberValue methods.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PMSLibraryComponent</summary>
			public static readonly string PMSLibraryComponent = "PMSLibraryComponent";
		}
	}
}

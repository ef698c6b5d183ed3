using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwPromotionMemo'.<br/><br/></summary>
	[Serializable()]
	public class CrwPromotionMemoEntity : CommonEntityBase
	{
		private CrwPromotionHeaderEntity _crwPromotionHeader;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Gets or sets whether the entity is a valid entity 
		/// </summary>
		/// <remarks>
		/// </remarks>
		private bool _isValid;
		/// <summary>
		///  Collection of validation functions for each property in the entity
		/// </summary>
		/// <remarks>
		/// This collection will contain the validation function for entity properties only (this is different from fields, which are the fields used for persistence in the database)
		/// </remarks>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		static CrwPromotionMemoEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrwPromotionMemoEntity"/> class.</summary>
		public CrwPromotionMemoEntity():base("CrwPromotionMemoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwPromotionMemoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwPromotionMemoEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrwPromotionMemoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwPromotionMemoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrwPromotionMemoEntity</param>
		public CrwPromotionMemoEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrwPromotionMemoEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="CrwPromotionMemoEntity"/> class and sets the member variables for the fields which are defined in the unique constraints defined for this entity</summary>
		/// <param name="prmId"></param>
		public CrwPromotionMemoEntity(System.String prmId):base("CrwPromotionMemoEntity")
		{
			InitClassEmpty(null, null);
			PrmId = prmId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrwPromotionMemoEntity"/> class and sets the member variables for the fields which are defined in the unique constraints defined for this entity</summary>
		/// <param name="validator">The custom validator object for this CrwPromotionMemoEntity</param>
		/// <param name="prmId"></param>
		public CrwPromotionMemoEntity(System.String prmId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrwPromotionMemoEntity")
		{
			InitClassEmpty(validator, null);
			PrmId = prmId;
		}
		

		/// <summary>Private constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrwPromotionMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
						_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.DirtyFieldsOnly)
			{
				_crwPromotionHeader = (CrwPromotionHeaderEntity)info.GetValue("_crwPromotionHeader", typeof(CrwPromotionHeaderEntity));
				if(_crwPromotionHeader!=null)
				{
					_crwPromotionHeader.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Performs the desync setup when a FK field has been set. The entity referenced based on the FK field will be set to object 'toSetTo'. </summary>
		/// <param name="fieldIndex">Index of the field which FK has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			CrwPromotionMemoFieldIndex fieldIndexCasted=(CrwPromotionMemoFieldIndex)fieldIndex;
			switch(fieldIndexCasted)
			{
				case CrwPromotionMemoFieldIndex.CprId:
					DesetupSyncCrwPromotionHeader(true, false);
					break;

				default:
					// do nothing for the rest.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property (or collection property) and if it's
		/// not a singleton, the entity is added to the collection, otherwise it's set as the related entity of type Entity to this entity. If it's a 1:1 relation, the related entity is set and reset (to NULL/Nothing) its counterpart property. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrwPromotionHeader":
					this.CrwPromotionHeader = (CrwPromotionHeaderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the relations this entity has with field name specified.</summary>
		/// <param name="fieldName">Name of the field which holds the relation.</param>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection for the relations this entity has with field name specified. Static version.</summary>
		/// <param name="fieldName">Name of the field which holds the relation.</param>
		/// <returns></returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrwPromotionHeader":
					toReturn.Add(Relations.CrwPromotionHeaderEntityUsingCprId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Determines whether the member with the actually used name propertyName represents a single entity or a collection of entities. </summary>
		/// <param name="propertyName">Member name to check.</param>
		/// <returns>True if the navigator with the specified name returns a single entity, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationsFound = 0;
			switch(propertyName)
			{
				case null:
					return (relationsFound > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the FK field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrwPromotionHeader":
					SetupSyncCrwPromotionHeader(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property; if signalRelatedEntityManyToOne is false the entity related will be replaced with null/Nothing, otherwise with a new instance. 
		/// For Adapter, the related entity is the one related through the foreign key field with name fieldName. For other targets, the name is ignored. 
		/// If the full target object type hierarchy is used to specify the related entity (so including the target type itself), the related
		/// entity is set to a new one of the exact type. Otherwise it's set to a new instance of the type specified in the property. If it's a 1:1 relation, the related entity is reset (to NULL/Nothing) its counterpart property.</summary>
		/// <param name="relatedEntity">Entity which is currently related and which has to be removed.</param>
		/// <param name="fieldName">Name of the property which has to be set to null/reset or replaced by a new instance</param>
		/// <param name="signalRelatedEntityManyToOne">False to just set the reference to null, true to replace it with a new
		/// instance of the proper type.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrwPromotionHeader":
					DesetupSyncCrwPromotionHeader(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Creates a list of IEntity2 instances which are related to this entity through a relation where the FK is on the related entity's side.
		/// This method is used for recursive cascaded deletes, to gather ALL objects which have to be deleted. NOTE: calling this method will DISCARD all previously fetched
		/// entities related to this entity.</summary>
		/// <returns>List with all entities this entity has a relation with, which are those entities in one-to-many and many-to-one relations to this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Creates a list of IEntity2 instances which are related to this entity through a relation where the FK is on this entity's side.
		/// This method is used for recursive cascaded deletes, to gather ALL objects which have to be deleted. NOTE: calling this method will DISCARD all previously fetched
		/// entities related to this entity.</summary>
		/// <returns>List with all entities this entity has a relation with, which are those entities in many-to-one and one-to-one relations to this entity </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crwPromotionHeader!=null)
			{
				toReturn.Add(_crwPromotionHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The contents of the collections is not relevant, only the fact whether
		/// they are present.</summary>
		/// <returns>List with all the entity collection objects this entity has a relation with</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			return toReturn;
		}

#if !CF
		// This method is only available for .NET Framework projects.
		/// <summary>Serializes this entity using the custom .NET serialization mechanism. This method will serialize only the dirty fields in the fastest possible
		/// way. It serializes also all related entities this entity has, if they are included in the graph. </summary>
		/// <param name="info">Serialization info object to add serialization data to.</param>
		/// <param name="context">Serialization context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialize the relations of this entity
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.DirtyFieldsOnly)
			{
				info.AddValue("_crwPromotionHeader", (!this.MarkedForDeletion?_crwPromotionHeader:null));
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary> Gets the relation objects which represent the relations this entity has.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library.</remarks>
		/// <returns>Array of IEntityRelation objects for the relations this entity has.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwPromotionMemoRelations().GetAllRelations();
		}

		/// <summary>Retrieves a bucket object implementing IRelationPredicateBucket which contains PredicateExpression objects which should be used
		/// to construct a related set for this object (entity) based on the relation this entity
		/// type has under the name 'CrwPromotionHeader'.</summary>
		/// <returns>A fully filled IRelationPredicateBucket with the predicates defining the relation to this type so it can be used for a related
		/// query.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrwPromotionHeader()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwPromotionHeaderFields.CprId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CprId));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance providing the entity factory for this entity.</summary>
		/// <returns>Ready to use IEntityFactory2 instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPromotionMemoEntityFactory)); }



		/// <summary>Adds the member entity collections queue. Used by InitClassMembers.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue. Used by setting sync logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. Both normal member collections and referenced entity member collections are checked.</summary>
		/// <returns>
		///     <br />
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used by Clone().</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrwPromotionHeader", _crwPromotionHeader);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
						OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Setup the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrmCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrmNotes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>
		/// Desets the sync between this entity and an related entity of type 'CrwPromotionHeader' and optionally sets the FK fields in this entity based on the latter and optionally updates it.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will update the FK fields in this entity, unsets the relation with the related entity and optionally updates that entity. If false, it will only unset the relation with the related entity without changing the FK fields in this entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields representing the related entity to their default value. Only active if signalRelatedEntity is set to true</param>
		private void DesetupSyncCrwPromotionHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crwPromotionHeader, new PropertyChangedEventHandler( OnCrwPromotionHeaderPropertyChanged ), "CrwPromotionHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionMemoRelations.CrwPromotionHeaderEntityUsingCprIdStatic, true, signalRelatedEntity, "CrwPromotionMemos", resetFKFields, new int[] { (int)CrwPromotionMemoFieldIndex.CprId } );
			_crwPromotionHeader = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified and maintains the relation.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrwPromotionHeader(IEntityCore relatedEntity)
		{
			if(_crwPromotionHeader!=relatedEntity)
			{
				DesetupSyncCrwPromotionHeader(true, true);
				_crwPromotionHeader = (CrwPromotionHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwPromotionHeader, new PropertyChangedEventHandler( OnCrwPromotionHeaderPropertyChanged ), "CrwPromotionHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionMemoRelations.CrwPromotionHeaderEntityUsingCprIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler for property changed events of related properties. It will search for the specific situation where the focus of this
		/// entity has to change, which is: If a new related entity is set and this entity uses field(s) of that entity as FK fields, it will
		/// change the focus from this entity to that entity, so that subsequently made changes will be saved in the new entity and not in this entity.</summary>
		/// <param name="sender">Sender of the event, the related entity which fired the event.</param>
		/// <param name="eventArgs">PropertyChangedEvent args object containing data about which property changed on the related entity.</param>
		private void OnCrwPromotionHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			switch(eventArgs.PropertyName)
			{
				case "CprId":
					break;
				default:
					break;
			}
		}

		/// <summary> Initializes the Entity with empty values for all fields</summary>
		/// <param name="validator">The validator object for this CrwPromotionMemoEntity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyStart
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
}
				
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwPromotionMemoRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwPromotionMemoRelations(); }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets the dictionary of customproperties, which is empty in this case, because the entity has no custom properties defined.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Retrieves a prefetch path element based on the relation this entity type has with the entity type
		/// 'CrwPromotionHeader', to be used for eager fetching of that entity.</summary>
		/// <returns>IPrefetchPathElement2 ready for usage in prefetch paths which walks</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwPromotionHeader
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 prefetchPathElement = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPromotionHeaderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrwPromotionHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionHeaderEntity, 0, null, null, null, null, "CrwPromotionHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return prefetchPathElement;
			}
		}	

		/// <summary> Gets the dictionary with the custom properties contained in this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwPromotionMemoEntity.CustomProperties;}
		}

		/// <summary> Gets the dictionary with the custom properties contained in the elements of this entity's field collection, of which the values differ per
		/// field.</summary>
		/// <remarks>Dictionary with per field a dictionary with customproperties</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwPromotionMemoEntity.FieldsCustomProperties;}
		}
	
		/// <summary>Gets the dictionary of customproperties, which is holding the custom properties per custom property for the fields in this collection</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the
		/// EvraTo.DataServices.ShipSure.DAL.EntityType enum</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
				
		/// <summary> Determines whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionMemoEntity; }
		}
		/// <summary> Gets or sets the CprId field. </summary>
		/// <remarks>Mapped on  table field: "CrwPromotionMemo"."CprId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 50, 0, 0.</remarks>
		public virtual System.String CprId
		{
			get { return (System.String)GetValue((int)CrwPromotionMemoFieldIndex.CprId, true); }
			set	{ SetValue((int)CrwPromotionMemoFieldIndex.CprId, value); }
		}

		/// <summary> Gets or sets the PrmCancelled field. </summary>
		/// <remarks>Mapped on  table field: "CrwPromotionMemo"."PrmCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean PrmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwPromotionMemoFieldIndex.PrmCancelled, true); }
			set	{ SetValue((int)CrwPromotionMemoFieldIndex.PrmCancelled, value); }
		}

		/// <summary> Gets or sets the PrmCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "CrwPromotionMemo"."PrmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 50, 0, 0.</remarks>
		public virtual System.String PrmCreatedBy
		{
			get { return (System.String)GetValue((int)CrwPromotionMemoFieldIndex.PrmCreatedBy, true); }
			set	{ SetValue((int)CrwPromotionMemoFieldIndex.PrmCreatedBy, value); }
		}

		/// <summary> Gets or sets the PrmCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "CrwPromotionMemo"."PrmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime PrmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwPromotionMemoFieldIndex.PrmCreatedOn, true); }
			set	{ SetValue((int)CrwPromotionMemoFieldIndex.PrmCreatedOn, value); }
		}

		/// <summary> Gets or sets the PrmId field. </summary>
		/// <remarks>Mapped on  table field: "CrwPromotionMemo"."PrmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 50, 0, 0.</remarks>
		public virtual System.String PrmId
		{
			get { return (System.String)GetValue((int)CrwPromotionMemoFieldIndex.PrmId, true); }
			set	{ SetValue((int)CrwPromotionMemoFieldIndex.PrmId, value); }
		}

		/// <summary> Gets or sets the PrmNotes field. </summary>
		/// <remarks>Mapped on  table field: "CrwPromotionMemo"."PrmNotes".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 2147483647, 0, 0.</remarks>
		public virtual System.String PrmNotes
		{
			get { return (System.String)GetValue((int)CrwPromotionMemoFieldIndex.PrmNotes, true); }
			set	{ SetValue((int)CrwPromotionMemoFieldIndex.PrmNotes, value); }
		}

		/// <summary> Gets or sets the PrmUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "CrwPromotionMemo"."PrmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 50, 0, 0.</remarks>
		public virtual System.String PrmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwPromotionMemoFieldIndex.PrmUpdatedBy, true); }
			set	{ SetValue((int)CrwPromotionMemoFieldIndex.PrmUpdatedBy, value); }
		}

		/// <summary> Gets or sets the PrmUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "CrwPromotionMemo"."PrmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime PrmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwPromotionMemoFieldIndex.PrmUpdatedOn, true); }
			set	{ SetValue((int)CrwPromotionMemoFieldIndex.PrmUpdatedOn, value); }
		}

		/// <summary> Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "CrwPromotionMemo"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwPromotionMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwPromotionMemoFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the related entity of type 'CrwPromotionHeaderEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrwPromotionHeaderEntity CrwPromotionHeader
		{
			get { return _crwPromotionHeader; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrwPromotionHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwPromotionMemos", "CrwPromotionHeader", _crwPromotionHeader, true);
				}
			}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Gets the is valid.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("AvoidCodeDuplication", "CRP0003:AvoidCodeDuplication", Justification = "Allowed for Sharp generated code")]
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
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Event that is raized when the IsValidEntity is changed
		/// Can be used by the view to refresh the save button state
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("AvoidCodeDuplication", "CRP0003:AvoidCodeDuplication", Justification = "Allowed for Sharp generated code")]
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Validate all defined rules for an entity. Sets the IsValidEntity property
		/// Use this method to call all validation rules
		/// </summary>
		/// <returns>Boolean that indicates the success of the validation. True if entity is valid </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("AvoidCodeDuplication", "CRP0003:AvoidCodeDuplication", Justification = "Allowed for Sharp generated code")]
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string message = rule.Value();
				if (!string.IsNullOrEmpty(message))
				{
					this.SetEntityFieldError(rule.Key, message, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Auditing logic
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("AvoidCodeDuplication", "CRP0003:AvoidCodeDuplication", Justification = "Allowed for Sharp generated code")]
		private void SetAuditFields()
		{
			//Set authomatically the created/updated by and on fields
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
            {
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (currentUserService.GetCurrentUser().UserId is not null)
						{
							Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if(field.EndsWith("UpdatedBy"))
                {
					if (currentUserService.GetCurrentUser().UserId is not null)
					{
						Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Flag that indicates if the Audit columns should be automatically set or not. By default it is False but we need to set it to True when importing data
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("AvoidCodeDuplication", "CRP0003:AvoidCodeDuplication", Justification = "Allowed for Sharp generated code")]
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Method that is called before the Save operation is peformed.
		/// Changes the Audit fields, generates the PK value and Validates the entity
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("AvoidCodeDuplication", "CRP0003:AvoidCodeDuplication", Justification = "Allowed for Sharp generated code")]
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing) SetAuditFields();

			//Re-validate the object to ensure the last modifications are validated as well, so we don't have errors that are not catched
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{

					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(pair.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			//Set authomatically the value of the primary key for all entities that have a primary key type string.
			// For all other PKs it is assumed that the database generates the identity - or is a key passed in from outside.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count ==1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (service.IsEvraToStandardIdentifier(this))
							{
								string newPKvalue = service.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPKvalue;
							}
						}
					}
				}				
			}
		}

		/// <summary>
		/// Sets the Entity Field Error and notifies the Property Changed Event
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("AvoidCodeDuplication", "CRP0003:AvoidCodeDuplication", Justification = "Allowed for Sharp generated code")]
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		/// <summary>Member names class specialized for the entity, containing all member names of navigator properties. Can be used to specify sortclauses.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrwPromotionHeader</summary>
			public static readonly string CrwPromotionHeader = "CrwPromotionHeader";
		}
}
		
}

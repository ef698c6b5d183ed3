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
	/// <summary>Entity class which represents the entity 'VesContractSuppliersExtraInfoEntity'.<br /><br /></summary>
	[Serializable]
	public class VesContractSuppliersExtraInfoEntity : CommonEntityBase
	{
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselContractSupplierEntity _vesselContractSupplier;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// The custom property tables are static and built once per type, so they are shared by
		/// every instance.
		/// </summary>
		static VesContractSuppliersExtraInfoEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Keys are field names and each value returns an error text. Nothing is added to this
		/// dictionary in this class, so ValidateThis checks only rules that other code registers.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="VesContractSuppliersExtraInfoEntity"/> class.</summary>
		public VesContractSuppliersExtraInfoEntity():base("VesContractSuppliersExtraInfoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesContractSuppliersExtraInfoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesContractSuppliersExtraInfoEntity(IEntityFields2 fields):base("VesContractSuppliersExtraInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesContractSuppliersExtraInfoEntity"/> class using a validator.</summary>
		/// <param name="validator">The validator to use for this entity.</param>
		public VesContractSuppliersExtraInfoEntity(IValidator validator):base("VesContractSuppliersExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesContractSuppliersExtraInfoEntity"/> class.</summary>
		/// <param name="suiId">PK value for VesContractSuppliersExtraInfo which data should be fetched into this instance with.</param>
		public VesContractSuppliersExtraInfoEntity(System.String suiId):base("VesContractSuppliersExtraInfoEntity")
		{
			InitClassEmpty(null, null);
			this.SuiId = suiId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesContractSuppliersExtraInfoEntity"/> class using a validator</summary>
		/// <param name="suiId">PK value for VesContractSuppliersExtraInfo which data should be fetched into this instance with.</param>
		/// <param name="validator">The custom validator object for this VesContractSuppliersExtraInfoEntity</param>
		public VesContractSuppliersExtraInfoEntity(System.String suiId, IValidator validator):base("VesContractSuppliersExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.SuiId = suiId;
		}
		
		/// <summary>Private constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesContractSuppliersExtraInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The readonly initializer does not run on the deserialization path, so the dictionary
            // is created here instead. Without this line, ValidateThis would throw on a
            // deserialized instance.
            _validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related entities were never written by GetObjectData,
			// so there is nothing to read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					// The AfterSave handlers are attached again by hand, because event
					// subscriptions are not restored by deserialization.
					_vesselAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselContractSupplier = (VesselContractSupplierEntity)info.GetValue("_vesselContractSupplier", typeof(VesselContractSupplierEntity));
				if(_vesselContractSupplier!=null)
				{
					_vesselContractSupplier.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Run after the related entities have been restored, so that the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed. This can cause the entity to load new prefetch data (related entity) because the FK field points to a new entity.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the cached related entity that the old value
			// pointed to. VlkIdPeriod is the only lookup key tied to VesselAttributeLookup;
			// VlkIdFrequency has no relation here.
			switch((VesContractSuppliersExtraInfoFieldIndex)fieldIndex)
			{
				case VesContractSuppliersExtraInfoFieldIndex.VcsId:
					DesetupSyncVesselContractSupplier(true, false);
					break;
				case VesContractSuppliersExtraInfoFieldIndex.VlkIdPeriod:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselContractSupplier":
					this.VesselContractSupplier = (VesselContractSupplierEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'EntityRelation' a field is mapped on. If none found, an empty collection is returned.</summary>
		/// <param name="fieldName">the name of the field to get the relations for</param>
		/// <returns>EntityRelationCollection with objects of type 'EntityRelation'</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type 'EntityRelation' a field is mapped on. If none found, an empty collection is returned.</summary>
		/// <param name="fieldName">the name of the field to get the relations for</param>
		/// <returns>EntityRelationCollection with objects of type 'EntityRelation'</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdPeriod);
					break;
				case "VesselContractSupplier":
					toReturn.Add(Relations.VesselContractSupplierEntityUsingVcsId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if all one way relations of this entity are set. If one is not set, the method returns false and the values aren't set such relations
		/// of this entity. If all are set, the related entities are set to this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if all one way relations are set, false otherwise. </returns>
		/// <remarks>Only retrieves the values, doesn't set them</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int setCount = 0;
			switch(propertyName)
			{
				case null:
					// setCount is always 0 here, so the result always comes from the base class.
					return (setCount > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the entity is specified.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselContractSupplier":
					SetupSyncVesselContractSupplier(relatedEntity);
					break;
				default:
					break;
			}
		}




		
		/// <summary>Unsets the related entity of the property with the name specified.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field for which the entity is specified</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselContractSupplier":
					DesetupSyncVesselContractSupplier(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities this entity has a depending relationship with.</summary>
		/// <returns>Generic list with entities this entity has a depending relationship with.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a dependent relationship with.</summary>
		/// <returns>Generic list with entities this entity has a dependent relationship with.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are returned as entities this one depends on, so they are
			// listed before it when a save is ordered.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselContractSupplier!=null)
			{
				toReturn.Add(_vesselContractSupplier);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all collections this entity instance contains.</summary>
		/// <returns>A collection with all the IEntityCollection2 based objects this entity instance has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Performs the serialization process.</summary>
		/// <param name="info">Where to store the data for this entity.</param>
		/// <param name="context">Context of the serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted record does not drag its graph along with it.
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselContractSupplier", (!this.MarkedForDeletion?_vesselContractSupplier:null));
			}

			base.GetObjectData (info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesContractSuppliersExtraInfoRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the predicate expressions and related 
		/// elements and nested bucket objects which together make up the filter to use to filter a prefetch path element 
		/// which targets VesselAttributeLookup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on VlkIdPeriod, not VlkIdFrequency. When VlkIdPeriod is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdPeriod));

			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the predicate expressions and related 
		/// elements and nested bucket objects which together make up the filter to use to filter a prefetch path element 
		/// which targets VesselContractSupplier</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselContractSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselContractSupplierFields.VcsId, null, ComparisonOperator.Equal, this.VcsId));

			return bucket;
		}

		/// <summary>Returns an instance of a factory which is related to this instance. </summary>
		/// <returns>Related factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesContractSuppliersExtraInfoEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether the entity has populated member entity collections.</summary>
		/// <returns>true if the entity has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false   || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data objects, stored by field name.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselContractSupplier", _vesselContractSupplier);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiuRollingPo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuiContractNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuiIsAuthorised", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuiLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuiSameAsContract", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdFrequency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdPeriod", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractSuppliersExtraInfoRelations.VesselAttributeLookupEntityUsingVlkIdPeriodStatic, true, signalRelatedEntity, "VesContractSuppliersExtraInfos", resetFKFields, new int[] { (int)VesContractSuppliersExtraInfoFieldIndex.VlkIdPeriod } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Uses reference equality, so assigning the same instance again does nothing, and the
			// existing links are not torn down and rebuilt.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				// The old entity is detached with its foreign key field reset before the new one
				// is attached, so the two never both hold this entity.
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractSuppliersExtraInfoRelations.VesselAttributeLookupEntityUsingVlkIdPeriodStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity VesselAttributeLookup. These events are used for databinding or other notification purposes.</summary>
		/// <param name="sender">the object which fired the event</param>
		/// <param name="e">the PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselContractSupplier</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselContractSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselContractSupplier, new PropertyChangedEventHandler( OnVesselContractSupplierPropertyChanged ), "VesselContractSupplier", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractSuppliersExtraInfoRelations.VesselContractSupplierEntityUsingVcsIdStatic, true, signalRelatedEntity, "VesContractSuppliersExtraInfos", resetFKFields, new int[] { (int)VesContractSuppliersExtraInfoFieldIndex.VcsId } );
			_vesselContractSupplier = null;
		}
		
		/// <summary>setups the sync logic for member _vesselContractSupplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselContractSupplier(IEntityCore relatedEntity)
		{
			// Same reference check as for the lookup: assigning the same supplier again leaves
			// everything as it is.
			if(_vesselContractSupplier!=relatedEntity)
			{		
				DesetupSyncVesselContractSupplier(true, true);
				_vesselContractSupplier = (VesselContractSupplierEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselContractSupplier, new PropertyChangedEventHandler( OnVesselContractSupplierPropertyChanged ), "VesselContractSupplier", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractSuppliersExtraInfoRelations.VesselContractSupplierEntityUsingVcsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity VesselContractSupplier. These events are used for databinding or other notification purposes.</summary>
		/// <param name="sender">the object which fired the event</param>
		/// <param name="e">the PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesselContractSupplierPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesContractSuppliersExtraInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When a fields object is passed in, it is used as given; otherwise a fresh set of
			// fields is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Gets the relations this entity has, which represent navigatable filtered relations, which means only related elements are returned which match the filter in the relation.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesContractSuppliersExtraInfoRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesContractSuppliersExtraInfoRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Custom properties are name-value pairs supplied in the designer and are for usage by the developer. They're not used by the LLBLGen Pro runtime framework.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the field with the fieldIndex passed in.</summary>
		/// <remarks>Custom properties are name-value pairs supplied in the designer and are for usage by the developer. They're not used by the LLBLGen Pro runtime framework.</remarks>
		/// <returns>Dictionary with name-value pairs, contents depends on user input.</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for this name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractSuppliersExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselContractSupplier' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselContractSupplier
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselContractSupplierEntityFactory))), (IEntityRelation)GetRelationsForField("VesselContractSupplier")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractSuppliersExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, 0, null, null, null, null, "VesselContractSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Custom properties are name-value pairs supplied in the designer and are for usage by the developer. They're not used by the LLBLGen Pro runtime framework.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields with the fieldIndex passed in.</summary>
		/// <remarks>Custom properties are name-value pairs supplied in the designer and are for usage by the developer. They're not used by the LLBLGen Pro runtime framework.</remarks>
		/// <returns>Dictionary with name-value pairs, contents depends on user input.</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The Rowguid property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.Rowguid, value); }
		}
		/// <summary> The SiuRollingPo property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SiuRollingPo
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SiuRollingPo, false); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SiuRollingPo, value); }
		}
		/// <summary> The SuiContractNo property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.String SuiContractNo
		{
			get { return (System.String)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiContractNo, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiContractNo, value); }
		}

		/// <summary> The SuiCreatedBy property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.String SuiCreatedBy
		{
			get { return (System.String)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiCreatedBy, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiCreatedBy, value); }
		}

		/// <summary> The SuiCreatedOn property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.DateTime SuiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiCreatedOn, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiCreatedOn, value); }
		}

		/// <summary> The SuiId property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.String SuiId
		{
			get { return (System.String)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiId, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiId, value); }
		}
		/// <summary> The SuiIsAuthorised property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SuiIsAuthorised
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiIsAuthorised, false); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiIsAuthorised, value); }
		}
		/// <summary> The SuiLength property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Int32> SuiLength
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiLength, false); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiLength, value); }
		}
		/// <summary> The SuiSameAsContract property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SuiSameAsContract
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiSameAsContract, false); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiSameAsContract, value); }
		}

		/// <summary> The SuiUpdatedBy property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.String SuiUpdatedBy
		{
			get { return (System.String)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiUpdatedBy, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiUpdatedBy, value); }
		}

		/// <summary> The SuiUpdatedOn property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.DateTime SuiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiUpdatedOn, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.SuiUpdatedOn, value); }
		}

		/// <summary> The VcsId property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.String VcsId
		{
			get { return (System.String)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.VcsId, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.VcsId, value); }
		}

		/// <summary> The VlkIdFrequency property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.String VlkIdFrequency
		{
			get { return (System.String)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.VlkIdFrequency, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.VlkIdFrequency, value); }
		}

		/// <summary> The VlkIdPeriod property of the Entity VesContractSuppliersExtraInfo<br/><br/></summary>
		public virtual System.String VlkIdPeriod
		{
			get { return (System.String)GetValue((int)VesContractSuppliersExtraInfoFieldIndex.VlkIdPeriod, true); }
			set	{ SetValue((int)VesContractSuppliersExtraInfoFieldIndex.VlkIdPeriod, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get	{ return _vesselAttributeLookup; }
			set
			{
				// While deserializing, the navigator is bypassed and the sync is wired directly,
				// so no foreign key or related-side changes are triggered while the graph is being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesContractSuppliersExtraInfos", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselContractSupplierEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselContractSupplierEntity VesselContractSupplier
		{
			get	{ return _vesselContractSupplier; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselContractSupplier(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesContractSuppliersExtraInfos", "VesselContractSupplier", _vesselContractSupplier, true);
				}
			}
		}







		/// <summary>Returns the InheritanceHierarchyType value of the entity, which defines the role the entity has in an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
	
		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy, false otherwise</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractSuppliersExtraInfoEntity; }
		}


		protected override void OnInitialized()
		{
			base.OnInitialized();

			
		}



		#region Custom Entity Code

		  /// <summary>
		  /// Raised whenever IsValidEntity flips, for example after ValidateThis runs.
		  /// </summary>
		  public event EventHandler ValidationChanged;

		  public bool IsValidEntity
		  {
			  get
			  {
				  return _isValid;
			  }
			  set
			  {
				  // The event fires only on a real change. Setting the same value twice raises it
				  // once.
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
		  /// Invokes the validation rule defined for fields, and sets such error messages in the Entity's DataErrorInfo Implementation. Also sets entity validation state 
		  /// for this entity if required rules are invalid.
		  /// </summary>
		  /// <returns></returns>
		  public bool ValidateThis()
		  {
			  // Each rule returns an error message, or null or empty when the field is valid. A
			  // passing rule does not clear an error already recorded for that field, so old
			  // errors stay until they are cleared elsewhere.
			  foreach (var rule in _validationRules)
			  {
				  var result = rule.Value();
				  if (!string.IsNullOrEmpty(result))
				  {
					  SetEntityFieldError(rule.Key, result, false);
					  OnPropertyChanged(rule.Key);
				  }
			  }

			  // Validity is judged from all recorded field errors, not only the ones found in this
			  // run. That includes errors set through SetRelatedEntityFieldError, so such an error
			  // also blocks the save.
			  IsValidEntity = (DataErrorInfoErrorsPerField == null) || DataErrorInfoErrorsPerField.Count == 0;

			  return IsValidEntity;
		  }

		  /// <summary>
		  /// Matches fields by name suffix, not by fixed field index, so any field whose name ends
		  /// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means
		  /// SuiCreatedBy, SuiCreatedOn, SuiUpdatedBy and SuiUpdatedOn.
		  /// </summary>
		  private void SetAuditFields()
		  {
			  // The user service is resolved through the service locator on every save. A locator
			  // must already be configured when the save runs, or this call fails before anything
			  // is written.
			  var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			  foreach (var item in Fields.GetFieldNames())
			  {
				  // Created fields are stamped only while the entity is new. On later saves only
				  // the Updated fields change, so the original creator and creation time are kept.
				  if (IsNew)
				  {
					  if (item.EndsWith("CreatedBy"))
					  {
						  // When the current user id is null, the existing value is left untouched
						  // rather than overwritten with null.
						  if (context.GetCurrentUser().UserId != null)
						  {
							  Fields[item].CurrentValue = context.GetCurrentUser().UserId;
						  }
					  }

					  if (item.EndsWith("CreatedOn"))
					  {
						  // DateTime.Now is local server time, not UTC. The Created and Updated
						  // timestamps are read separately, so on a new record they can differ by
						  // a few ticks.
						  Fields[item].CurrentValue = DateTime.Now;
					  }
				  }

				  // Updated fields are stamped on every save, including the first one, so a new
				  // record carries both Created and Updated values.
				  if (item.EndsWith("UpdatedBy"))
				  {
					  if (context.GetCurrentUser().UserId != null)
					  {
						  Fields[item].CurrentValue = context.GetCurrentUser().UserId;
					  }
				  }

				  if (item.EndsWith("UpdatedOn"))
				  {
					  Fields[item].CurrentValue = DateTime.Now;
				  }
			  }
		  }

		  /// <summary>
		  /// Gets or sets a value indicating whether [by pass automatic auditing].
		  /// </summary>
		  public bool ByPassAutoAuditing { get; set; }
		  /// <summary>
		  /// Order matters here: audit fields are stamped before validation, so rules that check
		  /// the audit columns see the new values. The key is generated only after validation
		  /// passes, so a record that fails validation never gets a key.
		  /// </summary>
		  protected override void OnBeforeEntitySave()
		  {
			  base.OnBeforeEntitySave();
			  if (!ByPassAutoAuditing)
			  {
				  SetAuditFields();
			  }

			  // Validate this instance
			  if (!ValidateThis())
			  {
				  var errorMessage = new StringBuilder();

				  if (DataErrorInfoErrorsPerField != null)
				  {
					  foreach (var error in DataErrorInfoErrorsPerField)
					  {
						  errorMessage.Append(Environment.NewLine);
						  errorMessage.Append(error.Value);
					  }
				  }

				  // Throwing here stops the save. The message gathers every field error, each one
				  // on its own line, from DataErrorInfoErrorsPerField.
				  throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			  }

			  // A key is generated only for a new entity that has exactly one primary key field,
			  // of type string, whose current value is still null. Composite keys, non-string keys
			  // and keys the caller has already set are left alone.
			  if (IsNew)
			  {
				  if (PrimaryKeyFields.Count == 1)
				  {
					  if (PrimaryKeyFields[0].DataType == typeof(string))
					  {
						  if (PrimaryKeyFields[0].CurrentValue == null)
						  {
							  var keygen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							  // The generator decides whether this entity uses the standard
							  // identifier scheme. If it does not, the key stays null and the save
							  // goes ahead without one.
							  if (keygen.IsEvraToStandardIdentifier(this))
							  {
								  var key = keygen.GeneratePrimaryKey(this);
								  PrimaryKeyFields[0].CurrentValue = key;
							  }
						  }
					  }
				  }
			  }
		  }

		  /// <summary>
		  /// Records an error that comes from outside this entity's own rules. Since ValidateThis
		  /// counts all recorded errors, this error makes the next save fail.
		  /// </summary>
		  public void SetRelatedEntityFieldError(string fieldname, string result)
		  {
			  SetEntityFieldError(fieldname, result, false);
			  OnPropertyChanged(fieldname);
		  }
		#endregion

		/// <summary>Contains the member name constants for members of this entity which are of interest when using databinding. </summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name VesselContractSupplier</summary>
			public static readonly string VesselContractSupplier = "VesselContractSupplier";
		}
	}
}

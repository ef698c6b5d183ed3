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
	/// <summary>Entity class which represents the entity 'SEEMPVesselCategory'.<br/><br/></summary>
	[Serializable]
	public class SEEMPVesselCategoryEntity : CommonEntityBase
	{
		private SEEMPCategoryEntity _sEEMPCategory;
		private VesselEntity _vessel;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		



		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static SEEMPVesselCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public SEEMPVesselCategoryEntity():base("SEEMPVesselCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SEEMPVesselCategoryEntity(IEntityFields2 fields):base("SEEMPVesselCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SEEMPVesselCategoryEntity</param>
		public SEEMPVesselCategoryEntity(IValidator validator):base("SEEMPVesselCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="sevId">PK value for SEEMPVesselCategory which data should be fetched into this SEEMPVesselCategory object</param>
		public SEEMPVesselCategoryEntity(System.String sevId):base("SEEMPVesselCategoryEntity")
		{
			InitClassEmpty(null, null);
			this.SevId = sevId;
		}

		/// <summary> CTor</summary>
		/// <param name="sevId">PK value for SEEMPVesselCategory which data should be fetched into this SEEMPVesselCategory object</param>
		/// <param name="validator">The custom validator object for this SEEMPVesselCategoryEntity</param>
		public SEEMPVesselCategoryEntity(System.String sevId, IValidator validator):base("SEEMPVesselCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.SevId = sevId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SEEMPVesselCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sEEMPCategory = (SEEMPCategoryEntity)info.GetValue("_sEEMPCategory", typeof(SEEMPCategoryEntity));
				if(_sEEMPCategory!=null)
				{
					_sEEMPCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
		
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}		

		/// <summary> Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index..</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Get the field as an SEEMPVesselCategoryFieldIndex field index
			switch((SEEMPVesselCategoryFieldIndex)fieldIndex)
			{
				case SEEMPVesselCategoryFieldIndex.ScaId:
					DesetupSyncSEEMPCategory(true, false);
					break;
				case SEEMPVesselCategoryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					// delegate to base (no relevant fields)
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

#if !CF

		/// <summary>Sets the property of this object with the name specified in propertyName to the value specified as entity.
		/// This method is used to set properties on this entity by property name, and support complex setting operations in derived classes.</summary>
		/// <param name="propertyName">Name of the property to set</param>
		/// <param name="entity">Value to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SEEMPCategory":
					this.SEEMPCategory = (SEEMPCategoryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations of.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SEEMPCategory":
					toReturn.Add(Relations.SEEMPCategoryEntityUsingScaId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					// No foreign key relations, hence no relations for field. 
					break;
			}
			return toReturn;
		}
		
#endif
		
		
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will check if any of the relations mapped are one way.</summary>
		/// <param name="propertyName">Name of the property which mappes onto the relation to check. If null, it will check any relation.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				case null:
					// Check with base
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			
			// if we have to check a specific relation, it will have returned by now.
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as the name of a 
		/// OneToOne related entity property, that entitie's property is SET instead of added (for gencore based entities, now only non-collection properties)</summary>
		/// <param name="relatedEntity">Entity to set as a related entitiy</param>
		/// <param name="fieldName">Name of the navigator property of which the entity specified has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPCategory":
					SetupSyncSEEMPCategory(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as the name of a 
		/// 1:1 related entity property, that entitie's property is UNSET instead of removed (for gencore based entities, now only non-collection properties)</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the navigator property on which the 'unset' has to be executed.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SEEMPCategory":
					DesetupSyncSEEMPCategory(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}	

		/// <summary> Gets a list of all entities which depend on this entity (entities which have a foreign key to this entity).</summary>
		/// <returns>A List of IEntity2 objects, which is empty for this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		
		/// <summary> Gets a list of all entities this entity depends on (entities this entity has a foreign key to).</summary>
		/// <returns>A List of IEntity2 objects with the related entities which are in memory.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			if(_sEEMPCategory != null)
			{
				toReturn.Add(_sEEMPCategory);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}			

			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A List of IEntityCollection2 objects, which is empty for this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' GetObjectData to 
		/// persist the entity's data. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_sEEMPCategory", (!this.MarkedForDeletion?_sEEMPCategory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		
		


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A List with IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SEEMPVesselCategoryRelations().GetAllRelations();
		}

		/// <summary> Creates a new filter bucket which can be used to fetch the related entity of type 'SEEMPCategoryEntity'.</summary>
		/// <returns>Filter bucket on the related SEEMPCategory</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPCategoryFields.ScaId, null, ComparisonOperator.Equal, this.ScaId));
			return bucket;
		}

		/// <summary> Creates a new filter bucket which can be used to fetch the related entity of type 'VesselEntity'.</summary>
		/// <returns>Filter bucket on the related Vessel</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Gets all related data objects, related to this entity using a relation the passed in RelationType. 
		/// When the list is empty, no related object were available.</summary>
		/// <returns>Collection with IEntity2 objects with all the related data available in this object. May be empty</returns>
		/// <remarks> This implementation returns the related entities which are in memory.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			toReturn.Add("SEEMPCategory", _sEEMPCategory);
			toReturn.Add("Vessel", _vessel);

			return toReturn;
		}


		/// <summary>Returns an instance of a factory object which knows how to construct new entity objects for this type of entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVesselCategoryEntityFactory));
		}

#region Custom Methods
		
		/// <summary>Adds the Member entity collections to the queue specified. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			
		}
		/// <summary>Gets the member entity collections from the queue specified and sets it to the corresponding member entity collection fields.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}
		/// <summary>Determines whether this entity has any populated member entity collections</summary>
		/// <returns>True if there is any collection which is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Create a queue of member collections. Only the member collections which are marked dirty are added to the queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The queue with 'requiredness' flags</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
				
		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Setup the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SevCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SevCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SevDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SevId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SevUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SevUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _sEEMPCategory</summary>
		private void DesetupSyncSEEMPCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _sEEMPCategory, new PropertyChangedEventHandler( OnSEEMPCategoryPropertyChanged ), "SEEMPCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselCategoryRelations.SEEMPCategoryEntityUsingScaIdStatic, true, signalRelatedEntity, "SEEMPVesselCategories", resetFKFields, new int[] { (int)SEEMPVesselCategoryFieldIndex.ScaId } );		
			_sEEMPCategory = null;
		}
		
		/// <summary> setups the sync logic for member _sEEMPCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPCategory(IEntityCore relatedEntity)
		{
			if(_sEEMPCategory!=relatedEntity)
			{		
				DesetupSyncSEEMPCategory(true, true);
				_sEEMPCategory = (SEEMPCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _sEEMPCategory, new PropertyChangedEventHandler( OnSEEMPCategoryPropertyChanged ), "SEEMPCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselCategoryRelations.SEEMPCategoryEntityUsingScaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entity _sEEMPCategory</summary>
		/// <param name="sender">the object which fired the event</param>
		/// <param name="e">the PropertyChangedEventArgs instance containing the event data</param>
		private void OnSEEMPCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselCategoryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "SEEMPVesselCategories", resetFKFields, new int[] { (int)SEEMPVesselCategoryFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVesselCategoryRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entity _vessel</summary>
		/// <param name="sender">the object which fired the event</param>
		/// <param name="e">the PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SEEMPVesselCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SEEMPVesselCategoryRelations Relations { get { return new SEEMPVesselCategoryRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		
		/// <summary>Returns a new IPrefetchPathElement prefilled with a EntityCollection of type 'SEEMPCategoryEntity' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPCategory
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, 0, null, null, null, null, "SEEMPCategory", RelationType.ManyToOne);
			}
		}
		/// <summary>Returns a new IPrefetchPathElement prefilled with a EntityCollection of type 'VesselEntity' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return SEEMPVesselCategoryEntity.CustomProperties;}}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains per 
		/// custom property name the value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SEEMPVesselCategoryEntity.FieldsCustomProperties;}}

		/// <summary>Gets / sets the value of the field 'Rowguid'.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SEEMPVesselCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SEEMPVesselCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the field 'ScaId'.</summary>
		public virtual System.String ScaId
		{
			get { return (System.String)GetValue((int)SEEMPVesselCategoryFieldIndex.ScaId, true); }
			set	{ SetValue((int)SEEMPVesselCategoryFieldIndex.ScaId, value); }
		}

		/// <summary>Gets / sets the value of the field 'SevCreatedBy'.</summary>
		public virtual System.String SevCreatedBy
		{
			get { return (System.String)GetValue((int)SEEMPVesselCategoryFieldIndex.SevCreatedBy, true); }
			set	{ SetValue((int)SEEMPVesselCategoryFieldIndex.SevCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field 'SevCreatedOn'.</summary>
		public virtual System.DateTime SevCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPVesselCategoryFieldIndex.SevCreatedOn, true); }
			set	{ SetValue((int)SEEMPVesselCategoryFieldIndex.SevCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field 'SevDelete'.</summary>
		public virtual System.Boolean SevDelete
		{
			get { return (System.Boolean)GetValue((int)SEEMPVesselCategoryFieldIndex.SevDelete, true); }
			set	{ SetValue((int)SEEMPVesselCategoryFieldIndex.SevDelete, value); }
		}

		/// <summary>Gets / sets the value of the primary key field 'SevId'.</summary>
		public virtual System.String SevId
		{
			get { return (System.String)GetValue((int)SEEMPVesselCategoryFieldIndex.SevId, true); }
			set	{ SetValue((int)SEEMPVesselCategoryFieldIndex.SevId, value); }
		}

		/// <summary>Gets / sets the value of the field 'SevUpdatedBy'.</summary>
		public virtual System.String SevUpdatedBy
		{
			get { return (System.String)GetValue((int)SEEMPVesselCategoryFieldIndex.SevUpdatedBy, true); }
			set	{ SetValue((int)SEEMPVesselCategoryFieldIndex.SevUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field 'SevUpdatedOn'.</summary>
		public virtual System.DateTime SevUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPVesselCategoryFieldIndex.SevUpdatedOn, true); }
			set	{ SetValue((int)SEEMPVesselCategoryFieldIndex.SevUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field 'VesId'.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)SEEMPVesselCategoryFieldIndex.VesId, true); }
			set	{ SetValue((int)SEEMPVesselCategoryFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'SEEMPCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual SEEMPCategoryEntity SEEMPCategory
		{
			get { return _sEEMPCategory; }
			set { if(this.IsDeserializing) { SetupSyncSEEMPCategory(value); } else { SetSingleRelatedEntityNavigator(value, "SEEMPVesselCategories", "SEEMPCategory", _sEEMPCategory, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "SEEMPVesselCategories", "Vessel", _vessel, true); } }
		}

		/// <summary>The LLBLGenProIsInHierarchyOfType property returns which type this entity is in the inheritance hierarchy. It will return a value of type InheritanceHierarchyType</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
				
		/// <summary>Returns true if this entity is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return (bool)false; } }

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselCategoryEntity; } }
		
		/// <summary>Called when this entity has been initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) 
					return;

				_isValid = value;
				if (ValidationChanged == null)
					return;

				ValidationChanged(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var iContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (iContextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = iContextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (iContextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = iContextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// When set equal to true then no auditing will be performed
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }		
		
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errorString = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(kvp.Value);
					}
				}

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
			}
				
			
			if(IsNew)
			{
				if(PrimaryKeyFields.Count==1)
				{
					if(PrimaryKeyFields[0].DataType==typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue==null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error and raises the property changed event for that field.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);	
		}
		
		
		/// <summary>Member names class, to provide a typesafe way to reference entity property names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name SEEMPCategory</summary>
			public static readonly string SEEMPCategory = "SEEMPCategory";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

	}
}

#pragma warning restore

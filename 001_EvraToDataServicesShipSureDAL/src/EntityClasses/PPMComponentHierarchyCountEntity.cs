using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.ComponentModel;
using System.Linq;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMComponentHierarchyCount'.<br/><br/></summary>
	[Serializable]
	public class PPMComponentHierarchyCountEntity : CommonEntityBase
	{
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private VesselComponentEntity _vesselComponent;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private Boolean _isValid;

		#region Custom Property Hashtable Setup
		static PPMComponentHierarchyCountEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Stores validation rule logic
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();
	
		#endregion

		#region Class Constructors

		/// <summary> Initializes a new instance of the <see cref="PPMComponentHierarchyCountEntity"/> class.</summary>
		public PPMComponentHierarchyCountEntity()
			: base("PPMComponentHierarchyCountEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PPMComponentHierarchyCountEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property</param>
		public PPMComponentHierarchyCountEntity(IEntityFields2 fields)
			: base("PPMComponentHierarchyCountEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PPMComponentHierarchyCountEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PPMComponentHierarchyCountEntity</param>
		public PPMComponentHierarchyCountEntity(IValidator validator)
			: base("PPMComponentHierarchyCountEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PPMComponentHierarchyCountEntity"/> class.</summary>
		/// <param name="pchId">PK value for PPMComponentHierarchyCount which data should be fetched into this PPMComponentHierarchyCount object</param>
		public PPMComponentHierarchyCountEntity(System.String pchId)
			: base("PPMComponentHierarchyCountEntity")
		{
			InitClassEmpty(null, null);
			this.PchId = pchId;
		}

		/// <summary> Initializes a new instance of the <see cref="PPMComponentHierarchyCountEntity"/> class.</summary>
		/// <param name="pchId">PK value for PPMComponentHierarchyCount which data should be fetched into this PPMComponentHierarchyCount object</param>
		/// <param name="validator">The custom validator object for this PPMComponentHierarchyCountEntity</param>
		public PPMComponentHierarchyCountEntity(System.String pchId, IValidator validator)
			: base("PPMComponentHierarchyCountEntity")
		{
			InitClassEmpty(validator, null);
			this.PchId = pchId;
		}

		/// <summary>Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMComponentHierarchyCountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		#region Custom Methods

		/// <summary> Performs the desync setup when a FK field value has been changed, which will result in the entity becoming out-of-sync.</summary>
		/// <param name="fieldIndex">The index of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((PPMComponentHierarchyCountFieldIndex)fieldIndex)
			{
				case PPMComponentHierarchyCountFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case PPMComponentHierarchyCountFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case PPMComponentHierarchyCountFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the related entity property specified has one-way relations, or, if no property is specified, whether this entity has any.</summary>
		/// <param name="propertyName">Name of the related entity property, or null to check all.</param>
		/// <returns>true if one-way relations are present, false otherwise</returns>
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

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information (predicates) to get a single 
		/// or set of related entities of type <see cref="VesparticularEntity"/> to this entity. Will also setup the prefetch path or the sorting if both are specified.</summary>
		/// <returns>IRelationPredicateBucket instance with the correct predicates set so the set of related entities of type <see cref="VesparticularEntity"/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));

			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information (predicates) to get a single 
		/// or set of related entities of type <see cref="VesselEntity"/> to this entity. Will also setup the prefetch path or the sorting if both are specified.</summary>
		/// <returns>IRelationPredicateBucket instance with the correct predicates set so the set of related entities of type <see cref="VesselEntity"/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information (predicates) to get a single 
		/// or set of related entities of type <see cref="VesselComponentEntity"/> to this entity. Will also setup the prefetch path or the sorting if both are specified.</summary>
		/// <returns>IRelationPredicateBucket instance with the correct predicates set so the set of related entities of type <see cref="VesselComponentEntity"/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));

			return bucket;
		}

		/// <summary> CreateEntityFactory, creates a new, empty PPMComponentHierarchyCountEntityFactory object.</summary>
		/// <returns>A new PPMComponentHierarchyCountEntityFactory object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMComponentHierarchyCountEntityFactory));
		}

#if !CF
		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				false ||
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif

		/// <summary>Gets a dictionary which contains related data to a specific related entity. If the specific named related entity is not available it returns an empty dictionary.
		/// The key of the dictionary is the name of the related entity that field is related to, the value are the values of the FK fields in that entity.</summary>
		/// <returns>A Dictionary which contains related data in the form [key:related entity property name, value: dictionary with [key:target field name in related entity, value: value to set]].</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}
		
		/// <summary>Creates the related entity of the name specified and sets it to related entity property associated to that name.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity to this instance.</param>
		/// <param name="fieldName">Name of the related entity property, e.g. "Vessel" for this.Vessel</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the type name specified. For example for entity Order, passing typename 'Customer' assumes that 
		/// this Order entity is related to a Customer entity which should be unset. (sets it to null)</summary>
		/// <param name="relatedEntity">Entity to decouple from</param>
		/// <param name="fieldName">Name of the related entity property, e.g. "Vessel" for this.Vessel</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side as well. In some cases this can result in unwanted entities listed as new/updated. Set to false to break the
		/// relation and to leave the other end untouched.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent related entities, which are the entities related to this entity with a 1:1 relation AND which are depending on this entity, meaning
		/// the foreign key(s) used to setup the relation are located in this entity. If this entity has no such related entities a reference to a static empty list is returned.</summary>
		/// <returns>A list of all depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities, which are the entities related to this entity with a 1:1 relation AND which are depended on the current entity,
		/// meaning the foreign key(s) used to setup the relation are located in the related entities. If this entity has no such related entities a reference to a static empty list is returned.</summary>
		/// <returns>A list of all depended on related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if (_vesparticular !=null)
			{
				toReturn.Add(_vesparticular);
			}
			if (_vessel !=null)
			{
				toReturn.Add(_vessel);
			}
			if (_vesselComponent !=null)
			{
				toReturn.Add(_vesselComponent);
			}

			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable is used as the key. If no related
		/// objects are available, an empty collection is returned</summary>
		/// <returns>A collection of all available related data objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PPMComponentHierarchyCountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMComponentHierarchyCountRelations().GetAllRelations();
		}
		
		/// <summary>Initializes the collections members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PchCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PchCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PchCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PchUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PchUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		#region Custom Event Handlers
		
		#region Event Handler Setup/Teardown Methods - used to sync state and clean-up in-memory relationships.

		/// <summary> Removes the sync logic for member _vesparticular</summary> 
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticPPMComponentHierarchyCountRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "PPMComponentHierarchyCounts", resetFKFields, new int[] {(int)PPMComponentHierarchyCountFieldIndex.PtrId } );
			_vesparticular = null;
		}

		/// <summary> setups the sync logic for member _vesparticular</summary> 
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular==relatedEntity)
			{
				return;
			}
			DesetupSyncVesparticular(true, true);
			_vesparticular = (VesparticularEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticPPMComponentHierarchyCountRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications on referenced entities</summary>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMComponentHierarchyCountRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMComponentHierarchyCounts", resetFKFields, new int[] {(int)PPMComponentHierarchyCountFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary> 
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMComponentHierarchyCountRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications on referenced entities</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Removes the sync logic for member _vesselComponent</summary> 
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", StaticPPMComponentHierarchyCountRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "PPMComponentHierarchyCounts", resetFKFields, new int[] {(int)PPMComponentHierarchyCountFieldIndex.PgrId } );
			_vesselComponent = null;
		}

		/// <summary> setups the sync logic for member _vesselComponent</summary> 
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselComponent(true, true);
			_vesselComponent = (VesselComponentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", StaticPPMComponentHierarchyCountRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications on referenced entities</summary>
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		#endregion
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMComponentHierarchyCountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Included Code

		#endregion

		#region Class Property Declarations
		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMComponentHierarchyCounts", "Vesparticular", _vesparticular, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMComponentHierarchyCounts", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMComponentHierarchyCounts", "VesselComponent", _vesselComponent, true);
				}
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PPMComponentHierarchyCountRelations Relations
		{
			get	{ return new PPMComponentHierarchyCountRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesparticularEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentHierarchyCountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentHierarchyCountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselComponentEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentHierarchyCountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets or sets the PchCount field. 
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."PchCount"<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0</remarks></summary>
		public virtual Nullable<int> PchCount
		{
			get { return (Nullable<int>)GetValue((int)PPMComponentHierarchyCountFieldIndex.PchCount, false);}
			set	{ SetValue((int)PPMComponentHierarchyCountFieldIndex.PchCount, value);}
		}

		/// <summary> Gets or sets the PchCreatedBy field. THIS PROPERTY IS AUTOMATICALLY SET. It is mapped on field PchCreatedBy size 255.
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."PchCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 255</remarks><br/>Table field behavior characteristics (is nullable, is readonly): 
		/// This property is automatically populated.<br/>This property is mandatory. It has to have a value, before the entity can be save.</remarks></summary>
		public virtual System.String PchCreatedBy
		{
			get { return (System.String)GetValue((int)PPMComponentHierarchyCountFieldIndex.PchCreatedBy, true); }
			set { SetValue((int)PPMComponentHierarchyCountFieldIndex.PchCreatedBy, value); }
		}

		/// <summary> Gets or sets the PchCreatedOn field. THIS PROPERTY IS AUTOMATICALLY SET. It is mapped on field PchCreatedOn size 3.
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."PchCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 3</remarks><br/>Table field behavior characteristics (is nullable, is readonly): 
		/// This property is automatically populated.<br/>This property is mandatory. It has to have a value, before the entity can be save.</remarks></summary>
		public virtual System.DateTime PchCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMComponentHierarchyCountFieldIndex.PchCreatedOn, true); }
			set { SetValue((int)PPMComponentHierarchyCountFieldIndex.PchCreatedOn, value); }
		}

		/// <summary> Gets or sets the PchId field. 
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."PchId"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): 
		/// This property is mandatory. It has to have a value, before the entity can be save.</remarks></summary>
		public virtual System.String PchId
		{
			get { return (System.String)GetValue((int)PPMComponentHierarchyCountFieldIndex.PchId, true); }
			set { SetValue((int)PPMComponentHierarchyCountFieldIndex.PchId, value); }
		}

		/// <summary> Gets or sets the PchUpdatedBy field. THIS PROPERTY IS AUTOMATICALLY SET. It is mapped on field PchUpdatedBy size 255.
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."PchUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 255</remarks><br/>Table field behavior characteristics (is nullable, is readonly): 
		/// This property is automatically populated.<br/>This property is mandatory. It has to have a value, before the entity can be save.</remarks></summary>
		public virtual System.String PchUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMComponentHierarchyCountFieldIndex.PchUpdatedBy, true); }
			set { SetValue((int)PPMComponentHierarchyCountFieldIndex.PchUpdatedBy, value); }
		}

		/// <summary> Gets or sets the PchUpdatedOn field. THIS PROPERTY IS AUTOMATICALLY SET. It is mapped on field PchUpdatedOn size 3.
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."PchUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 3</remarks><br/>Table field behavior characteristics (is nullable, is readonly): 
		/// This property is automatically populated.<br/>This property is mandatory. It has to have a value, before the entity can be save.</remarks></summary>
		public virtual System.DateTime PchUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMComponentHierarchyCountFieldIndex.PchUpdatedOn, true); }
			set { SetValue((int)PPMComponentHierarchyCountFieldIndex.PchUpdatedOn, value); }
		}

		/// <summary> Gets or sets the PgrId field. 
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."PgrId"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): 
		/// This property is mandatory. It has to have a value, before the entity can be save.</remarks></summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PPMComponentHierarchyCountFieldIndex.PgrId, true); }
			set { SetValue((int)PPMComponentHierarchyCountFieldIndex.PgrId, value); }
		}

		/// <summary> Gets or sets the PtrId field. 
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."PtrId"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): 
		/// This property is mandatory. It has to have a value, before the entity can be save.</remarks></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)PPMComponentHierarchyCountFieldIndex.PtrId, true); }
			set { SetValue((int)PPMComponentHierarchyCountFieldIndex.PtrId, value); }
		}

		/// <summary> Gets or sets the Rowguid field. 
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): 
		/// This property is mandatory. It has to have a value, before the entity can be save.</remarks></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMComponentHierarchyCountFieldIndex.Rowguid, true); }
			set { SetValue((int)PPMComponentHierarchyCountFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets or sets the VesId field. 
		/// <remarks>Mapped on  table field: "EvraTo.PPMComponentHierarchyCount"."VesId"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): 
		/// This property is mandatory. It has to have a value, before the entity can be save.</remarks></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMComponentHierarchyCountFieldIndex.VesId, true); }
			set { SetValue((int)PPMComponentHierarchyCountFieldIndex.VesId, value); }
		}

		/// <summary>Gets the inheritance hierarchy type this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether the concrete type of this entity is a subtype of the other entity. Used by IsDirty()</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentHierarchyCountEntity; }
		}
		#endregion

		#region Custom Entity code
		/// <summary>
		/// Custom code to execute on initialize
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		
		#endregion


		public event EventHandler ValidationChanged;

		public Boolean IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public Boolean ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var errorMessage = rule.Value();
				if (!String.IsNullOrEmpty(errorMessage))
				{
					this.SetEntityFieldError(rule.Key, errorMessage, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			var fields = ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)base.Fields);
			
			foreach (string field in fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if(user.GetCurrentUser().UserId != null)
							fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
						fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						fields[field].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
					fields[field].CurrentValue = DateTime.Now;
			}
		}
		
		/// <summary>
		///		When set, the CreatedBy, UpdatedBy, CreatedOn and UpdatedOn fields are not set automatically on save
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }


		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}",
					this);
			}


			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		///     Show an error inside the UI or DAL when data is invalid and won't be loaded in the table
		/// </summary>
		/// <param name="fieldname">target field</param>
		/// <param name="result">the error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		public static class MemberNames
		{
			public static readonly string Vesparticular = "Vesparticular";
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselComponent = "VesselComponent";
		}
	}
}

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogEquipment'.<br/><br/></summary>
	[Serializable]
	public class CatalogEquipmentEntity : CommonEntityBase
	{
		private CatalogHeaderEntity _catalogHeader;
		private VesparticularEntity _vesparticular;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#if PocoClient
		#else
		static CatalogEquipmentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endif
		
		/// <summary> CTor</summary>
		public CatalogEquipmentEntity():base("CatalogEquipmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogEquipmentEntity(IEntityFields2 fields):base("CatalogEquipmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogEquipmentEntity</param>
		public CatalogEquipmentEntity(IValidator validator):base("CatalogEquipmentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cetId">PK value for CatalogEquipment which data should be fetched into this CatalogEquipment object</param>
		public CatalogEquipmentEntity(System.String cetId):base("CatalogEquipmentEntity")
		{
			InitClassEmpty(null, null);
			this.CetId = cetId;
		}

		/// <summary> CTor</summary>
		/// <param name="cetId">PK value for CatalogEquipment which data should be fetched into this CatalogEquipment object</param>
		/// <param name="validator">The custom validator object for this CatalogEquipmentEntity</param>
		public CatalogEquipmentEntity(System.String cetId, IValidator validator):base("CatalogEquipmentEntity")
		{
			InitClassEmpty(validator, null);
			this.CetId = cetId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected CatalogEquipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogHeader = (CatalogHeaderEntity)info.GetValue("_catalogHeader", typeof(CatalogHeaderEntity));
				if(_catalogHeader!=null)
				{
					_catalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">FK Field's index which value changed and which will trigger the resync</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CatalogEquipmentFieldIndex)fieldIndex)
			{
				case CatalogEquipmentFieldIndex.CatId:
					DesetupSyncCatalogHeader(true, false);
					break;
				case CatalogEquipmentFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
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
				case "CatalogHeader":
					this.CatalogHeader = (CatalogHeaderEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'm:1' for which this entity is on the 'm' side.</summary>
		/// <returns>A set of m:1 related entities (which in turn have their own m:1 relations, which themselves have their own m:1 relations).</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type 'm:1' for which this entity is on the 'm' side. Static version.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogHeader":
					relations.Add(CatalogEquipmentEntity.Relations.CatalogHeaderEntityUsingCatId);
					break;
				case "Vesparticular":
					relations.Add(CatalogEquipmentEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will
		/// check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which represents the relation to check, or null, to check if the entity contains any single sided relation.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}
		 	return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntity(IEntityCore entity, string propertyName)
		{
			switch(propertyName)
			{
				case "CatalogHeader":
					SetupSyncCatalogHeader(entity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(entity);
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will Notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore entity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			switch(propertyName)
			{
				case "CatalogHeader":
					DesetupSyncCatalogHeader(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this Entity. (e.g. all 1:m targets)</summary>
		/// <returns>IList with all depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity depends on. (e.g. all m:1 targets)</summary>
		/// <returns>IList with all entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_catalogHeader!=null)
			{
				toReturn.Add(_catalogHeader);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>IList with all entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_catalogHeader", (!this.MarkedForDeletion?_catalogHeader:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Gets all relations of this entity, standard relations and custom filter relations, whether they are set or not. Useful for seeing what
		/// relations are available for use with prefetch and sorting and such.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CatalogEquipmentRelations().GetAllRelations();
		}

		
		/// <summary>Returns a new predicate bucket which filters on the related entity of type 'CatalogHeader'.</summary>
		/// <returns>The predicate bucket to fetch the related entity with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CatalogHeaderFields.CatId == this.CatId);
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which filters on the related entity of type 'Vesparticular'.</summary>
		/// <returns>The predicate bucket to fetch the related entity with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesparticularFields.PtrId == this.PtrId);
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>		
		/// <returns>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogEquipmentEntityFactory));
		}

		#region Custom Entity code

		/// <summary>Adds the member entity collections queues to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the from member entity collections queues to process.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if there are populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false  || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <returns>Prefetch path queue with all member entity collections. The bools indicate if the member entity collection is required or an optional sub path</returns>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary which contains the objects which relate to this entity and where there is an FK defined on this entity. This collection is meant to be consumed
		/// by a constructor of a derived entity which has to fetch the specified referenced entities. When the entity has been read, the constructor should set the property
		/// this entity knows the referenced entity in, so no double instantiation will occur. This collection doesn't contain directly referenced entities.</summary>
		/// <returns>Dictionary with entities which this entity is related to via an FK in this entity, which should be re-resolved directly, otherwise it will always be updated
		/// on a save.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogHeader", _catalogHeader);
			toReturn.Add("Vesparticular", _vesparticular);
			return toReturn;
		}
		#endregion
		

		#region Included Code

		#endregion
		private void InitClassMembers()
		{
				PerformDependencyInjection();
				
 			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _catalogHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogEquipmentRelations.CatalogHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogEquipments", resetFKFields, new int[] { (int)CatalogEquipmentFieldIndex.CatId } );
			_catalogHeader = null;
		}
		
		/// <summary> setups the sync logic for member _catalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogHeader(IEntityCore relatedEntity)
		{
			if(_catalogHeader!=relatedEntity)
			{		
				DesetupSyncCatalogHeader(true, true);
				_catalogHeader = (CatalogHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogEquipmentRelations.CatalogHeaderEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Event handler for signalling _catalogHeader that a property changed</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnCatalogHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogEquipmentRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "CatalogEquipments", resetFKFields, new int[] { (int)CatalogEquipmentFieldIndex.PtrId } );
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogEquipmentRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Event handler for signalling _vesparticular that a property changed</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class empty members</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			

			OnInitialized();
		}
		#region Custom Relation code		
		/// <summary>Returns a new instance of the relations class of this entity.</summary>
		public static CatalogEquipmentRelations Relations
		{
			get	{ return new CatalogEquipmentRelations(); }
		}

		/// <summary>Returns the custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Get the IPrefetchPathElement2 object which contains the relations this entity has with other entities. Used in fetch logic.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogHeader
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogEquipmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null, "CatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Get the IPrefetchPathElement2 object which contains the relations this entity has with other entities. Used in fetch logic.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogEquipmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#endregion

	
		#region Custom Properties
		/// <summary>Returns a collection with custom properties, type specific. </summary>
		/// <remarks>Mainly for databinding purposes but can contain any property the developer set. Key is the name, value is the value.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CatalogEquipmentEntity.CustomProperties;}
		}
		
		/// <summary>Returns datastructure which contain custom properties for fields. </summary>
		/// <remarks>Is a Dictionary(of string, Dictionary(of string, string)), where the first key is the fieldname, and the value is the custom properties collection 
		/// for that field (the second Dictionary). This second dictionary is a Dictionary(of string, string) where the key is the name of the custom property, and the value is the value
		/// of the custom property.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
 			get { return _fieldsCustomProperties;}
		}
		/// <summary>Returns datastructure which contain custom properties for fields. </summary>
		/// <remarks>Is a Dictionary(of string, Dictionary(of string, string)), where the first key is the fieldname, and the value is the custom properties collection 
		/// for that field (the second Dictionary). This second dictionary is a Dictionary(of string, string) where the key is the name of the custom property, and the value is the value
		/// of the custom property.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CatalogEquipmentEntity.FieldsCustomProperties;}
		}

		#endregion
		
		#region Custom Entity Properties
		/// <summary> Gets / sets the CatId field. </summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogEquipmentFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogEquipmentFieldIndex.CatId, value); }
		}
		/// <summary> Gets / sets the CetCreatedBy field. </summary>
		public virtual System.String CetCreatedBy
		{
			get { return (System.String)GetValue((int)CatalogEquipmentFieldIndex.CetCreatedBy, true); }
			set	{ SetValue((int)CatalogEquipmentFieldIndex.CetCreatedBy, value); }
		}
		/// <summary> Gets / sets the CetCreatedOn field. </summary>
		public virtual System.DateTime CetCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogEquipmentFieldIndex.CetCreatedOn, true); }
			set	{ SetValue((int)CatalogEquipmentFieldIndex.CetCreatedOn, value); }
		}
		/// <summary> Gets / sets the CetDeleted field. </summary>
		public virtual System.Boolean CetDeleted
		{
			get { return (System.Boolean)GetValue((int)CatalogEquipmentFieldIndex.CetDeleted, true); }
			set	{ SetValue((int)CatalogEquipmentFieldIndex.CetDeleted, value); }
		}
		/// <summary> Represents the field which maps with a PK field. </summary>
		public virtual System.String CetId
		{
			get { return (System.String)GetValue((int)CatalogEquipmentFieldIndex.CetId, true); }
			set	{ SetValue((int)CatalogEquipmentFieldIndex.CetId, value); }
		}
		/// <summary> Gets / sets the CetUpdatedBy field. </summary>
		public virtual System.String CetUpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogEquipmentFieldIndex.CetUpdatedBy, true); }
			set	{ SetValue((int)CatalogEquipmentFieldIndex.CetUpdatedBy, value); }
		}
		/// <summary> Gets / sets the CetUpdatedOn field. </summary>
		public virtual System.DateTime CetUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogEquipmentFieldIndex.CetUpdatedOn, true); }
			set	{ SetValue((int)CatalogEquipmentFieldIndex.CetUpdatedOn, value); }
		}
		/// <summary> Gets / sets the PtrId field. </summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)CatalogEquipmentFieldIndex.PtrId, true); }
			set	{ SetValue((int)CatalogEquipmentFieldIndex.PtrId, value); }
		}
		/// <summary> Gets / sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogEquipmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogEquipmentFieldIndex.Rowguid, value); }
		}

		#endregion

		#region Relationship Properties

		/// <summary> Gets / sets related entity of type 'CatalogHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CatalogHeaderEntity CatalogHeader
		{
			get	{ return _catalogHeader; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncCatalogHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogEquipments", "CatalogHeader", _catalogHeader, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get	{ return _vesparticular; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogEquipments", "Vesparticular", _vesparticular, true);
				}
			}
		}
	
		#endregion
	
		
		/// <summary> Gets the inheritance hierarchy type for this entity. </summary>
		/// <remarks> Used by inheritance related queries</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether this entity instance is a subtype of another entity, specified by enum value.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the hierarchy type based on the enum value.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogEquipmentEntity; } }
		#region Custom Code

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid;}
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var strResult = validationRule.Value();
				if (!String.IsNullOrEmpty(strResult))
				{
					SetEntityFieldError(validationRule.Key, strResult, false);
					OnPropertyChanged(validationRule.Key);	
				}				
			}
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null) foreach (var strResult in base.DataErrorInfoErrorsPerField) sb.Append(Environment.NewLine).Append(strResult.Value);
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}",this );
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if(idGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = idGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}

				
			}
		}
		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname,result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		

		
		#region Custom Entity Methods

		#endregion

		public static class MemberNames
		{
					public static readonly string CatalogHeader = "CatalogHeader";
					public static readonly string Vesparticular = "Vesparticular";
		}
	}
}

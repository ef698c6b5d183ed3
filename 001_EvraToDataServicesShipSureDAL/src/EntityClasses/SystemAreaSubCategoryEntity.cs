using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SystemAreaSubCategory'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SystemAreaSubCategoryEntity : CommonEntityBase
	{
		private EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
		private RiskAssessmentAreaEntity _riskAssessmentArea;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics

		/// <summary>
		/// All names of navigators available on the SystemAreaSubCategoryEntity as a list of strings. This can be used to access the list of navigators which are available on this entity, which can be used with for example the GetRelatedData() method.<br/><br/>
		/// 
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name RiskAssessmentArea.</summary>
			public static readonly string RiskAssessmentArea = "RiskAssessmentArea";

			/// <summary>Member name DefectWorkOrders.</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";
		}



		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Performance is needed here, also this code is thread-safe as it's called from the static CTor.")]
		static SystemAreaSubCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public SystemAreaSubCategoryEntity() : base("SystemAreaSubCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public SystemAreaSubCategoryEntity(IEntityFields2 fields) : base("SystemAreaSubCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SystemAreaSubCategoryEntity</param>
		public SystemAreaSubCategoryEntity(IValidator validator) : base("SystemAreaSubCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vsaId">PK value for SystemAreaSubCategory which data should be fetched into this SystemAreaSubCategory object</param>
		public SystemAreaSubCategoryEntity(System.String vsaId) : base("SystemAreaSubCategoryEntity")
		{
			// The key is set after initialization, so it goes through SetValue like any later
			// change.
			InitClassEmpty(null, null);
			this.VsaId = vsaId;
		}

		/// <summary> CTor</summary>
		/// <param name="vsaId">PK value for SystemAreaSubCategory which data should be fetched into this SystemAreaSubCategory object</param>
		/// <param name="validator">The custom validator object for this SystemAreaSubCategoryEntity</param>
		public SystemAreaSubCategoryEntity(System.String vsaId, IValidator validator) : base("SystemAreaSubCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.VsaId = vsaId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SystemAreaSubCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EntityCollection<DefectWorkOrderEntity>));
				_riskAssessmentArea = (RiskAssessmentAreaEntity)info.GetValue("_riskAssessmentArea", typeof(RiskAssessmentAreaEntity));
				if(_riskAssessmentArea!=null)
				{
					// The AfterSave subscription is re-attached here because event handlers are
					// not carried across serialization.
					_riskAssessmentArea.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SystemAreaSubCategoryFieldIndex)fieldIndex)
			{
				case SystemAreaSubCategoryFieldIndex.NtyId:
					DesetupSyncRiskAssessmentArea(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity, or to add to the collection in the related entity property, referenced by propertyname.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RiskAssessmentArea":
					this.RiskAssessmentArea = (RiskAssessmentAreaEntity)entity;
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a list of all the relations over which entity is related to other entities in the form of RelationCollection object which contains RelationCollection elements.</summary>
		/// <param name="fieldName">Name of the field which maps to the FK.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a list of all the relations over which entity is related to other entities. Used by the DAO classes to easily walk the graph.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "RiskAssessmentArea":
					relations.Add(SystemAreaSubCategoryEntity.Relations.RiskAssessmentAreaEntityUsingNtyId);
					break;
				case "DefectWorkOrders":
					relations.Add(SystemAreaSubCategoryEntity.Relations.DefectWorkOrderEntityUsingVsaId);
					break;
				default:
					break;
			}

			return relations;
		}

		/// <summary>Checks if for the entity isn't dependent on another entity via a one:1 relation, which has to be set on this entity to save this entity. If the relation isn't found, false is returned.
		/// If there are no OoO relations for this entity, false is returned as well</summary>
		/// <param name="propertyName">Name of the member property which represents the OoO relation</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RiskAssessmentArea":
					SetupSyncRiskAssessmentArea(relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which has the name specified. If it's a 1:n relation, the property is assumed to be a collection and the entity is removed from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RiskAssessmentArea":
					DesetupSyncRiskAssessmentArea(false, true);
					break;
				case "DefectWorkOrders":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which will be depending on this entity (thus entities to save before this entity).
		/// These are all entities referenced using a many-to-one relation and for the 1:1 relations the entities that need to be saved before this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are depended on this entity (thus entities which should be saved after this entity.
		/// These are all entities referenced using a one-to-many relation and for the 1:1 relations the entities that need to be saved
		/// after this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_riskAssessmentArea!=null)
			{
				toReturn.Add(_riskAssessmentArea);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the member variables which are entity collections</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.DefectWorkOrders);
			return toReturn;
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		[Browsable(false)]
		[XmlIgnoreAttribute]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties which are to be set on the fields of this entity type.</summary>
		/// <value>The fields custom properties.</value>
		[Browsable(false)]
		[XmlIgnoreAttribute]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Serialization code. Serializes the non-optimized way.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or an entity marked for deletion, writes null. After a
				// round trip _defectWorkOrders may be null, and DefectWorkOrders then creates a
				// fresh collection on first access.
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				// A deleted entity does not carry its related area, so deserializing it does not
				// rebuild that link.
				info.AddValue("_riskAssessmentArea", (!this.MarkedForDeletion?_riskAssessmentArea:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, returned as a list</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SystemAreaSubCategoryRelations().GetAllRelations();
		}


		/// <summary> Retrieves the related entity of type 'DefectWorkOrders'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to start a Related Entity fetch.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(DefectWorkOrderFields.VsaId == this.VsaId);
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'RiskAssessmentArea', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to start a Related Entity fetch.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentArea()
		{
			// The predicate uses the current NtyId. With no area set, it filters on null.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(RiskAssessmentAreaFields.NtyId == this.NtyId);
			return bucket;
		}




		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SystemAreaSubCategoryEntityFactory));
		}
		
		/// <summary> Adds all member entity collections to the collectionsQueue, so all collection objects in all member entity collections are saved
		/// in the right order. This doesn't include Lead-Fk fields!</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_defectWorkOrders);
		}


		/// <summary> Gets the member entity collections from queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool	hasPopulatedMemberCollections	= false;
			
			// A non-null collection counts as populated even when empty.
			hasPopulatedMemberCollections |= _defectWorkOrders != null;
			return hasPopulatedMemberCollections || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue and fills it based on the array of requireds.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one required flag for DefectWorkOrders. A false flag leaves the
			// collection null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);	
		}
				
		/// <summary> Creates a dictionary containing all related entities.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("RiskAssessmentArea", _riskAssessmentArea);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			return toReturn;
		}
			
		/// <summary>Performs the injection of the services required for this entity class.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Setup the Custom Property Hashtables </summary>
		[SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength", Justification="Not an issue, performance is an issue so comparing with string.Empty is not an option.")]
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtables
			Dictionary<string, string> fieldHashtable;
			// Field NtyId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyId", fieldHashtable);
			// Field Rowguid
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			// Field VsaActive
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaActive", fieldHashtable);
			// Field VsaCreatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaCreatedBy", fieldHashtable);
			// Field VsaCreatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaCreatedOn", fieldHashtable);
			// Field VsaId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaId", fieldHashtable);
			// Field VsaSubSystemArea
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaSubSystemArea", fieldHashtable);
			// Field VsaUpdatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaUpdatedBy", fieldHashtable);
			// Field VsaUpdatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaUpdatedOn", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
		
		/// <summary>Removes the sync logic for member _riskAssessmentArea</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentArea(bool signalRelatedEntity, bool resetFKFields)
		{
			// _riskAssessmentArea is cleared after the base call, which still needs the old
			// instance to unhook the change handler.
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSystemAreaSubCategoryRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, signalRelatedEntity, "SystemAreaSubCategories", resetFKFields, new int[] { (int)SystemAreaSubCategoryFieldIndex.NtyId } );
			_riskAssessmentArea = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentArea(IEntityCore relatedEntity)
		{
			if(_riskAssessmentArea!=relatedEntity)
			{
				DesetupSyncRiskAssessmentArea(true, true);
				_riskAssessmentArea = (RiskAssessmentAreaEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSystemAreaSubCategoryRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity property of type 'RiskAssessmentArea' changes. Is forwarding this call to the owner.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event argument, not used in this method.</param>
		private void OnRiskAssessmentAreaPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				

		/// <summary>CTor which bootstraps the object with default values.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary> The relationships that exist for this entity.</summary>
		public static SystemAreaSubCategoryRelations Relations
		{
			get	{ return new SystemAreaSubCategoryRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Property is static but this method acts like an instance property on purpose.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Retrieves the fields with custom properties. The returned dictionary contains per fieldname (key) a dictionary with custom properties (value)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }		
		}

		/// <summary> Create a SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object which contains in its tree all
		/// the elements necessary to walk the path specified, so a fetch using this PrefetchPathElement2 will fetch all entities of the path specified automatically.
		/// To specify which elements of the sub-paths have to be prefetched as well, use the Sub parameter to add a SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 to that sub-path.</summary>
		/// <value></value>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SystemAreaSubCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Create a SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object which contains in its tree all
		/// the elements necessary to walk the path specified, so a fetch using this PrefetchPathElement2 will fetch all entities of the path specified automatically.
		/// To specify which elements of the sub-paths have to be prefetched as well, use the Sub parameter to add a SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 to that sub-path.</summary>
		/// <value></value>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentArea
		{
			get { return new PrefetchPathElement2(new EntityCollection<RiskAssessmentAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SystemAreaSubCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The NtyId property of the Entity SystemAreaSubCategory<br/><br/></summary>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)SystemAreaSubCategoryFieldIndex.NtyId, true); }
			set	{ SetValue((int)SystemAreaSubCategoryFieldIndex.NtyId, value); }
		}

		/// <summary>The Rowguid property of the Entity SystemAreaSubCategory<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SystemAreaSubCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SystemAreaSubCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary>The VsaActive property of the Entity SystemAreaSubCategory<br/><br/></summary>
		public virtual System.Boolean VsaActive
		{
			get { return (System.Boolean)GetValue((int)SystemAreaSubCategoryFieldIndex.VsaActive, true); }
			set	{ SetValue((int)SystemAreaSubCategoryFieldIndex.VsaActive, value); }
		}

		/// <summary>The VsaCreatedBy property of the Entity SystemAreaSubCategory<br/><br/></summary>
		public virtual System.String VsaCreatedBy
		{
			get { return (System.String)GetValue((int)SystemAreaSubCategoryFieldIndex.VsaCreatedBy, true); }
			set	{ SetValue((int)SystemAreaSubCategoryFieldIndex.VsaCreatedBy, value); }
		}

		/// <summary>The VsaCreatedOn property of the Entity SystemAreaSubCategory<br/><br/></summary>
		public virtual System.DateTime VsaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SystemAreaSubCategoryFieldIndex.VsaCreatedOn, true); }
			set	{ SetValue((int)SystemAreaSubCategoryFieldIndex.VsaCreatedOn, value); }
		}

		/// <summary>The VsaId property of the Entity SystemAreaSubCategory<br/><br/></summary>
		public virtual System.String VsaId
		{
			get { return (System.String)GetValue((int)SystemAreaSubCategoryFieldIndex.VsaId, true); }
			set	{ SetValue((int)SystemAreaSubCategoryFieldIndex.VsaId, value); }
		}

		/// <summary>The VsaSubSystemArea property of the Entity SystemAreaSubCategory<br/><br/></summary>
		public virtual System.String VsaSubSystemArea
		{
			get { return (System.String)GetValue((int)SystemAreaSubCategoryFieldIndex.VsaSubSystemArea, true); }
			set	{ SetValue((int)SystemAreaSubCategoryFieldIndex.VsaSubSystemArea, value); }
		}

		/// <summary>The VsaUpdatedBy property of the Entity SystemAreaSubCategory<br/><br/></summary>
		public virtual System.String VsaUpdatedBy
		{
			get { return (System.String)GetValue((int)SystemAreaSubCategoryFieldIndex.VsaUpdatedBy, true); }
			set	{ SetValue((int)SystemAreaSubCategoryFieldIndex.VsaUpdatedBy, value); }
		}

		/// <summary>The VsaUpdatedOn property of the Entity SystemAreaSubCategory<br/><br/></summary>
		public virtual System.DateTime VsaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SystemAreaSubCategoryFieldIndex.VsaUpdatedOn, true); }
			set	{ SetValue((int)SystemAreaSubCategoryFieldIndex.VsaUpdatedOn, value); }
		}


		/// <summary>Gets / sets related entity of type 'DefectWorkOrderEntity' which has a 1:n relation with the current entity. However, as this related entity is a collection, only a EntityCollection
		/// is exposed to allow for easy access. Setting a EntityCollection is not supported. </summary>
		/// <remarks>See relations on DefectWorkOrderEntity for more information about this specific relation</remarks>
		[TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("SystemAreaSubCategory", true, false, ref _defectWorkOrders); }
		}




		/// <summary>Gets / sets related entity of type 'RiskAssessmentAreaEntity' which has a 1:n relation with the current entity. However the related entity is optional so can be empty.</summary>
		/// <remarks>See relations on RiskAssessmentAreaEntity for more information about this specific relation</remarks>
		[Browsable(false)]
		public virtual RiskAssessmentAreaEntity RiskAssessmentArea
		{
			get	{ return _riskAssessmentArea; }
			set	
			{
				// While deserializing, the link is wired directly. This skips the navigator logic
				// that would also update the other side and the FK, which are already in the
				// serialized state.
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentArea(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SystemAreaSubCategories", "RiskAssessmentArea", _riskAssessmentArea, true);
				}
			}
		}




		/// <summary>Gets a value indicating whether this Entity Type is subject to Inheritance, as in: it is a SuperType (in an inheritance hierarchy)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this Entity is a SubType of a Entity in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}



		/// <summary>Returns the id of this entity's type.</summary>
		[XmlIgnoreAttribute]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SystemAreaSubCategoryEntity; }
		}


		/// <summary>Called when the entity has been fully initialized. Used for custom code.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Entity code 

		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Will get a boolean to indicate whether all validation passes for this entity. Settting this will fire the ValidationChanged event.
		/// </summary>
		public bool IsValidEntity
		{
			get 
			{ 
				return _isValid; 
			}
			set
			{
				// When the value is unchanged, the call returns early so listeners are not
				// notified repeatedly on each validation pass.
				if (_isValid == value) return;

				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Will run validation associated with the SystemAreaSubCategoryEntity.cs instance. If any errors are found, this method will set the individual error lines and will return a boolean value indicating success / failure.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();

				if (string.IsNullOrEmpty(validationResult)) continue;

				// The error is attached to the field named by the rule key, so each key must be a
				// field or property name for binding to show it.
				SetEntityFieldError(rule.Key, validationResult, false);
				//must tell that the property changed so anything using this error will update itself
				OnPropertyChanged(rule.Key);
			}

			// Setting IsValidEntity raises ValidationChanged only when the value actually flips.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit fields by matching the end of each field name rather than naming fields. For
		/// this entity that means VsaCreatedBy, VsaCreatedOn, VsaUpdatedBy and VsaUpdatedOn. Any
		/// field added later whose name ends in one of these suffixes is stamped too. The created
		/// values are only written while IsNew. The updated values are written on every call.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null UserId leaves the current value untouched instead of clearing it.
					// GetCurrentUser is called again for the assignment, so both calls are
					// expected to return the same user.
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// This uses local time (DateTime.Now), not UTC. Each field reads the clock
					// separately, so CreatedOn and UpdatedOn can differ by a few ticks on the same
					// save.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Used to bypass the auto auditing in OnBeforeEntitySave
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before the entity is written. The order matters. Audit fields are filled first, so
		/// validation rules see the final CreatedBy/UpdatedBy/On values. Validation runs next and
		/// throws on failure, so no key is generated for an entity that will not be saved. The key
		/// is generated last.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			// When ByPassAutoAuditing is true, the caller supplies the audit values. Nothing here
			// overwrites them, including the created values on a new entity.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis re-runs every registered rule. Errors set earlier through
			// SetRelatedEntityFieldError also count, because validity is read from the whole
			// per-field error dictionary.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				// The dictionary can be null even when validation failed. In that case the message
				// carries the header text only.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				var message = "An attempt to save invalid data was identified. Please review the following errors - " +
						  Environment.NewLine + errors;

				// Throwing here stops the save. The audit values set above stay on the in-memory
				// fields.
				throw new ORMEntityValidationException(message, this);					
			}

			// A key is only generated for new entities that have a single string primary key still
			// holding null. An empty string counts as a value and is kept. Composite or non-string
			// keys are left to the caller or the database.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether it produces the key. If it
							// declines, the key stays null and the save goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
						
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code record an error against a field, for example one found on a related
		/// entity. The error persists, so the next ValidateThis reports the entity as invalid even
		/// if every rule passes.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}

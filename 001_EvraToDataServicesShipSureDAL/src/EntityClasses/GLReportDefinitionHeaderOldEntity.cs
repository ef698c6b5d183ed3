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
	/// <summary>Entity class which represents the entity 'GLReportDefinitionHeaderOld'.<br/><br/></summary>
	[Serializable()]
	public class GLReportDefinitionHeaderOldEntity : CommonEntityBase
	{
		private EntityCollection<GLReportDefinitionDetailOldEntity>	_gLReportDefinitionDetailOlds;
		private GLReportDefinitionMasterOldEntity _gLReportDefinitionMasterOld;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Validation
        //Below code is for implementing entity level validation

        //Code for IDataErrorInfo [Used for WPF Validation]
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #endregion Validation
		


		#region Statics
		static GLReportDefinitionHeaderOldEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		#region Constructors

		/// <summary>Initializes a new instance of the <see cref="GLReportDefinitionHeaderOldEntity"/> class.</summary>
		public GLReportDefinitionHeaderOldEntity():base("GLReportDefinitionHeaderOldEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="GLReportDefinitionHeaderOldEntity"/> class.</summary>
		public GLReportDefinitionHeaderOldEntity(IEntityFields2 fields):base("GLReportDefinitionHeaderOldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="GLReportDefinitionHeaderOldEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this GLReportDefinitionHeaderOldEntity</param>
		public GLReportDefinitionHeaderOldEntity(IValidator validator):base("GLReportDefinitionHeaderOldEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="GLReportDefinitionHeaderOldEntity"/> class.</summary>
		/// <param name="rdhId">PK value for GLReportDefinitionHeaderOld which data should be fetched into this GLReportDefinitionHeaderOld object</param>
		public GLReportDefinitionHeaderOldEntity(System.String rdhId):base("GLReportDefinitionHeaderOldEntity")
		{
			InitClassEmpty(null, null);
			RdhId = rdhId;
		}

		/// <summary>Initializes a new instance of the <see cref="GLReportDefinitionHeaderOldEntity"/> class. Uses the specified validator.</summary>
		/// <param name="rdhId">PK value for GLReportDefinitionHeaderOld which data should be fetched into this GLReportDefinitionHeaderOld object</param>
		/// <param name="validator">The custom validator object for this GLReportDefinitionHeaderOldEntity</param>
		public GLReportDefinitionHeaderOldEntity(System.String rdhId, IValidator validator):base("GLReportDefinitionHeaderOldEntity")
		{
			InitClassEmpty(validator, null);
			RdhId = rdhId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="GLReportDefinitionHeaderOldEntity"/> class for deserialization purposes.<br/><br/></summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GLReportDefinitionHeaderOldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// custom serialization
				_gLReportDefinitionDetailOlds = (EntityCollection<GLReportDefinitionDetailOldEntity>)info.GetValue("_gLReportDefinitionDetailOlds", typeof(EntityCollection<GLReportDefinitionDetailOldEntity>));
				_gLReportDefinitionMasterOld = (GLReportDefinitionMasterOldEntity)info.GetValue("_gLReportDefinitionMasterOld", typeof(GLReportDefinitionMasterOldEntity));
				if(_gLReportDefinitionMasterOld!=null)
				{
					_gLReportDefinitionMasterOld.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		#region Private Methods
		/// <summary>Performs the desync postprocessing after the foreign key field(s) were changed. This method is called after the foreign key field(s) are changed and after the referenced entity's field(s) have been changed which are referenced in this entity's FK field(s).</summary>
		/// <param name="fieldIndex">the field index which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((GLReportDefinitionHeaderOldFieldIndex)fieldIndex)
			{
				case GLReportDefinitionHeaderOldFieldIndex.RdmId:
					DesetupSyncGLReportDefinitionMasterOld(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity to this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GLReportDefinitionMasterOld":
					this.GLReportDefinitionMasterOld = (GLReportDefinitionMasterOldEntity)entity;
					break;
				case "GLReportDefinitionDetailOlds":
					this.GLReportDefinitionDetailOlds.Add((GLReportDefinitionDetailOldEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection associated with the field indicated</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with related Relation objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GLReportDefinitionHeaderOldEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection associated with the field indicated</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with related Relation objects.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "GLReportDefinitionMasterOld":
					toReturn.Add(Relations.GLReportDefinitionMasterOldEntityUsingRdmId);
					break;
				case "GLReportDefinitionDetailOlds":
					toReturn.Add(Relations.GLReportDefinitionDetailOldEntityUsingRdhId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is one way / single sided (so the opposite relation isn't present), false otherwise</returns> 
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GLReportDefinitionMasterOld":
					SetupSyncGLReportDefinitionMasterOld(relatedEntity);
					break;
				case "GLReportDefinitionDetailOlds":
					this.GLReportDefinitionDetailOlds.Add((GLReportDefinitionDetailOldEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which maps to the field name specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{ 
			switch(fieldName)
			{
				case "GLReportDefinitionMasterOld":
					DesetupSyncGLReportDefinitionMasterOld(false, true);
					break;
				case "GLReportDefinitionDetailOlds":
					this.PerformRelatedEntityRemoval(this.GLReportDefinitionDetailOlds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that depend on the entity passed in, through FK fields, excluding the relations passed in. Useful for graph traversing.</summary>
		/// <returns>IEntity2 instances which depend on the passed in entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();			
			return toReturn;
		}

		/// <summary>Gets a list of all entities from dependent relations (so FK on related entities), excluding the relations passed in. Useful for graph traversing.</summary>
		/// <returns>IEntity2 instances which are dependent onto this entity through the relations not specified in the exclude list.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_gLReportDefinitionMasterOld!=null)
			{
				toReturn.Add(_gLReportDefinitionMasterOld);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in related entity collections</summary>
		/// <returns>An IEnumerable with all the entity collections (as <see cref="IEntityCollection2"/> reference) of entities related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.GLReportDefinitionDetailOlds);
			return toReturn;
		}



		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_gLReportDefinitionDetailOlds", ((_gLReportDefinitionDetailOlds!=null) && (_gLReportDefinitionDetailOlds.Count>0) && !this.MarkedForDeletion)?_gLReportDefinitionDetailOlds:null);
				info.AddValue("_gLReportDefinitionMasterOld", (!this.MarkedForDeletion?_gLReportDefinitionMasterOld:null));
			}

			base.GetObjectData(info, context);
		}



		/// <summary>Gets an array of all relations this entity type has. This method is used by LLBLGen Pro runtime to get a hold of all relation objects supported by this entity class.</summary>
		/// <returns>Array of relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GLReportDefinitionHeaderOldRelations().GetAllRelations();
		}
		

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'GLReportDefinitionDetailOld' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoGLReportDefinitionDetailOlds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(GLReportDefinitionDetailOldFields.RdhId == this.RdhId);
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'GLReportDefinitionMasterOld' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoGLReportDefinitionMasterOld()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(GLReportDefinitionMasterOldFields.RdmId == this.RdmId);
			return bucket;
		}

		/// <summary>Creates a new Entity factory and returns it. DAO classes use this method to get a new factory to produce entity objects with. ORMEntityFactory implementors will simply produce a new instance of their 
		/// entity factory, while static entity factories will return a singleton instance.</summary>
		/// <returns>A new IEntityFactory2 implementing object which is capable of creating new entity objects of the type related to this factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GLReportDefinitionHeaderOldEntityFactory));
		}
		/// <summary>Adds the member entity collections to queue, recursively, if their were not processed yet (circular graphs!).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_gLReportDefinitionDetailOlds);
		}
		/// <summary>Gets the member entity collections from queue, recursively, if their were not processed yet (circular graphs!). Requires the same queue as used in AddToMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_gLReportDefinitionDetailOlds = (EntityCollection<GLReportDefinitionDetailOldEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_gLReportDefinitionDetailOlds != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GLReportDefinitionDetailOldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GLReportDefinitionDetailOldEntityFactory))) : null);
		}

		/// <summary>Gets the related entity data type dictionary.</summary>
		/// <returns>A Dictionary instance with the related property/dataType pairs</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("GLReportDefinitionMasterOld", _gLReportDefinitionMasterOld);
			toReturn.Add("GLReportDefinitionDetailOlds", _gLReportDefinitionDetailOlds);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which will construct the custom property hashtable
		/// Custom property hashtables are: 
		/// - Per instance: one for entity (this._customProperties) and one per field (this.Fields[..]._customProperties)
		/// - static: one for Entity and one per field, so static entity level hashtable and static one for each field. Static ones are used to populate
		///		the hashtables per instance. 
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhChartId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhReportTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhRepType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _gLReportDefinitionMasterOld</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGLReportDefinitionMasterOld(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _gLReportDefinitionMasterOld, new PropertyChangedEventHandler( OnGLReportDefinitionMasterOldPropertyChanged ), "GLReportDefinitionMasterOld", StaticGLReportDefinitionHeaderOldRelations.GLReportDefinitionMasterOldEntityUsingRdmIdStatic, true, signalRelatedEntity, "GLReportDefinitionHeaderOlds", resetFKFields, new int[] { (int)GLReportDefinitionHeaderOldFieldIndex.RdmId } );		
			_gLReportDefinitionMasterOld = null;
		}
		
		/// <summary>setups the sync logic for member _gLReportDefinitionMasterOld</summary>
		/// <param name="relatedEntity">Element to sync with</param>
		private void SetupSyncGLReportDefinitionMasterOld(IEntityCore relatedEntity)
		{
			if(_gLReportDefinitionMasterOld!=relatedEntity)
			{
				DesetupSyncGLReportDefinitionMasterOld(true, true);
				_gLReportDefinitionMasterOld = (GLReportDefinitionMasterOldEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _gLReportDefinitionMasterOld, new PropertyChangedEventHandler( OnGLReportDefinitionMasterOldPropertyChanged ), "GLReportDefinitionMasterOld", StaticGLReportDefinitionHeaderOldRelations.GLReportDefinitionMasterOldEntityUsingRdmIdStatic, true, new string[] {  } );
			}
		}		
		
		/// <summary>Handles property change notifications on (related) referenced entities who have this entity referenced with their fkfield(s).</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnGLReportDefinitionMasterOldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GLReportDefinitionHeaderOldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		

		#endregion

		#region Custom Property Hashtable Setup
		#endregion

		#region Included Code

		#endregion

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static GLReportDefinitionHeaderOldRelations Relations
		{
			get	{ return new GLReportDefinitionHeaderOldRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns the PrefetchPathElement2 to use for this type at the IEntityDao level</summary>
		public static IPrefetchPathElement2 PrefetchPathGLReportDefinitionDetailOlds
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<GLReportDefinitionDetailOldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GLReportDefinitionDetailOldEntityFactory))), (IEntityRelation)GetRelationsForField("GLReportDefinitionDetailOlds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionHeaderOldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionDetailOldEntity, 0, null, null, null, null, "GLReportDefinitionDetailOlds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns the PrefetchPathElement2 to use for this type at the IEntityDao level</summary>
		public static IPrefetchPathElement2 PrefetchPathGLReportDefinitionMasterOld
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GLReportDefinitionMasterOldEntityFactory))), (IEntityRelation)GetRelationsForField("GLReportDefinitionMasterOld")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionHeaderOldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionMasterOldEntity, 0, null, null, null, null, "GLReportDefinitionMasterOld", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Used by ORMEntityFactory based EntityDaoBase classes</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return GLReportDefinitionHeaderOldEntity.CustomProperties;}}

		/// <summary>Used by ORMEntityFactory based EntityDaoBase classes</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;	} }

		/// <summary>Used by ORMEntityFactory based EntityDaoBase classes</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return GLReportDefinitionHeaderOldEntity.FieldsCustomProperties;}}


		/// <summary>Gets or sets the ChhId field. </summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.ChhId, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.ChhId, value);}
		}

		/// <summary>Gets or sets the RdhChartId field. </summary>
		public virtual System.String RdhChartId
		{
			get { return (System.String)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhChartId, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhChartId, value);}
		}

		/// <summary>Gets or sets the RdhDesc field. </summary>
		public virtual System.String RdhDesc
		{
			get { return (System.String)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhDesc, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhDesc, value);}
		}

		/// <summary>Gets or sets the RdhId field. </summary>
		public virtual System.String RdhId
		{
			get { return (System.String)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhId, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhId, value);}
		}

		/// <summary>Gets or sets the RdhReportTitle field. </summary>
		public virtual System.String RdhReportTitle
		{
			get { return (System.String)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhReportTitle, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhReportTitle, value);}
		}

		/// <summary>Gets or sets the RdhRepType field. </summary>
		public virtual System.String RdhRepType
		{
			get { return (System.String)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhRepType, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhRepType, value);}
		}

		/// <summary>Gets or sets the RdhUpdatedBy field. </summary>
		public virtual System.String RdhUpdatedBy
		{
			get { return (System.String)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhUpdatedBy, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhUpdatedBy, value);}
		}

		/// <summary>Gets or sets the RdhUpdatedOn field. </summary>
		public virtual System.DateTime RdhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhUpdatedOn, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdhUpdatedOn, value);}
		}

		/// <summary>Gets or sets the RdmId field. </summary>
		public virtual System.String RdmId
		{
			get { return (System.String)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdmId, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.RdmId, value);}
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GLReportDefinitionHeaderOldFieldIndex.Rowguid, true);}
			set	{ SetValue((int)GLReportDefinitionHeaderOldFieldIndex.Rowguid, value);}
		}
		
		/// <summary>Gets / sets related entity of type 'GLReportDefinitionDetailOldEntity' which has a one-n relation with this entity. These entities are fetched using the property bag GetRelationInfoGLReportDefinitionDetailOlds </summary>
		[TypeContainedAttribute(typeof(GLReportDefinitionDetailOldEntity))]
		public virtual EntityCollection<GLReportDefinitionDetailOldEntity> GLReportDefinitionDetailOlds
		{
			get { return GetOrCreateEntityCollection<GLReportDefinitionDetailOldEntity, GLReportDefinitionDetailOldEntityFactory>("GLReportDefinitionHeaderOld", true, false, ref _gLReportDefinitionDetailOlds); }
		}

		/// <summary>Gets / sets related entity of type 'GLReportDefinitionMasterOldEntity' which has a m-1 relation with this entity. This entity is fetched using the property bag GetRelationInfoGLReportDefinitionMasterOld </summary>
		[Browsable(false)]
		public virtual GLReportDefinitionMasterOldEntity GLReportDefinitionMasterOld
		{
			get { return _gLReportDefinitionMasterOld; }
			set { if(this.IsDeserializing) { SetupSyncGLReportDefinitionMasterOld(value);} else {
									SetSingleRelatedEntityNavigator(value, "GLReportDefinitionHeaderOlds", "GLReportDefinitionMasterOld", _gLReportDefinitionMasterOld, true);
								}
							}
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Returns the type of this entity as an enum value of type<see cref="EvraTo.DataServices.ShipSure.DAL.EntityType"></see></summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionHeaderOldEntity; }
		}

		#region ValidateThis and SetAuditing


        protected override void OnInitialized()
        {
             base.OnInitialized();
        }
        /// <summary>
        ///WPF ValidationChanged Event that is fired any time there is a change in the Validation Status of the Entity
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Code for WPF Validation . You will need to call this property any time there is a change to the Validation Status of the entire entity / all its fields.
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
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        private bool _isValid;
        /// <summary>
        /// Validate Entity Level Business Validation Rules which may be defined
        /// </summary>
        /// <returns>true if passed, false otherwise</returns>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }


	    private void SetAuditFields()
	    {
	        var currentUserContextService =
	            Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
	        foreach (var fieldName in Fields.GetFieldNames())
	        {
	            if (IsNew)
	            {
	                if (fieldName.EndsWith("CreatedBy"))
	                {
	                    if (currentUserContextService.GetCurrentUser().UserId != null)
	                    {
	                        Fields[fieldName].CurrentValue = currentUserContextService.GetCurrentUser().UserId;
	                    }
	                }
	                if (fieldName.EndsWith("CreatedOn"))
	                {
	                    Fields[fieldName].CurrentValue = DateTime.Now;
	                }
	            }
	            if (fieldName.EndsWith("UpdatedBy"))
	            {
	                if (currentUserContextService.GetCurrentUser().UserId != null)
	                {
	                    Fields[fieldName].CurrentValue = currentUserContextService.GetCurrentUser().UserId;
	                }
	            }
	            if (fieldName.EndsWith("UpdatedOn"))
	            {
	                Fields[fieldName].CurrentValue = DateTime.Now;
	            }
	        }
	    }

	    public bool ByPassAutoAuditing { get; set; }
	    
       /// <summary>
        /// Determines if we should go ahead with saving changes to this entity in DB or not.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            
            if (!ValidateThis())
            {
                var errorMessages = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var listOfMessages in DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(listOfMessages.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                                                     + Environment.NewLine + errorMessages, this);
            }
             
                // Surrogate Identifier logic.
                // Start.
                if (this.IsNew)
                {
                    // Surrogate Identifier.
                    if (this.PrimaryKeyFields.Count == 1)
                    {
                        if (this.PrimaryKeyFields[0].DataType == typeof (string))
                        {
                            if (this.PrimaryKeyFields[0].CurrentValue == null)
                            {
                                var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                                if (keyGenerator.IsEvraToStandardIdentifier(this))
                                {
                                    var primaryKey = keyGenerator.GeneratePrimaryKey(this);
                                    this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                                }
                            }
                        }
                    }
                }
                // End.
            

        }

        /// <summary>
        /// Helper method around SetEntityFieldError to Raise PropertyChanged event . This can expose a field level business rule.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname,string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	    #endregion ValidateThis and SetAuditing

        #region MemberNames

        /// <summary>
        /// Property Member Names for this Entity . This can be used by the consumer of this OR Mapper to be able to define the Dictionary Validation Rules for the Required/StringLength Fields.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// Property Member Names for GLReportDefinitionMasterOld
            /// </summary>
            public static readonly string GLReportDefinitionMasterOld = "GLReportDefinitionMasterOld";
            /// <summary>
            /// Property Member Names for GLReportDefinitionDetailOlds
            /// </summary>
            public static readonly string GLReportDefinitionDetailOlds = "GLReportDefinitionDetailOlds";
        }
        #endregion Member Names
	}
}

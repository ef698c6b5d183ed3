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
	/// Entity class which represents the entity 'DocManCloudFileTag'.<br/><br/>
	/// </summary>
	[Serializable]
	public class DocManCloudFileTagEntity : CommonEntityBase
	{
		private DocManCloudFileEntity _docManCloudFile;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static DocManCloudFileTagEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DocManCloudFileTagEntity"/> class.
		/// </summary>
		public DocManCloudFileTagEntity():base("DocManCloudFileTagEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DocManCloudFileTagEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to use for this entity. Will be used bi-directional, so be sure the Fields object is bi-directional compatible with the Fields of this entity.</param>
		public DocManCloudFileTagEntity(IEntityFields2 fields):base("DocManCloudFileTagEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DocManCloudFileTagEntity"/> class using a custom validator during the validation phase of the persistence.
		/// </summary>
		/// <param name="validator">The validator to use for this entity.</param>
		public DocManCloudFileTagEntity(IValidator validator):base("DocManCloudFileTagEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="DocManCloudFileTagEntity"/> class.
		/// </summary>
		/// <param name="dmtId">PK value for DocManCloudFileTag which data should be fetched into this DocManCloudFileTag object</param>
		public DocManCloudFileTagEntity(System.String dmtId):base("DocManCloudFileTagEntity")
		{
			InitClassEmpty(null, null);
			this.DmtId = dmtId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DocManCloudFileTagEntity"/> class.
		/// </summary>
		/// <param name="dmtId">PK value for DocManCloudFileTag which data should be fetched into this DocManCloudFileTag object</param>
		/// <param name="validator">The custom validator object for this DocManCloudFileTagEntity</param>
		public DocManCloudFileTagEntity(System.String dmtId, IValidator validator):base("DocManCloudFileTagEntity")
		{
			InitClassEmpty(validator, null);
			this.DmtId = dmtId;
		}

		/// <summary>Initializes a new instance of the <see cref="DocManCloudFileTagEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required for correct serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocManCloudFileTagEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._docManCloudFile = (DocManCloudFileEntity)info.GetValue("_docManCloudFile", typeof(DocManCloudFileEntity));
				if(this._docManCloudFile!=null)
				{
					this._docManCloudFile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Changes the content of a field. This method differs from SetNewFieldValue() in that it is the polymorphic variant.</summary>
		/// <param name="fieldIndex">Index of the field to set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DocManCloudFileTagFieldIndex)fieldIndex)
			{
				case DocManCloudFileTagFieldIndex.DmfId:
					DesetupSyncDocManCloudFile(true, false);
					break;
				case DocManCloudFileTagFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DocManCloudFile":
					this.DocManCloudFile = (DocManCloudFileEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a particular field. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DocManCloudFileTagEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Related relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "DocManCloudFile":
					toReturn.Add(DocManCloudFileTagEntity.Relations.DocManCloudFileEntityUsingDmfId);
					break;
				case "Vessel":
					toReturn.Add(DocManCloudFileTagEntity.Relations.VesselEntityUsingVesId);
					break;
			}

			return toReturn;
		}

		/// <summary>Determines whether the related entity for the property specified has to be maintained by this entity. Will always return false if there is no related entity for the property specified, or if the related entity isn't a single sided relationship or a 1:1 relationship with this entity defining the FK fields.</summary>
		/// <param name="propertyName">The property to check.</param>
		/// <returns>
		/// <br/><b>true</b> if Entity maintains relation itself (so directly manipulates FK field values.) otherwise <b>false</b>.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DocManCloudFile":
					SetupSyncDocManCloudFile(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified. If the property is a single entity property, it will set it to null. If the property is a collection it will remove the related entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne"> Eventual counterpart collection should be informed about the change</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DocManCloudFile":
					DesetupSyncDocManCloudFile(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		/// <returns>
		/// 	<br/><b>true</b> if this entity is a subtype, otherwise<b>false</b>
		/// </returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets an integer value</summary>
		/// <returns>
		/// 	<br/>Value of DocManCloudFileTagEntity.LLBLGenProEntityTypeValue which must be a value of type 'EntityType'.
		/// </returns>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileTagEntity; }
		}

		#endregion


		/// <summary>Gets a list of all entities, they depend on (so entities referenced by FK(s) in this entity)</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, they are depended on (so entities referencing this entity)</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._docManCloudFile != null)
			{
				toReturn.Add(this._docManCloudFile);
			}
			if(this._vessel != null)
			{
				toReturn.Add(this._vessel);
			}
			return toReturn;
		}


		/// <summary>Gets the collections which should be deleted when this entity gets deleted.</summary>
		/// <remarks>Used by cascade deletion logic.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <summary>Gets the info required for (XML) Serialization. It will setup the main fields for serialization and will also serialize all loaded related entities and collections.  Requires that all relations are of a certain type, which happens when there is a relation to a fetched typed view.</summary>
		/// <description>It will enumerate over all related entities currently in memory and put them in the datacontainer which is in the info object. During this process, all EntityRelation objects are downcasted to IEntityRelation objects, because the insertion of a complex type in the serialization stream is not possible without this. (As compensation, after the deserialization process is done, the deserializer of this collection will re-upcast the IEntityRelation objects to EntityRelation objects again. This requires that all entityrelations contained in the related entities collections have to be of the same type.</description>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_docManCloudFile", (!this.MarkedForDeletion?_docManCloudFile:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets all relations of this entity, including the relations of sub types. Useful for entity fetch loop detection</summary>
		/// <returns>All relations of this entity, including those of sub types.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocManCloudFileTagRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DocManCloudFile' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileFields.DmfId, null, ComparisonOperator.Equal, this.DmfId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileTagEntityFactory));
		}

		/// <summary>Gets all related data objects, hierarchically. This means that all related data objects are added to the passed in queue and if they are an entity as well, their relations are added as well, hierarchically.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Bit array which contains per collection in collectionsQueue if its required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// collections
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Adds the sub part data objects, hieararchically. If an referenced or subpart data object is an entity, all of its related data objects are added as well. (it first processes the queue). Added to queue version: add the referenced or subpart data object to the queue and then call this method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// collections
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether any member entity collection of this entity is populated.</summary>
		/// <returns>True if one or more member entity collections are populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create an ordered list of all associated data containers (entity or collection) which are directly related to this entity.</summary>
		/// <param name="collectionsQueue">Queue of collections to process</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// Collections
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets a dictionary which contains the related data objects, keyed by multiple string values, being the name of the associated field name of this entity
		/// </summary>
		/// <returns>dictionary which contains entities plus the referencing field name in this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			toReturn.Add("DocManCloudFile", this._docManCloudFile);
			toReturn.Add("Vessel", this._vessel);

			return toReturn;
		}



		/// <summary> Removes the sync logic for member _docManCloudFile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocManCloudFile(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _docManCloudFile, new PropertyChangedEventHandler( OnDocManCloudFilePropertyChanged ), "DocManCloudFile", StaticDocManCloudFileTagRelations.DocManCloudFileEntityUsingDmfIdStatic, true, signalRelatedEntity, "DocManCloudFileTags", resetFKFields, new int[] { (int)DocManCloudFileTagFieldIndex.DmfId } );		
			_docManCloudFile = null;
		}
		
		/// <summary> setups the sync logic for member _docManCloudFile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocManCloudFile(IEntityCore relatedEntity)
		{
			if(_docManCloudFile!=relatedEntity)
			{						
				DesetupSyncDocManCloudFile(true, true);
				_docManCloudFile = (DocManCloudFileEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _docManCloudFile, new PropertyChangedEventHandler( OnDocManCloudFilePropertyChanged ), "DocManCloudFile", StaticDocManCloudFileTagRelations.DocManCloudFileEntityUsingDmfIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via cascading, in order to update field references.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args which contain the property name</param>
		private void OnDocManCloudFilePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticDocManCloudFileTagRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocManCloudFileTags", resetFKFields, new int[] { (int)DocManCloudFileTagFieldIndex.VesId } );		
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticDocManCloudFileTagRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via cascading, in order to update field references.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args which contain the property name</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocManCloudFileTagEntity</param>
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

		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmtIsdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmtTag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		#endregion

		#region Custom Properties

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DocManCloudFileTagRelations Relations
		{
			get { return new DocManCloudFileTagRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFile
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFile")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileTagEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, 0, null, null, null, null, "DocManCloudFile", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileTagEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary>Returns a hashtable with custom properties for this entity, with the custom property names as the key. They key name is not case sensitive.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DocManCloudFileTagEntity.CustomProperties;}
		}

		/// <summary>Returns a hashtable of hashtables with custom fields properties for this entity, with the name of the field as key for the first hashtable, and as the key for the contained hashtable the custom property names as the key. They key name is not case sensitive.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DocManCloudFileTagEntity.FieldsCustomProperties;}
		}


		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns the custom properties for the fields of this entity.</summary>
		/// <remarks>The returned Dictionary is a Dictionary[string, IDictionary] which is the name of the field (in .NET naming) and a hashtable in which all the custom properties are present.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		#endregion
		
		#region Field Properties (10)

		/// <summary> The DmfId property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.String DmfId
		{
			get { return (System.String)GetValue((int)DocManCloudFileTagFieldIndex.DmfId, true); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.DmfId, value); }
		}

		/// <summary> The DmtCreatedBy property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.String DmtCreatedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileTagFieldIndex.DmtCreatedBy, true); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.DmtCreatedBy, value); }
		}

		/// <summary> The DmtCreatedOn property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DmtCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileTagFieldIndex.DmtCreatedOn, false); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.DmtCreatedOn, value); }
		}

		/// <summary> The DmtId property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.String DmtId
		{
			get { return (System.String)GetValue((int)DocManCloudFileTagFieldIndex.DmtId, true); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.DmtId, value); }
		}

		/// <summary> The DmtIsdeleted property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.Boolean DmtIsdeleted
		{
			get { return (System.Boolean)GetValue((int)DocManCloudFileTagFieldIndex.DmtIsdeleted, true); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.DmtIsdeleted, value); }
		}

		/// <summary> The DmtTag property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.String DmtTag
		{
			get { return (System.String)GetValue((int)DocManCloudFileTagFieldIndex.DmtTag, true); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.DmtTag, value); }
		}

		/// <summary> The DmtUpdatedBy property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.String DmtUpdatedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileTagFieldIndex.DmtUpdatedBy, true); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.DmtUpdatedBy, value); }
		}

		/// <summary> The DmtUpdatedOn property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DmtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileTagFieldIndex.DmtUpdatedOn, false); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.DmtUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocManCloudFileTagFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity DocManCloudFileTag<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DocManCloudFileTagFieldIndex.VesId, true); }
			set	{ SetValue((int)DocManCloudFileTagFieldIndex.VesId, value); }
		}

		#endregion

		#region Custom Entity code

		#region Properties (2)

		/// <summary>
		/// Parent DocManCloudFile
		/// </summary>
		[Browsable(false)]
		public virtual DocManCloudFileEntity DocManCloudFile
		{
			get	{ return _docManCloudFile; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncDocManCloudFile(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileTags", "DocManCloudFile", _docManCloudFile, true);
				}
			}
		}

		/// <summary>
		/// Parent Vessel
		/// </summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileTags", "Vessel", _vessel, true);
				}
			}
		}

		#endregion

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the DocManCloudFileTagEntity and updates the IsValid and DataErrorInfoErrorsPerField properties
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>		
		private void SetAuditFields()
		{
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var fieldNames = this.Fields.GetFieldNames();

			foreach(var name in fieldNames)
			{
				if(this.IsNew && name.EndsWith("CreatedBy") && contextService.GetCurrentUser().UserId != null)
				{
					Fields[name].CurrentValue = contextService.GetCurrentUser().UserId;					
				}

				if(this.IsNew && name.EndsWith("CreatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;					
				}

				if(name.EndsWith("UpdatedBy") && contextService.GetCurrentUser().UserId != null)
				{
					Fields[name].CurrentValue = contextService.GetCurrentUser().UserId;
				}

				if(name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;					
				}
			}
		}
		
		/// <summary>
		/// Gets or sets whether the audit fields are left unchanged when the entity is saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Generates a Primary Key if value is not set and Identity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			
			base.OnBeforeEntitySave();

			#region Set Audit fields

			if (ByPassAutoAuditing == false)
			SetAuditFields();

			#endregion Set Audit fields

			if(!this.ValidateThis())
			{
				var errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			if (IsNew)
			{
				// Create new PK Key
				
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Generate a EvraTo standard identifier
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if(keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = keyGenerator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Allow external errors to be set like business rule errors
		/// </summary>
		/// <param name="fieldname">The field name.</param>
		/// <param name="result">The error result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string DocManCloudFile = "DocManCloudFile";
			public static readonly string Vessel = "Vessel";
		}



		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}



		#endregion
	}
}

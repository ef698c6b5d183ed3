using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using System.Text;
using System.Linq;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewTrainingMatrixHeader'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewTrainingMatrixHeaderEntity : CommonEntityBase
	{

        #region Class Member Declarations

        private EntityCollection<CrewTrainingMatrixHeaderTemplateEntity> _crewTrainingMatricesHeaderTemplate;
		private EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity> _crewTrainingMatricesExcludeRankMapping;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static CrewTrainingMatrixHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #region Statics CRewTrainingMatrixHeaderRelations
        /// <summary>
        /// Gets an instance of the relations object which represents the relation setup with this entity.
        /// </summary>
        public static CrewTrainingMatrixHeaderRelations Relations
		{
			get { return new CrewTrainingMatrixHeaderRelations(); }
		}

        #endregion
        #region Statics CustomProperties

        /// <summary>
        /// Returns the custom properties defined for this entity type.
        /// </summary>
        public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

        #endregion
        #region Prefetch Path Statics

        /// <summary>
        /// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixHeaderTemplate' for this entity.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesHeaderTemplate
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesHeaderTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderTemplateEntity, 0, null, null, null, null, "CrewTrainingMatricesHeaderTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixExcludeRankMapping' for this entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesExcludeRankMapping
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixExcludeRankMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesExcludeRankMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixExcludeRankMappingEntity, 0, null, null, null, null, "CrewTrainingMatricesExcludeRankMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessel' for this entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

        #endregion

        #region Custom Property Hashtable Setup

        /// <summary>Returns the custom properties defined for this entity type. The returned collection is in read-only mode.</summary>
        [System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewTrainingMatrixHeaderEntity.CustomProperties; }
		}

		/// <summary>Returns the custom properities defined for the fields of this entity type. The returned collection is in readonly mode.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properities defined for the fields of this entity. The returned collection is in readonly mode. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewTrainingMatrixHeaderEntity.FieldsCustomProperties; }
		}

        #endregion

        #region General Entity Properties

        /// <summary>Gets / sets the value of the Active. (mapped onto db field: CrewTrainingMatrixHeader.Active). <br></br>Target Type: bool<br></br>Current Type: System.Boolean</summary>
        public virtual bool Active
		{
            get { return (bool)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.Active, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.Active, value); }
		}

        /// <summary>Gets / sets the value of the CreatedBy. (mapped onto db field: CrewTrainingMatrixHeader.CreatedBy). <br></br>Target Type: string<br></br>Current Type: System.String</summary>
        public virtual string CreatedBy
		{
            get { return (string)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.CreatedBy, value); }
		}

        /// <summary>Gets / sets the value of the CreatedDate. (mapped onto db field: CrewTrainingMatrixHeader.CreatedDate). <br></br>Target Type: DateTime<br></br>Current Type: System.DateTime</summary>
        public virtual System.DateTime CreatedDate
		{
            get { return (System.DateTime)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.CreatedDate, value); }
		}

        /// <summary>Gets / sets the value of the Description. (mapped onto db field: CrewTrainingMatrixHeader.Description). <br></br>Target Type: string<br></br>Current Type: System.String</summary>
        public virtual string Description
		{
            get { return (string)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.Description, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.Description, value); }
		}

        /// <summary>Gets / sets the value of the Id. (mapped onto db field: CrewTrainingMatrixHeader.Id). <br></br>Target Type: string<br></br>Current Type: System.String</summary>
        public virtual string Id
		{
            get { return (string)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.Id, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.Id, value); }
		}

        /// <summary>Gets / sets the value of the Name. (mapped onto db field: CrewTrainingMatrixHeader.Name). <br></br>Target Type: string<br></br>Current Type: System.String</summary>
        public virtual string Name
		{
            get { return (string)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.Name, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.Name, value); }
		}

        /// <summary>Gets / sets the value of the Notes. (mapped onto db field: CrewTrainingMatrixHeader.Notes). <br></br>Target Type: string<br></br>Current Type: System.String</summary>
        public virtual string Notes
		{
            get { return (string)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.Notes, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.Notes, value); }
		}

        /// <summary>Gets / sets the value of the Over500GT. (mapped onto db field: CrewTrainingMatrixHeader.Over500GT). <br></br>Target Type: bool<br></br>Current Type: System.Boolean</summary>
        public virtual bool Over500Gt
		{
            get { return (bool)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.Over500Gt, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.Over500Gt, value); }
		}

        /// <summary>Gets / sets the value of the Rowguid. (mapped onto db field: CrewTrainingMatrixHeader.ROWGUID). <br></br>Target Type: Guid<br></br>Current Type: System.Guid</summary>
        public virtual System.Guid Rowguid
		{
            get { return (System.Guid)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.Rowguid, value); }
		}

        /// <summary>Gets / sets the value of the TmhLmsNotification1. (mapped onto db field: CrewTrainingMatrixHeader.TMHLmsNotification1). <br></br>Target Type: int<br></br>Current Type: System.Nullable`1[System.Int32]</summary>
        public virtual System.Nullable<int> TmhLmsNotification1
		{
            get { return (System.Nullable<int>)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.TmhLmsNotification1, false); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.TmhLmsNotification1, value); }
		}

        /// <summary>Gets / sets the value of the TmhLmsNotification2. (mapped onto db field: CrewTrainingMatrixHeader.TMHLmsNotification2). <br></br>Target Type: int<br></br>Current Type: System.Nullable`1[System.Int32]</summary>
        public virtual System.Nullable<int> TmhLmsNotification2
		{
            get { return (System.Nullable<int>)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.TmhLmsNotification2, false); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.TmhLmsNotification2, value); }
		}

        /// <summary>Gets / sets the value of the UpdatedBy. (mapped onto db field: CrewTrainingMatrixHeader.UpdatedBy). <br></br>Target Type: string<br></br>Current Type: System.String</summary>
        public virtual string UpdatedBy
		{
            get { return (string)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.UpdatedBy, value); }
		}

        /// <summary>Gets / sets the value of the UpdatedDate. (mapped onto db field: CrewTrainingMatrixHeader.UpdatedDate). <br></br>Target Type: DateTime<br></br>Current Type: System.Nullable`1[System.DateTime]</summary>
        public virtual System.Nullable<System.DateTime> UpdatedDate
		{
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.UpdatedDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.UpdatedDate, value); }
		}

        /// <summary>Gets / sets the value of the VesselId. (mapped onto db field: CrewTrainingMatrixHeader.VesselID). <br></br>Target Type: string<br></br>Current Type: System.String</summary>
        /// <exception cref="System.InvalidOperationException">When this property is set to a value and the Entity that this Entity is related to through relation Vessel_.CrewTrainingMatricesHeader (m:1) is set to read-only (<i>IsReadOnly</i> is true) and this Entity is not new.</exception>
        /// <remarks>The shortcut relations which exist for this entity are created/solved/populated using this field.</remarks>
        public virtual string VesselId
		{
            get { return (string)GetValue((int)CrewTrainingMatrixHeaderFieldIndex.VesselId, true); }
			set	{ SetValue((int)CrewTrainingMatrixHeaderFieldIndex.VesselId, value); }
		}

        #endregion

        #region Custom Entity Properties
        /// <summary> Represents the navigator which is mapped onto the association 'CrewTrainingMatrixHeader.CrewTrainingMatricesHeaderTemplate - CrewTrainingMatrixHeaderTemplate.TrainingMatrixHeaderId (1:m)'</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixHeaderTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateEntity> CrewTrainingMatricesHeaderTemplate
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixHeaderTemplateEntity, CrewTrainingMatrixHeaderTemplateEntityFactory>("CrewTrainingMatrixHeader", true, false, ref _crewTrainingMatricesHeaderTemplate); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewTrainingMatrixHeader.CrewTrainingMatricesExcludeRankMapping - CrewTrainingMatrixExcludeRankMapping.TmhId (1:m)'</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixExcludeRankMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity> CrewTrainingMatricesExcludeRankMapping
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixExcludeRankMappingEntity, CrewTrainingMatrixExcludeRankMappingEntityFactory>("CrewTrainingMatrixHeader", true, false, ref _crewTrainingMatricesExcludeRankMapping); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewTrainingMatrixHeader.Vessel - Vessel.CrewTrainingMatricesHeader (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesHeader", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets a value indicating in which kind of inheritance hierarchy this entity is.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the Entity as it's represented by LLBLGen Pro. This property should always return the same value for the same Entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderEntity; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// CTor
		/// </summary>
		public CrewTrainingMatrixHeaderEntity() : base("CrewTrainingMatrixHeaderEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection.</remarks>
		public CrewTrainingMatrixHeaderEntity(IEntityFields2 fields) : base("CrewTrainingMatrixHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixHeaderEntity</param>
		public CrewTrainingMatrixHeaderEntity(IValidator validator) : base("CrewTrainingMatrixHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewTrainingMatrixHeader which data should be fetched into this CrewTrainingMatrixHeader object</param>
		public CrewTrainingMatrixHeaderEntity(System.String id) : base("CrewTrainingMatrixHeaderEntity")
		{
			InitClassEmpty(null, null);
			Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewTrainingMatrixHeader which data should be fetched into this CrewTrainingMatrixHeader object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixHeaderEntity</param>
		public CrewTrainingMatrixHeaderEntity(System.String id, IValidator validator) : base("CrewTrainingMatrixHeaderEntity")
		{
			InitClassEmpty(validator, null);
			Id = id;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTrainingMatrixHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        _validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingMatricesHeaderTemplate = (EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>)info.GetValue("_crewTrainingMatricesHeaderTemplate", typeof(EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>));
				_crewTrainingMatricesExcludeRankMapping = (EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity>)info.GetValue("_crewTrainingMatricesExcludeRankMapping", typeof(EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion



		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is unset, key fields of the related entity (if any) are updated with the new values and the related entity is set again.</summary>
		/// <param name="fieldIndex">Index of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewTrainingMatrixHeaderFieldIndex)fieldIndex)
			{
				case CrewTrainingMatrixHeaderFieldIndex.VesselId:
					DesetupSyncVessel(true, false);
					break;

                default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewTrainingMatricesHeaderTemplate":
					this.CrewTrainingMatricesHeaderTemplate.Add((CrewTrainingMatrixHeaderTemplateEntity)entity);
					break;
				case "CrewTrainingMatricesExcludeRankMapping":
					this.CrewTrainingMatricesExcludeRankMapping.Add((CrewTrainingMatrixExcludeRankMappingEntity)entity);
					break;
                default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Returns an array of RelationCollections which represent the one-way relations the field specified has. When the fieldname is unknown, this method returns an empty array.</summary>
		/// <param name="fieldName">Name of the field of which the one-way relations are to be returned.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewTrainingMatrixHeaderEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns an array of RelationCollections which represent the one-way relations the field specified has. When the fieldname is unknown, this method returns an empty array.</summary>
		/// <param name="fieldName">Name of the field of which the one-way relations are to be returned.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(CrewTrainingMatrixHeaderEntity.Relations.VesselEntityUsingVesselId);
					break;
				case "CrewTrainingMatricesHeaderTemplate":
					toReturn.Add(CrewTrainingMatrixHeaderEntity.Relations.CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixHeaderId);
					break;
				case "CrewTrainingMatricesExcludeRankMapping":
					toReturn.Add(CrewTrainingMatrixHeaderEntity.Relations.CrewTrainingMatrixExcludeRankMappingEntityUsingTmhId);
					break;
			}
			return toReturn;
		}

		/// <summary>Asserts when a relation is altered for this entity. </summary>		
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int num = 0;
			switch(propertyName)
			{
				default:
					return (num > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewTrainingMatricesHeaderTemplate":
					this.CrewTrainingMatricesHeaderTemplate.Add((CrewTrainingMatrixHeaderTemplateEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesExcludeRankMapping":
					this.CrewTrainingMatricesExcludeRankMapping.Add((CrewTrainingMatrixExcludeRankMappingEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewTrainingMatricesHeaderTemplate":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesHeaderTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesExcludeRankMapping":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesExcludeRankMapping, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity has a relation to, which do not stop the deletion of this entity. </summary>
		/// <returns>List with all entities this entity has a relation with which cascade on delete</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation to, which get deleted when this entity gets deleted. </summary>
		/// <returns>List with all entities this entity has a relation with which cascade on delete</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections this entity has a relation to. </summary>
		/// <returns>List with all EntityCollections this entity has a relation to</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewTrainingMatricesHeaderTemplate);
			toReturn.Add(CrewTrainingMatricesExcludeRankMapping);
			return toReturn;
		}


		#region Serialization/Deserialization code
#if (!WindowsPhoneApp && !UseSilverlightV2 && !MOBILE && !NETCORE)

		/// <summary>Add the member entity collections with their respective field info objects to the collection specified</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewTrainingMatricesHeaderTemplate);
			collectionsQueue.Enqueue(_crewTrainingMatricesExcludeRankMapping);
		}

		/// <summary>Gets the member entity collections from the queue specified, in the same order as they were added</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewTrainingMatricesHeaderTemplate = (EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>)collectionsQueue.Dequeue();
			_crewTrainingMatricesExcludeRankMapping = (EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has a populated member entity collection with more then zero elements.</summary>
		/// <returns>True if the entity has a non-empty, populated member entity collection, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _crewTrainingMatricesHeaderTemplate != null;
			toReturn |= _crewTrainingMatricesExcludeRankMapping != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Adds the member collections which are to be prefetched with this EntityCollection.Reset()</summary>
		/// <param name="collectionsQueue">Queue with collections to populate</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixExcludeRankMappingEntityFactory))) : null);
		}
#endif
		#endregion

		/// <summary>Gets all related data objects, by name. </summary>
		/// <returns>A Dictionary with the result, keyed on the field index given.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewTrainingMatricesHeaderTemplate", _crewTrainingMatricesHeaderTemplate);
			toReturn.Add("CrewTrainingMatricesExcludeRankMapping", _crewTrainingMatricesExcludeRankMapping);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Notes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Over500Gt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TmhLmsNotification1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TmhLmsNotification2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("UpdatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VesselId", fieldHashtable);
        }
				
		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderRelations.VesselEntityUsingVesselIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesHeader", resetFKFields, new int[] { (int)CrewTrainingMatrixHeaderFieldIndex.VesselId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}		
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixHeaderRelations.VesselEntityUsingVesselIdStatic, true, new string[] { } );
		}
		
		/// <summary> Handles property changed events of _vessel and signals relevant relations.</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Collects the data of this entity, which is not in this entity's field collection, for serialization purposes.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewTrainingMatricesHeaderTemplate", ((_crewTrainingMatricesHeaderTemplate!=null) && (_crewTrainingMatricesHeaderTemplate.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesHeaderTemplate:null);
				info.AddValue("_crewTrainingMatricesExcludeRankMapping", ((_crewTrainingMatricesExcludeRankMapping!=null) && (_crewTrainingMatricesExcludeRankMapping.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesExcludeRankMapping:null);
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns all relations of this entity.</summary>
		/// <returns>list of the relations of this entity. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixHeaderRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities of type 'CrewTrainingMatricesHeaderTemplateEntity' which are related to this entity via a relation of type '1:n'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesHeaderTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixHeaderTemplateFields.TrainingMatrixHeaderId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewTrainingMatricesExcludeRankMappingEntity' which are related to this entity via a relation of type '1:n'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesExcludeRankMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixExcludeRankMappingFields.TmhId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'VesselEntity' which are related to this entity via a relation of type 'm:1'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesselId));
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderEntityFactory));
		}

        #region IValidEntity implementation

        /// <summary>
        /// Event Handler for Validation Changed to tell Entity is valid
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Tells if entity is valid or not
        /// </summary>
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }



        private bool _isValid;

        #endregion

        /// <summary>
        /// Validates all the rules present int he entity and returns a boolean indicating whether
        /// the validations are satisfyied or not
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach (var validation in _validationRules)
            {
                var results = validation.Value();
                if (!string.IsNullOrEmpty(results))
                {
                    SetEntityFieldError(validation.Key, results, false);
                    OnPropertyChanged(validation.Key);
                }
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        #region Auditing

        #region IAuditableEntity implementation

        /// <summary>
        /// Sets the CreatedBy, CreatedDate, UpdatedBy, UpdatedDate automatically
        /// </summary>
        private void SetAuditFields()
        {
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            
            foreach (string field in Fields.GetFieldNames())
            {
                //CreatedBy
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if(contextUserService.GetCurrentUser().UserId!=null)
                        {
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    //CreatedOn
                    if (field.EndsWith("CreatedOn") || field.EndsWith("CreatedDate"))
                        Fields[field].CurrentValue = DateTime.Now;
                }

                //UpdatedBy
                if (field.EndsWith("UpdatedBy"))
                {
                    if(contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                //UpdatedOn
                if (field.EndsWith("UpdatedOn") || field.EndsWith("UpdatedDate"))
                    Fields[field].CurrentValue = DateTime.Now;
            }

        }

        /// <summary>
        /// When true, the audit fields are not set automatically on save
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        #region Hooks

        /// <summary>
        /// This is like a middleware that gets hit just before the entity is saved.
        /// We are exploiting a pattern built in within LLBL
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            //Make sure we are not bypassing auto auditing
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                foreach (var error in DataErrorInfoErrorsPerField)
                {
                    sb.Append(Environment.NewLine);
                    sb.Append(error.Value);
                }
                throw new ORMEntityValidationException(
                    $"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}",
                    this);
            }

            //We are going to check for primary made generation here automatically

            if (IsNew)
            {
                // a entity can only have static PK field(s)
                if (PrimaryKeyFields.Count == 1)
                {
                    // single PK field, now check type of the PK field. We only generate string PKs
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if(PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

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

        #endregion
        #endregion

        #region Helpers

        /// <summary>
        /// This is a convinience method to set fild errors from the outside
        /// </summary>
        /// <param name="fieldname">The field name for which we should set the error</param>
        /// <param name="result">The error</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// static class to hold the string literals for prefetch paths. The names provided in this
        /// class should match the names of the virtual properties in the entity
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// Vessel
            /// </summary>
            public static readonly string Vessel = "Vessel";
            /// <summary>
            /// CrewTrainingMatricesHeaderTemplate
            /// </summary>
            public static readonly string CrewTrainingMatricesHeaderTemplate = "CrewTrainingMatricesHeaderTemplate";
            /// <summary>
            /// CrewTrainingMatricesExcludeRankMapping
            /// </summary>
            public static readonly string CrewTrainingMatricesExcludeRankMapping = "CrewTrainingMatricesExcludeRankMapping";
        }

        #endregion





    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using System.Linq.Expressions;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SwellLength'.<br/><br/></summary>
	[Serializable]
	public class SwellLengthEntity : CommonEntityBase
	{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static SwellLengthEntity()
		{
			SetupCustomPropertyHashtables();
		}

	
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private EntityCollection<CharterEntity> _charters;
		private EntityCollection<PosporteventEntity> _posportevents;
		private EntityCollection<PosseapassageEntity> _posseapassages;
		private EntityCollection<VesPerformanceEntity> _vesPerformances;
		private bool _isValid;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
		/// <summary> CTor</summary>
		public SwellLengthEntity():base("SwellLengthEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SwellLengthEntity(IEntityFields2 fields):base("SwellLengthEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SwellLengthEntity</param>
		public SwellLengthEntity(IValidator validator):base("SwellLengthEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="swlId"></param>
		public SwellLengthEntity(System.String swlId):base("SwellLengthEntity")
		{
			InitClassEmpty(null, null);
			this.SwlId = swlId;
		}

		/// <summary> CTor</summary>
		/// <param name="swlId"></param>
		/// <param name="validator">The custom validator object for this SwellLengthEntity</param>
		public SwellLengthEntity(System.String swlId, IValidator validator):base("SwellLengthEntity")
		{
			InitClassEmpty(validator, null);
			this.SwlId = swlId;
		}

		/// <summary>Protected Constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SwellLengthEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_charters = (EntityCollection<CharterEntity>)info.GetValue("_charters", typeof(EntityCollection<CharterEntity>));
				_posportevents = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents", typeof(EntityCollection<PosporteventEntity>));
				_posseapassages = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages", typeof(EntityCollection<PosseapassageEntity>));
				_vesPerformances = (EntityCollection<VesPerformanceEntity>)info.GetValue("_vesPerformances", typeof(EntityCollection<VesPerformanceEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Charters":
					this.Charters.Add((CharterEntity)entity);
					break;
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)entity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)entity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
				
			
		
		/// <summary>Gets the relations this entity has for a field of the type RelatedEntity. This method is used by related data functionality as well as by DataBinding methods.</summary>
		/// <param name="fieldName">Name of the field to get the related relations for.</param>
		/// <returns>IEntityRelations which represent the relations the field has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a field of the type RelatedEntity. This method is used by related data functionality as well as by DataBinding methods.</summary>
		/// <param name="fieldName">Name of the field to get the related relations for.</param>
		/// <returns>IEntityRelations which represent the relations the field has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
					
				case "Charters":
					toReturn.Add(Relations.CharterEntityUsingSwlId);
					break;
				case "Posportevents":
					toReturn.Add(Relations.PosporteventEntityUsingSwlIdSwellLen);
					break;
				case "Posseapassages":
					toReturn.Add(Relations.PosseapassageEntityUsingSpaSwellLen);
					break;
				case "VesPerformances":
					toReturn.Add(Relations.VesPerformanceEntityUsingSwlId);
					break;

				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks whether the property specified is part of a one-way relation.</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>true if the property is part of a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					return numberOfFoundOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the passed in related entity to the property referenced by the string passed in. If fieldName matches a field
		/// which holds an entity, that entity will be assigned.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the member holding the related entity(s). This can be a field name or
		/// a property name which represents a field name. The field should not be readonly.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Charters":
					this.Charters.Add((CharterEntity)relatedEntity);
					break;
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)relatedEntity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity referenced by the string passed in. If fieldName matches a field
		/// which holds an entity, that entity will be unset.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the member holding the related entity(s).
		/// This can be a field name or a property name which represents a field name.
		/// The field should not be readonly.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Charters":
					base.PerformRelatedEntityRemoval(this.Charters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents":
					base.PerformRelatedEntityRemoval(this.Posportevents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages":
					base.PerformRelatedEntityRemoval(this.Posseapassages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformances":
					base.PerformRelatedEntityRemoval(this.VesPerformances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced using RelatedEntity fields by this entity.</summary>
		/// <returns>List with references to RelatedEntities of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		
		/// <summary>Gets a list of all entities referenced using RelatedEntity or RelatedEntityCollection fields by this entity.</summary>
		/// <returns>List with references to RelatedEntities and RelatedEntityCollections of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member EntityCollections, both filled and empty.</summary>
		/// <returns>List with all member EntityCollections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Charters);
			toReturn.Add(this.Posportevents);
			toReturn.Add(this.Posseapassages);
			toReturn.Add(this.VesPerformances);

			return toReturn;
		}

		/// <summary>Populates the serialization info with the data of this entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// custom serialization: filterout empty collections
				info.AddValue("_charters", ((_charters!=null) && (_charters.Count>0) && !this.MarkedForDeletion)?_charters:null);
				info.AddValue("_posportevents", ((_posportevents!=null) && (_posportevents.Count>0) && !this.MarkedForDeletion)?_posportevents:null);
				info.AddValue("_posseapassages", ((_posseapassages!=null) && (_posseapassages.Count>0) && !this.MarkedForDeletion)?_posseapassages:null);
				info.AddValue("_vesPerformances", ((_vesPerformances!=null) && (_vesPerformances.Count>0) && !this.MarkedForDeletion)?_vesPerformances:null);
			}

			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SwellLengthRelations().GetAllRelations();
		}


		/// <summary>Gets the relation information for related entities of type 'CharterCollection' which are related to this entity.</summary>
		/// <returns>the relation information as an IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCharters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CharterFields.SwlId == this.SwlId);
			return bucket;
		}

		/// <summary>Gets the relation information for related entities of type 'PosporteventCollection' which are related to this entity.</summary>
		/// <returns>the relation information as an IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PosporteventFields.SwlIdSwellLen == this.SwlId);
			return bucket;
		}

		/// <summary>Gets the relation information for related entities of type 'PosseapassageCollection' which are related to this entity.</summary>
		/// <returns>the relation information as an IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PosseapassageFields.SpaSwellLen == this.SwlId);
			return bucket;
		}

		/// <summary>Gets the relation information for related entities of type 'VesPerformanceCollection' which are related to this entity.</summary>
		/// <returns>the relation information as an IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformances()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesPerformanceFields.SwlId == this.SwlId);
			return bucket;
		}
		
		/// <summary>Creates a new entity factory for this entity. It doesn't reuse a cached instance, and is used by the GetEntityFactory() method (which returns a re-usable factory
		/// instance which is cached).</summary>
		/// <returns>A new entity factory which is used by Linq2LLBLGen to obtain the default factory for a given entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SwellLengthEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._charters);
			collectionsQueue.Enqueue(this._posportevents);
			collectionsQueue.Enqueue(this._posseapassages);
			collectionsQueue.Enqueue(this._vesPerformances);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._charters = (EntityCollection<CharterEntity>)collectionsQueue.Dequeue();
			this._posportevents = (EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
			this._posseapassages = (EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
			this._vesPerformances = (EntityCollection<VesPerformanceEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._charters != null);
			toReturn |= (this._posportevents != null);
			toReturn |= (this._posseapassages != null);
			toReturn |= (this._vesPerformances != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CharterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Charters", _charters);
			toReturn.Add("Posportevents", _posportevents);
			toReturn.Add("Posseapassages", _posseapassages);
			toReturn.Add("VesPerformances", _vesPerformances);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom properties HashTables with the custom properties of this entity and its fields.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwlMaxLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwlMinLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwlName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwlUpdatedOn", fieldHashtable);
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SwellLengthRelations Relations
		{
			get	{ return new SwellLengthRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the EntityCollection 'Charters' for this entity. Using this path element will prefetch the entity collection, when executing a fetch query.</summary>
		public static IPrefetchPathElement2 PrefetchPathCharters
		{
			get { return new PrefetchPathElement2(new EntityCollection<CharterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory))), (IEntityRelation)GetRelationsForField("Charters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellLengthEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, 0, null, null, null, null, "Charters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the EntityCollection 'Posportevents' for this entity. Using this path element will prefetch the entity collection, when executing a fetch query.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportevents
		{
			get { return new PrefetchPathElement2(new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("Posportevents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellLengthEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the EntityCollection 'Posseapassages' for this entity. Using this path element will prefetch the entity collection, when executing a fetch query.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages
		{
			get { return new PrefetchPathElement2(new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassages")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellLengthEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the EntityCollection 'VesPerformances' for this entity. Using this path element will prefetch the entity collection, when executing a fetch query.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesPerformances
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformances")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellLengthEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformances", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}



		/// <summary>Custom properties which are collected per field during code-generation of all fields in all entities.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SwellLengthEntity.CustomProperties;}
		}

		/// <summary>Custom per-field properties which are collected during code-generation of all fields in all entities.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}
		
		/// <summary>Custom per-field properties which are collected during code-generation of all fields in all entities.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SwellLengthEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The per row based Row guid value. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SwellLengthFieldIndex.Rowguid, true); }
			set { SetValue((int)SwellLengthFieldIndex.Rowguid, value); }
		}
		
		/// <summary>The PK field SwlId. </summary>
		public virtual System.String SwlId
		{
			get { return (System.String)GetValue((int)SwellLengthFieldIndex.SwlId, true); }
			set { SetValue((int)SwellLengthFieldIndex.SwlId, value); }
		}
		
		/// <summary>The SwlMaxLength property of the Entity SwellLength<br/><br/></summary>
		public virtual Nullable<System.Int32> SwlMaxLength
		{
			get { return (Nullable<System.Int32>)GetValue((int)SwellLengthFieldIndex.SwlMaxLength, false); }
			set { SetValue((int)SwellLengthFieldIndex.SwlMaxLength, value); }
		}
		
		/// <summary>The SwlMinLength property of the Entity SwellLength<br/><br/></summary>
		public virtual Nullable<System.Int32> SwlMinLength
		{
			get { return (Nullable<System.Int32>)GetValue((int)SwellLengthFieldIndex.SwlMinLength, false); }
			set { SetValue((int)SwellLengthFieldIndex.SwlMinLength, value); }
		}
		
		/// <summary>The SwlName property of the Entity SwellLength<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String SwlName
		{
			get { return (System.String)GetValue((int)SwellLengthFieldIndex.SwlName, true); }
			set { SetValue((int)SwellLengthFieldIndex.SwlName, value); }
		}
		
		/// <summary>The SwlUpdatedBy property of the Entity SwellLength<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String SwlUpdatedBy
		{
			get { return (System.String)GetValue((int)SwellLengthFieldIndex.SwlUpdatedBy, true); }
			set { SetValue((int)SwellLengthFieldIndex.SwlUpdatedBy, value); }
		}
		
		/// <summary>The SwlUpdatedOn property of the Entity SwellLength<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.DateTime SwlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SwellLengthFieldIndex.SwlUpdatedOn, true); }
			set { SetValue((int)SwellLengthFieldIndex.SwlUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CharterEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(CharterEntity))]
		public virtual EntityCollection<CharterEntity> Charters
		{
			get { return GetOrCreateEntityCollection<CharterEntity, CharterEntityFactory>("SwellLength", true, false, ref _charters); }
		}
	
		/// <summary>Gets the EntityCollection with the related entities of type 'PosporteventEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(PosporteventEntity))]
		public virtual EntityCollection<PosporteventEntity> Posportevents
		{
			get { return GetOrCreateEntityCollection<PosporteventEntity, PosporteventEntityFactory>("SwellLength", true, false, ref _posportevents); }
		}
	
		/// <summary>Gets the EntityCollection with the related entities of type 'PosseapassageEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(PosseapassageEntity))]
		public virtual EntityCollection<PosseapassageEntity> Posseapassages
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, PosseapassageEntityFactory>("SwellLength", true, false, ref _posseapassages); }
		}
	
		/// <summary>Gets the EntityCollection with the related entities of type 'VesPerformanceEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(VesPerformanceEntity))]
		public virtual EntityCollection<VesPerformanceEntity> VesPerformances
		{
			get { return GetOrCreateEntityCollection<VesPerformanceEntity, VesPerformanceEntityFactory>("SwellLength", true, false, ref _vesPerformances); }
		}



		
		/// <summary>Returns the InheritanceHierarchyType value of field InheritanceHierarchyType. If the field's value is null, IsNull() returns true. If this entity is not in any hierarchy, IsNull will return true.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get
			{
				return InheritanceHierarchyType.None; 
			}
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity, which equals the value in the enum usually defined in the generated code. The actual type is an integer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellLengthEntity); } 
		}
		#endregion
		
		
		#region Custom Entity code

        /// <summary>
        /// Is called when the entity's fields have been initialized. Can be used to initialize non-standard fields.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>Initializes the members of this entity and its datamembers.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
	


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SwellLengthEntity</param>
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

        #endregion
           
        #region Included code
        #region Methods

        // __LLBLGENPRO_USER_CODE_REGION_START MethodsTop

        /// <summary>
        /// Dispatched when [Validation Changed].
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether this entity is a valid entity.
        /// </summary>
        /// <value>True if this instance is a valid entity; otherwise false.</value>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }

            set
            {
                if (_isValid != value)
                {
                    this._isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the this.
        /// </summary>
        /// <returns>True for success; otherwise false.</returns>
        public bool ValidateThis()
        {
            // check the fields
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null ||
                                  this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;
        }

        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var audit in this.Fields.GetFieldNames())
            {
                // set Created stamp
                if (this.IsNew)
                {
                    if (audit.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[audit].CurrentValue = (object)contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (audit.EndsWith("CreatedOn"))
                    {
                        this.Fields[audit].CurrentValue = DateTime.Now;
                    }
                }

                if (audit.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[audit].CurrentValue = (object)contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (audit.EndsWith("UpdatedOn"))
                {
                    this.Fields[audit].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// By default, if this property is set to false, entity auditing will set user and date created and updated. Setting this to true will
        /// indicate that auditing will be bypassed for this update
        /// </summary>
        public bool ByPassAutoAuditing
        {
            get;
            set;
        }

        /// <summary>
        /// Called before [entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            if (!ValidateThis())
            {
                var stringBuilder = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
            }

            // Generate Identifiers
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Allows the Service Layer to fire the event in the entity which allows us
        /// to set an error message without having to amend the field directly.
        /// </summary>
        /// <param name="fieldname">The Fieldname</param>
        /// <param name="result">The error message to be set against the field</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion

        /// <summary>Member names</summary>
        public static class MemberNames
        {
        	/// <summary>Member name Charters</summary>
	        public static readonly string Charters = "Charters";
        	/// <summary>Member name Posportevents</summary>
	        public static readonly string Posportevents = "Posportevents";
        	/// <summary>Member name Posseapassages</summary>
	        public static readonly string Posseapassages = "Posseapassages";
        	/// <summary>Member name VesPerformances</summary>
	        public static readonly string VesPerformances = "VesPerformances";
	
        }
		#endregion
    }
}

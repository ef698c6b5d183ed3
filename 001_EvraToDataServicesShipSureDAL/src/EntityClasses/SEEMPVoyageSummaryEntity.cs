using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SEEMPVoyageSummary'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SEEMPVoyageSummaryEntity : CommonEntityBase
	{
		private SEEMPHeaderEntity _sEEMPHeader;
		private PoslistEntity _poslist;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of relations to other entities, as they were defined in the LLBLGen Pro designer</summary>
		public static class MemberNames
		{
			/// <summary>Member name SEEMPHeader</summary>
			public static readonly string SEEMPHeader = "SEEMPHeader";
			/// <summary>Member name Poslist</summary>
			public static readonly string Poslist = "Poslist";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static SEEMPVoyageSummaryEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public SEEMPVoyageSummaryEntity() : base("SEEMPVoyageSummaryEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The entity instance will directly use the passed fields object (no clone is made), and will therefore set itself as the parent of the passed fields object.</remarks>
		public SEEMPVoyageSummaryEntity(IEntityFields2 fields) : base("SEEMPVoyageSummaryEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SEEMPVoyageSummaryEntity</param>
		public SEEMPVoyageSummaryEntity(IValidator validator) : base("SEEMPVoyageSummaryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="svsId">PK value for SEEMPVoyageSummary which data should be fetched into this SEEMPVoyageSummary object</param>
		public SEEMPVoyageSummaryEntity(System.String svsId) : base("SEEMPVoyageSummaryEntity")
		{
			InitClassEmpty(null, null);
			this.SvsId = svsId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="svsId">PK value for SEEMPVoyageSummary which data should be fetched into this SEEMPVoyageSummary object</param>
		/// <param name="validator">The custom validator object for this SEEMPVoyageSummaryEntity</param>
		public SEEMPVoyageSummaryEntity(System.String svsId, IValidator validator) : base("SEEMPVoyageSummaryEntity")
		{
			InitClassEmpty(validator, null);
			this.SvsId = svsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected SEEMPVoyageSummaryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sEEMPHeader = (SEEMPHeaderEntity)info.GetValue("_sEEMPHeader", typeof(SEEMPHeaderEntity));
				if(_sEEMPHeader!=null)
				{
					_sEEMPHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_poslist = (PoslistEntity)info.GetValue("_poslist", typeof(PoslistEntity));
				if(_poslist!=null)
				{
					_poslist.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. If the fieldIndex is not a FK field (
		/// it can be, the method will check it) it will break the relation the fieldIndex field is mapped on, which triggers
		/// a clear of the related entity.</summary>
		/// <param name="fieldIndex">Index of the field which was set on this entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SEEMPVoyageSummaryFieldIndex)fieldIndex)
			{
				case SEEMPVoyageSummaryFieldIndex.PosId:
					DesetupSyncPoslist(true, false);
					break;
				case SEEMPVoyageSummaryFieldIndex.SphId:
					DesetupSyncSEEMPHeader(true, false);
					break;
				case SEEMPVoyageSummaryFieldIndex.VesId:
					DesetupSyncPoslist(true, false);
					break;
				default:
				{
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
				}	
			}
		}

		/// <summary> Sets a related entity property directly as a complete property, not going through the index. Used for prefetch paths.</summary>		
		/// <remarks>used by EntityFactories</remarks>
		/// <param name="propertyName">Name of the property which the related entity relates to in the current entity.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SEEMPHeader":
					this.SEEMPHeader = (SEEMPHeaderEntity)entity;
					break;
				case "Poslist":
					this.Poslist = (PoslistEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the related entity contained in the property with the propertyname specified. Is a recursive routine</summary>
		/// <param name="fieldName">Name of the related entity to retrieve</param>
		/// <returns>The related entity of this entity, or null if this entity doesn't have a related entity of that type.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
				
		/// <summary>Returns RelationCollection of the relations related to the fieldname specified or relations for Multiple concat fields when there's any defined</summary>
		/// <param name="fieldName">Fieldname.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "SEEMPHeader":
					relations.Add(SEEMPVoyageSummaryEntity.Relations.SEEMPHeaderEntityUsingSphId);
					break;
				case "Poslist":
					relations.Add(SEEMPVoyageSummaryEntity.Relations.PoslistEntityUsingPosIdVesId);
					break;
				default:
					break;
			}
			return relations;
		}
				
		/// <summary>Returns true if the fields which represent the related entity's PK fields all are NULL, which represents a not set related entity for a single sided
		/// relation, for example when an Orders entity is fetched and its field OrderID is NULL, the employee entity related to the Order with the one-sided 
		/// relation Employee <- Orders, will be set to NULL, as there's no related PK.</summary>
		/// <param name="propertyName">Name of the property in this entity which represents the related entity, prefixed with 'this.', i.e. this.Employee</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNullPKs = 0;
			switch(propertyName)
			{
				case null:
				{
					return (numberOfNullPKs > 0) || base.CheckOneWayRelations(null);
				}
				default:
				{
					return base.CheckOneWayRelations(propertyName);
				}
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">The related entity to set the related data to, can be null</param>
		/// <param name="fieldName">Name of the field in the entity which is related to the entity relatedEntity </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "SEEMPHeader":
					SetupSyncSEEMPHeader(relatedEntity);
					break;
				case "Poslist":
					SetupSyncPoslist(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property for which the name is specified</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Field name in this entity which points to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "SEEMPHeader":
					DesetupSyncSEEMPHeader(false, true);
					break;
				case "Poslist":
					DesetupSyncPoslist(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this SEEMPVoyageSummaryEntity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this SEEMPVoyageSummaryEntity depends on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_sEEMPHeader!=null)
			{
				toReturn.Add(_sEEMPHeader);
			}
			if(_poslist!=null)
			{
				toReturn.Add(_poslist);
			}
	
			return toReturn;
		}


		/// <summary>Gets all of the EntityCollections that are a member of this entity. This method is used by the serialization and cloning routine (GetMemberEntityCollectionsToProcess())</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_sEEMPHeader", (!this.MarkedForDeletion?_sEEMPHeader:null));
				info.AddValue("_poslist", (!this.MarkedForDeletion?_poslist:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list of IEntityRelation objects for this entity de-serialization and cloning</summary>
		/// <remarks>DO NOT USE IN USER CODE!</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.SEEMPVoyageSummaryRelations().GetAllRelations();
		}
				
		/// <summary>Retrieves the related entity of type 'SEEMPHeaderEntity' which is related to this entity via the relation: SEEMPVoyageSummary.SphId - SEEMPHeader.SphId (m:1)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, null, ComparisonOperator.Equal, this.SphId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PoslistEntity' which is related to this entity via the relation: SEEMPVoyageSummary.PosId,VesId - Poslist.PosId,VesId (m:1)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPoslist()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the EntityFactory which produces entity instances of this entity type. Abstract in base class.</summary>
		/// <remarks>called by GetEntity</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPVoyageSummaryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used for deserialization of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue. Used for deserialization of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections. This method is used by the cloning routine</summary>
		/// <returns>true if this entity has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue. This method is used by the serialization routine</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects in an array. This method is used by the serialization routine. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SEEMPHeader", _sEEMPHeader);
			toReturn.Add("Poslist", _poslist);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsAncHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsBoilCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsCargo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsCertificateEedi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerAeutilise", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerCo2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerCo2Pm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerEeoi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerEl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerMesfoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerShftUtilise", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerSlip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerSludge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerTrim", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDerTurbUtilise", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDesAeutilise", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDesCo2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDesEeoi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDesEl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDesMesfoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDesShftUtilise", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDesSlip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDesTrim", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsDesTurbUtilise", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsEmissionAsPerDist", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsShaftHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsSludge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsTransportation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsTurbHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsVoyHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsWndDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvsWndFrce", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _sEEMPHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _sEEMPHeader, new PropertyChangedEventHandler( OnSEEMPHeaderPropertyChanged ), "SEEMPHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVoyageSummaryRelations.SEEMPHeaderEntityUsingSphIdStatic, true, signalRelatedEntity, "SEEMPVoyageSummaries", resetFKFields, new int[] { (int)SEEMPVoyageSummaryFieldIndex.SphId } );		
			_sEEMPHeader = null;
		}
		
		/// <summary> setups the sync logic for member _sEEMPHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncSEEMPHeader(IEntityCore relatedEntity)
		{
			if(_sEEMPHeader!=relatedEntity)
			{		
				DesetupSyncSEEMPHeader(true, true);
				_sEEMPHeader = (SEEMPHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _sEEMPHeader, new PropertyChangedEventHandler( OnSEEMPHeaderPropertyChanged ), "SEEMPHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVoyageSummaryRelations.SEEMPHeaderEntityUsingSphIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events on _sEEMPHeader</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnSEEMPHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary>Removes the sync logic for member _poslist</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPoslist(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _poslist, new PropertyChangedEventHandler( OnPoslistPropertyChanged ), "Poslist", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVoyageSummaryRelations.PoslistEntityUsingPosIdVesIdStatic, true, signalRelatedEntity, "SEEMPVoyageSummaries", resetFKFields, new int[] { (int)SEEMPVoyageSummaryFieldIndex.PosId, (int)SEEMPVoyageSummaryFieldIndex.VesId } );		
			_poslist = null;
		}
		
		/// <summary> setups the sync logic for member _poslist</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPoslist(IEntityCore relatedEntity)
		{
			if(_poslist!=relatedEntity)
			{		
				DesetupSyncPoslist(true, true);
				_poslist = (PoslistEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _poslist, new PropertyChangedEventHandler( OnPoslistPropertyChanged ), "Poslist", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPVoyageSummaryRelations.PoslistEntityUsingPosIdVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events on _poslist</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnPoslistPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SEEMPVoyageSummaryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.SEEMPVoyageSummaryRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.SEEMPVoyageSummaryRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SEEMPHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPHeader
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVoyageSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, 0, null, null, null, null, "SEEMPHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Poslist' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPoslist
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))), (IEntityRelation)GetRelationsForField("Poslist")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVoyageSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslist", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Properties
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available in VD 2.6+ for v2.6+ generated code.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SEEMPVoyageSummaryEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned from this property should be cached internally.<br/><br/>Only available in VD 2.6+ for v2.6+ generated code.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>Only available in VD 2.6+ for v2.6+ generated code.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SEEMPVoyageSummaryEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties, which are in the format Key-Value pair, where value is string and can contains [XXX] parts for targeted elements, which applies to the entire entity.</summary>
		/// <remarks>The data returned from this property should be cached internally.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		
		/// <summary>Gets / sets the value of the PosId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."PosId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.</remarks>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)SEEMPVoyageSummaryFieldIndex.PosId, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.PosId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SEEMPVoyageSummaryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SphId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SphId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.</remarks>
		public virtual System.String SphId
		{
			get { return (System.String)GetValue((int)SEEMPVoyageSummaryFieldIndex.SphId, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SphId, value); }
		}

		/// <summary>Gets / sets the value of the SvsAncHrs field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsAncHrs".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsAncHrs
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsAncHrs, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsAncHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvsBoilCons field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsBoilCons".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsBoilCons
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsBoilCons, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsBoilCons, value); }
		}

		/// <summary>Gets / sets the value of the SvsCargo field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsCargo".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsCargo
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsCargo, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsCargo, value); }
		}

		/// <summary>Gets / sets the value of the SvsCertificateEedi field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsCertificateEedi".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsCertificateEedi
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsCertificateEedi, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsCertificateEedi, value); }
		}

		/// <summary>Gets / sets the value of the SvsCreatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.</remarks>
		public virtual System.String SvsCreatedBy
		{
			get { return (System.String)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsCreatedBy, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the SvsCreatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.</remarks>
		public virtual System.DateTime SvsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsCreatedOn, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the SvsDelete field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDelete".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.</remarks>
		public virtual System.Boolean SvsDelete
		{
			get { return (System.Boolean)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDelete, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDelete, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerAeutilise field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerAeutilise".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerAeutilise
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerAeutilise, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerAeutilise, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerCo2 field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerCo2".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerCo2
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerCo2, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerCo2, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerCo2Pm field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerCo2Pm".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerCo2Pm
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerCo2Pm, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerCo2Pm, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerEeoi field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerEeoi".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerEeoi
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerEeoi, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerEeoi, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerEl field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerEl".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerEl
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerEl, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerEl, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerMesfoc field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerMesfoc".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerMesfoc
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerMesfoc, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerMesfoc, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerShftUtilise field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerShftUtilise".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerShftUtilise
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerShftUtilise, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerShftUtilise, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerSlip field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerSlip".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerSlip
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerSlip, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerSlip, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerSludge field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerSludge".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerSludge
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerSludge, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerSludge, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerTrim field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerTrim".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerTrim
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerTrim, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerTrim, value); }
		}

		/// <summary>Gets / sets the value of the SvsDerTurbUtilise field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDerTurbUtilise".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDerTurbUtilise
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerTurbUtilise, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDerTurbUtilise, value); }
		}

		/// <summary>Gets / sets the value of the SvsDesAeutilise field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDesAeutilise".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsDesAeutilise
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesAeutilise, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesAeutilise, value); }
		}

		/// <summary>Gets / sets the value of the SvsDesCo2 field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDesCo2".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDesCo2
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesCo2, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesCo2, value); }
		}

		/// <summary>Gets / sets the value of the SvsDesEeoi field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDesEeoi".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDesEeoi
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesEeoi, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesEeoi, value); }
		}

		/// <summary>Gets / sets the value of the SvsDesEl field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDesEl".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsDesEl
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesEl, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesEl, value); }
		}

		/// <summary>Gets / sets the value of the SvsDesMesfoc field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDesMesfoc".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsDesMesfoc
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesMesfoc, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesMesfoc, value); }
		}

		/// <summary>Gets / sets the value of the SvsDesShftUtilise field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDesShftUtilise".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsDesShftUtilise
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesShftUtilise, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesShftUtilise, value); }
		}

		/// <summary>Gets / sets the value of the SvsDesSlip field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDesSlip".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsDesSlip
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesSlip, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesSlip, value); }
		}

		/// <summary>Gets / sets the value of the SvsDesTrim field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDesTrim".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsDesTrim
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesTrim, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesTrim, value); }
		}

		/// <summary>Gets / sets the value of the SvsDesTurbUtilise field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsDesTurbUtilise".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsDesTurbUtilise
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesTurbUtilise, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsDesTurbUtilise, value); }
		}

		/// <summary>Gets / sets the value of the SvsEmissionAsPerDist field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsEmissionAsPerDist".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsEmissionAsPerDist
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsEmissionAsPerDist, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsEmissionAsPerDist, value); }
		}

		/// <summary>Gets / sets the value of the SvsId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 21.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, true, false, false.</remarks>
		public virtual System.String SvsId
		{
			get { return (System.String)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsId, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsId, value); }
		}

		/// <summary>Gets / sets the value of the SvsShaftHrs field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsShaftHrs".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsShaftHrs
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsShaftHrs, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsShaftHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvsSludge field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsSludge".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsSludge
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsSludge, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsSludge, value); }
		}

		/// <summary>Gets / sets the value of the SvsSpeed field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsSpeed".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsSpeed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsSpeed, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsSpeed, value); }
		}

		/// <summary>Gets / sets the value of the SvsTransportation field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsTransportation".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsTransportation
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsTransportation, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsTransportation, value); }
		}

		/// <summary>Gets / sets the value of the SvsTurbHrs field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsTurbHrs".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsTurbHrs
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsTurbHrs, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsTurbHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvsUpdatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.</remarks>
		public virtual System.String SvsUpdatedBy
		{
			get { return (System.String)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsUpdatedBy, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the SvsUpdatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.</remarks>
		public virtual System.DateTime SvsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsUpdatedOn, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the SvsVoyHrs field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsVoyHrs".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Single> SvsVoyHrs
		{
			get { return (Nullable<System.Single>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsVoyHrs, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsVoyHrs, value); }
		}

		/// <summary>Gets / sets the value of the SvsWndDir field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsWndDir".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsWndDir
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsWndDir, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsWndDir, value); }
		}

		/// <summary>Gets / sets the value of the SvsWndFrce field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."SvsWndFrce".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.</remarks>
		public virtual Nullable<System.Decimal> SvsWndFrce
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPVoyageSummaryFieldIndex.SvsWndFrce, false); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.SvsWndFrce, value); }
		}

		/// <summary>Gets / sets the value of the VesId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPVoyageSummary"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)SEEMPVoyageSummaryFieldIndex.VesId, true); }
			set	{ SetValue((int)SEEMPVoyageSummaryFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'SEEMPHeaderEntity' which has to be set using a fetch action earlier. If not set, it is Null.<br/><br/></summary>
		/// <remarks>Represents the navigator which is mapped onto the association: SEEMPVoyageSummary.SphId - SEEMPHeader.SphId (m:1)</remarks>
		[Browsable(false)]
		public virtual SEEMPHeaderEntity SEEMPHeader
		{
			get { return _sEEMPHeader; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncSEEMPHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SEEMPVoyageSummaries", "SEEMPHeader", _sEEMPHeader, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PoslistEntity' which has to be set using a fetch action earlier. If not set, it is Null.<br/><br/></summary>
		/// <remarks>Represents the navigator which is mapped onto the association: SEEMPVoyageSummary.PosId,VesId - Poslist.PosId,VesId (m:1)</remarks>
		[Browsable(false)]
		public virtual PoslistEntity Poslist
		{
			get { return _poslist; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPoslist(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SEEMPVoyageSummaries", "Poslist", _poslist, true);
				}
			}
		}
	


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		
		/// <summary>Returns true if this entity is a subtype of another entitytype. </summary>
		/// <remarks>Used by generated prefetch paths, but also by code on top of the framework which deals with inheritance</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the int value of the EntityType of this entity.</summary>
		#if !CF
		[Browsable(false)]
		[XmlIgnore]
		#endif
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVoyageSummaryEntity; }
		}

		#region Custom Entity code

		/// <summary>Method which gets called after initialization of the entity completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Gets a value indicating whether this instance is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if (this._isValid == value)
					return;

				this._isValid = value;

				if (this.ValidationChanged != null)
					this.ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Occurs when validation changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Validates the this.</summary>
		/// <returns>true if Valid.</returns>
		public bool ValidateThis()
		{
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			this.IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{

			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string FieldName in this.Fields.GetFieldNames()) {
				if (this.IsNew)
				{
					if (FieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[FieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (FieldName.EndsWith("CreatedOn"))
					{
						this.Fields[FieldName].CurrentValue = DateTime.Now;
					}
				}

				if (FieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[FieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (FieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[FieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Flag to prevent the 'auto' audit fields from being set on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				var errorBuilder = new System.Text.StringBuilder();

				if (base.DataErrorInfoErrorsPerField != null)
					foreach (var error in base.DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(error.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}
				
			if (this.IsNew) {
				if (this.PrimaryKeyFields.Count == 1) {
					if (this.PrimaryKeyFields[0].DataType == typeof(string)) {
						if (this.PrimaryKeyFields[0].CurrentValue == null) {
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this)) {
								string pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}
		/// <summary>Method to set a field error message if the field is present. </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		/// <remarks>Is intended for referential field validation from entities.</remarks>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion
	}
}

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
    /// <summary>Entity class which represents the entity 'CrewHOBReportInvoiceTracking'.<br/><br/></summary>
	[Serializable]
	public class CrewHOBReportInvoiceTrackingEntity : CommonEntityBase
    {
		private CrewHobreportVesCrewSummaryEntity _crewHobreportVesCrewSummary;
		private VesselEntity _vessel;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;


		private bool _isValid = default;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Statics


		static CrewHOBReportInvoiceTrackingEntity()
        {
			SetupCustomPropertyHashtables();
        }


		#endregion

		/// <summary> CTor</summary>
		public CrewHOBReportInvoiceTrackingEntity():base("CrewHOBReportInvoiceTrackingEntity")
        {
			InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public CrewHOBReportInvoiceTrackingEntity(IEntityFields2 fields):base("CrewHOBReportInvoiceTrackingEntity")
        {
			InitClassEmpty(null, fields);
        }

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewHOBReportInvoiceTrackingEntity</param>
		public CrewHOBReportInvoiceTrackingEntity(IValidator validator):base("CrewHOBReportInvoiceTrackingEntity")
        {
			InitClassEmpty(validator, null);
        }

		/// <summary> CTor</summary>
		/// <param name="hitId">PK value for CrewHOBReportInvoiceTracking which data should be fetched into this CrewHOBReportInvoiceTracking object</param>
		public CrewHOBReportInvoiceTrackingEntity(System.String hitId):base("CrewHOBReportInvoiceTrackingEntity")
		{

			InitClassEmpty(null, null);
            
			this.HitId = hitId;

        }

		/// <summary> CTor</summary>
		/// <param name="hitId">PK value for CrewHOBReportInvoiceTracking which data should be fetched into this CrewHOBReportInvoiceTracking object</param>
		/// <param name="validator">The custom validator object for this CrewHOBReportInvoiceTrackingEntity</param>
		public CrewHOBReportInvoiceTrackingEntity(System.String hitId, IValidator validator):base("CrewHOBReportInvoiceTrackingEntity")
		{

			InitClassEmpty(validator, null);
            
			this.HitId = hitId;

        }		
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewHOBReportInvoiceTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewHobreportVesCrewSummary = (CrewHobreportVesCrewSummaryEntity)info.GetValue("_crewHobreportVesCrewSummary", typeof(CrewHobreportVesCrewSummaryEntity));
				if(_crewHobreportVesCrewSummary!=null)
				{
					_crewHobreportVesCrewSummary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a member which is mapped onto a field in the database has changed. It will desync (unset) an earlier set related entity which is related through a foreign key in the field 'fieldIndex'.</summary>
		/// <param name="fieldIndex">Index of the field which represents the entity field which has changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewHOBReportInvoiceTrackingFieldIndex)fieldIndex)
			{
				case CrewHOBReportInvoiceTrackingFieldIndex.HvsId:
					DesetupSyncCrewHobreportVesCrewSummary(true, false);
					break;
				case CrewHOBReportInvoiceTrackingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
			case "CrewHobreportVesCrewSummary":
				this.CrewHobreportVesCrewSummary = (CrewHobreportVesCrewSummaryEntity)entity;
				break;
			case "Vessel":
				this.Vessel = (VesselEntity)entity;
				break;
			default:
				OnSetRelatedEntityProperty(propertyName, entity);
				break;
			}
		}


		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewHobreportVesCrewSummary":
					toReturn.Add(CrewHOBReportInvoiceTrackingEntity.Relations.CrewHobreportVesCrewSummaryEntityUsingHvsId);
					break;
				case "Vessel":
					toReturn.Add(CrewHOBReportInvoiceTrackingEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks for one-way relations for foreign keys which have no referential constraints in the data dictionary, for all field names in the entity (and sub-entities for TargetPerEntity entities) which are part of relations where the entity we want to set the relation for is the PK side.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>false if the check yielded nothing, true if the check linked up an FK field.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsSet = 0;
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(numberOfRelationsSet > 0 ? null : propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. For 1:1 relations.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewHobreportVesCrewSummary":
					SetupSyncCrewHobreportVesCrewSummary(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}





		/// <summary>Unsets the related entity property to the entity specified. For 1:1 relations.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewHobreportVesCrewSummary":
					DesetupSyncCrewHobreportVesCrewSummary(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a List of all entity references stored as member variables in this instance. This list is used during recursive saves.</summary>
		/// <returns>IList with references to the entities this entity references, e.g. the 'MyEntity' in this.MyEntity.MyField</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a List of all entity references which reference this entity. This list is used during recursive saves</summary>
		/// <returns>IList with references to the entities which reference this entity, e.g. 'MyEntity' when 'MyEntity.Field = this.PrimaryKey'</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			
			if(_crewHobreportVesCrewSummary!=null)
			{
				toReturn.Add(_crewHobreportVesCrewSummary);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		

		/// <summary> Gets a List of all EntityCollections pointed to by members of this Entity.</summary>
		/// <returns>List with references to the EntityCollections this entity has references to, e.g. 'MyEntity.MyEntityCollection', this method will return the reference to 'MyEntityCollection'.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>This property will always return InheritanceHierarchyType.None for this entity type.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}


		#if !CF

		/// <summary> Gets all the filled fields in this Entity object.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization!= SerializationOptimization.Fast)
			{
				info.AddValue("_crewHobreportVesCrewSummary", (!this.MarkedForDeletion?_crewHobreportVesCrewSummary:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);	
		}
		#endif


		/// <summary> Gets a List of all Relation objects which are used by this entity (so excluding sub-entity relations!)</summary>
		/// <returns>A List containing Relation instances.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CrewHOBReportInvoiceTrackingRelations().GetAllRelations();
		}



		/// <summary>Gets the relation info specified for the many-to-one relation 'CrewHobreportVesCrewSummary'.</summary>
		/// <returns>ORMRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewHobreportVesCrewSummary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewHobreportVesCrewSummaryFields.HvsId, null, ComparisonOperator.Equal, this.HvsId));

			return bucket;
		}



		/// <summary>Gets the relation info specified for the many-to-one relation 'Vessel'.</summary>
		/// <returns>ORMRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 object which is the entityfactory for this type of entity.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportInvoiceTrackingEntityFactory));
		}

		/// <summary>Adds the EntityCollections which are referred to by members of this instance to collectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the instances of other EntityCollections from their queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}




		/// <summary>Determines whether this entity has any populated member entity collections</summary>
		/// <returns>true if there's any populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue with all members which have to do a fetch action for this entity type and the required status</summary>
		/// <param name="collectionsQueue">The collections queue to add the members to</param>
		/// <param name="requiredQueue">The bool queue indicating which members should fetch when true and which shouldn't when false. </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HisId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HitCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HitCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HitId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HitUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HitUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}


		/// <summary>Gets the related data of the related entities so it can be serialized.</summary>
		/// <returns>Dictionary with fieldname as key and object as value</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewHobreportVesCrewSummary", _crewHobreportVesCrewSummary);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the sync logic for member _crewHobreportVesCrewSummary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will inform the related entity that this entity is now not related to it anymore</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewHobreportVesCrewSummary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewHobreportVesCrewSummary, new PropertyChangedEventHandler( OnCrewHobreportVesCrewSummaryPropertyChanged ), "CrewHobreportVesCrewSummary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportInvoiceTrackingRelations.CrewHobreportVesCrewSummaryEntityUsingHvsIdStatic, true, signalRelatedEntity, "CrewHOBReportInvoiceTrackings", resetFKFields, new int[] { (int)CrewHOBReportInvoiceTrackingFieldIndex.HvsId } );
			_crewHobreportVesCrewSummary = null;
		}

		/// <summary>setups the sync logic for member _crewHobreportVesCrewSummary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewHobreportVesCrewSummary(IEntityCore relatedEntity)
		{
			if(_crewHobreportVesCrewSummary!=relatedEntity)
			{		
				DesetupSyncCrewHobreportVesCrewSummary(true, true);
				_crewHobreportVesCrewSummary = (CrewHobreportVesCrewSummaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewHobreportVesCrewSummary, new PropertyChangedEventHandler( OnCrewHobreportVesCrewSummaryPropertyChanged ), "CrewHobreportVesCrewSummary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportInvoiceTrackingRelations.CrewHobreportVesCrewSummaryEntityUsingHvsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which need to be propagated to sync logic for: _crewHobreportVesCrewSummary</summary>
		private void OnCrewHobreportVesCrewSummaryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Sets up the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will inform the related entity that this entity is now not related to it anymore</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportInvoiceTrackingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewHOBReportInvoiceTrackings", resetFKFields, new int[] { (int)CrewHOBReportInvoiceTrackingFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportInvoiceTrackingRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which need to be propagated to sync logic for: _vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewHOBReportInvoiceTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns the Relation object which maps onto the FK constraint defined between Entity and Entity. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewHOBReportInvoiceTrackingRelations Relations {  get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewHOBReportInvoiceTrackingRelations(); } }
		/// <summary>  Returns the custom properties for this entity type in a Hashtable.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {  get { return _customProperties; } }

		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewHobreportVesCrewSummary' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewHobreportVesCrewSummary { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewHobreportVesCrewSummaryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewHobreportVesCrewSummary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportInvoiceTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, 0, null, null, null, null, "CrewHobreportVesCrewSummary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportInvoiceTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
        
		/// <summary> Gets the custom properties hashtable for this type</summary>
		[Browsable(false), XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary> Returns the field custom properties for all the fields</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties; } }
		/// <summary> Gets the field custom properties hashtable for fields for this type</summary>
		[Browsable(false), XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The HisId Property</summary>
		public virtual System.String HisId
		{
			get { return (System.String)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HisId, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HisId, value);	}
		}

		/// <summary> The HitCreatedBy Property</summary>
		public virtual System.String HitCreatedBy
		{
			get { return (System.String)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitCreatedBy, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitCreatedBy, value);	}
		}

		/// <summary> The HitCreatedOn Property</summary>
		public virtual System.DateTime HitCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitCreatedOn, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitCreatedOn, value);	}
		}

		/// <summary> The HitId Property</summary>
		public virtual System.String HitId
		{
			get { return (System.String)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitId, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitId, value);	}
		}

		/// <summary> The HitUpdatedBy Property</summary>
		public virtual System.String HitUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitUpdatedBy, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitUpdatedBy, value);	}
		}

		/// <summary> The HitUpdatedOn Property</summary>
		public virtual System.DateTime HitUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitUpdatedOn, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HitUpdatedOn, value);	}
		}

		/// <summary> The HvsId Property</summary>
		public virtual System.String HvsId
		{
			get { return (System.String)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HvsId, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.HvsId, value);	}
		}

		/// <summary> The InvId Property</summary>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.InvId, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.InvId, value);	}
		}

		/// <summary> The Rowguid Property</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.Rowguid, value);	}
		}

		/// <summary> The VesId Property</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewHOBReportInvoiceTrackingFieldIndex.VesId, value);	}
		}

		/// <summary>Represents the navigator which is mapped onto the many-to-one related field 'CrewHobreportVesCrewSummary'.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewHobreportVesCrewSummaryEntity CrewHobreportVesCrewSummary
		{
			get { return _crewHobreportVesCrewSummary; }
			set { if(IsDeserializing) { SetupSyncCrewHobreportVesCrewSummary(value);} else { SetSingleRelatedEntityNavigator(value, "CrewHOBReportInvoiceTrackings", "CrewHobreportVesCrewSummary", _crewHobreportVesCrewSummary, true); } }
		}
		/// <summary>Represents the navigator which is mapped onto the many-to-one related field 'Vessel'.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing) { SetupSyncVessel(value);} else { SetSingleRelatedEntityNavigator(value, "CrewHOBReportInvoiceTrackings", "Vessel", _vessel, true); } }
		}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type of the Entity as a fixed value. It is one of the values of the EvraTo.DataServices.ShipSure.DAL.EntityType enum</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportInvoiceTrackingEntity; } }
		
		/// <summary> Method called from the constructor to initialize the the instance</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;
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
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var msg = rule.Value();
                if (!string.IsNullOrEmpty(msg))
                {
                    SetEntityFieldError(rule.Key, msg, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;          

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            var fieldnames = Fields.GetFieldNames();
            foreach (var fieldname in fieldnames)
            {
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }              
            }
        }
        /// <summary>
        /// Indicates that the audit fields are not to be set automatically before the entity is saved
        /// </summary>
        public bool ByPassAutoAuditing { get; set; } = default;
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keygenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (keygenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pkvalue = keygenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkvalue;
                            }
                        }
                    }
                }
            }

        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		/// <summary>Member names class for property names in class relation predicate generating properties</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewHobreportVesCrewSummary</summary>
			public static readonly string CrewHobreportVesCrewSummary = "CrewHobreportVesCrewSummary";

			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	
	}

}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data; 
using System.Linq;
using System.Text; 
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RiskAssessmentVesselReview'.<br/><br/></summary>
	[Serializable]
	public class RiskAssessmentVesselReviewEntity : CommonEntityBase
	{
		private RiskAssessmentHazardsEntity _riskAssessmentHazard;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static RiskAssessmentVesselReviewEntity()
		{
			// The shared custom property tables are filled once per type, before any instance
			// exists, so CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public RiskAssessmentVesselReviewEntity() : base("RiskAssessmentVesselReviewEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentVesselReviewEntity(IEntityFields2 fields) : base("RiskAssessmentVesselReviewEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RiskAssessmentVesselReviewEntity</param>
		public RiskAssessmentVesselReviewEntity(IValidator validator) : base("RiskAssessmentVesselReviewEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="rarId">PK value for RiskAssessmentVesselReview which data should be fetched into this RiskAssessmentVesselReview object</param>
		public RiskAssessmentVesselReviewEntity(System.String rarId) : base("RiskAssessmentVesselReviewEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it is stored on a new entity that has not
			// been fetched from the database.
			this.RarId = rarId;
		}

		/// <summary> CTor</summary>
		/// <param name="rarId">PK value for RiskAssessmentVesselReview which data should be fetched into this RiskAssessmentVesselReview object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentVesselReviewEntity</param>
		public RiskAssessmentVesselReviewEntity(System.String rarId, IValidator validator) : base("RiskAssessmentVesselReviewEntity")
		{
			InitClassEmpty(validator, null);
			this.RarId = rarId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentVesselReviewEntity(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			// Field initializers do not run for this constructor, so the rule dictionary is
			// created here. Without it, ValidateThis would hit a null dictionary on a deserialized
			// entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related hazard is not written, so it is not read back
			// either; GetObjectData must follow the same rule.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_riskAssessmentHazard = (RiskAssessmentHazardsEntity)info.GetValue("_riskAssessmentHazard", typeof(RiskAssessmentHazardsEntity));
				if(_riskAssessmentHazard!=null)
				{
					// The handler is hooked up again by hand because event subscriptions are not
					// restored by deserialization.
					_riskAssessmentHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The entity field with the index specified will be intercepted and removed, if the
		/// index specified is a fk field in this entity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RiskAssessmentVesselReviewFieldIndex)fieldIndex)
			{
				// Changing RahId unlinks the hazard object that is currently referenced, so the
				// object and the key cannot disagree. The key field itself is not reset, because
				// it holds the new value.
				case RiskAssessmentVesselReviewFieldIndex.RahId:
					DesetupSyncRiskAssessmentHazard(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets a particular propertyvalue to the entity signalled by the propertyname specified. </summary>
		/// <param name="propertyName">Name of the property whose value should be set in the entity object related to this entity.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RiskAssessmentHazard":
					this.RiskAssessmentHazard = (RiskAssessmentHazardsEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets an instance of an IRelationCollection object which represents the relations this entity has with other elements, embedded in a predicate bucket.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Requested IRelationCollection object.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets an instance of an IRelationCollection object which represents the relations this entity type has with other elements, embedded in a predicate bucket.
		/// </summary>
		/// <remarks> The static version of this method is used by linq, not the instance based method</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Requested IRelationCollection object.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RiskAssessmentHazard":
					toReturn.Add(Relations.RiskAssessmentHazardsEntityUsingRahId);
					// Unknown field names give an empty relation collection rather than an error.
					break;
				default: break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the relation between this entity and the related entity denoted by the fieldname is a one way relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if it is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations defined here, the answer comes only from the base
					// class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the instance specified by relatedEntity for the field specificed in fieldName</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by the deserializer to set the references correctly.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RiskAssessmentHazard":
					SetupSyncRiskAssessmentHazard(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property linked to this element which has the name fieldname specified</summary>
		/// <param name="relatedEntity">Instance of the related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Specifies whether to signal the related entity as well when the relation type is manyToOne or oneToOne</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RiskAssessmentHazard":
					// When unlinking on the related side, the RahId key field is reset as well.
					DesetupSyncRiskAssessmentHazard(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references made from this entity to other entities. Can be used for recursive graph traversal.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary> Gets a list of all entities elements made from this entity to other entities. Can be used for recursive graph traversal.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The hazard is returned as a dependent entity, so graph traversal can reach it from
			// this entity.
			if(_riskAssessmentHazard!=null)
			{
				toReturn.Add(_riskAssessmentHazard);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all the member entity collections referenced in this datacontainer. Can be used for recursive graph traversal.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Adds the related entity to the serialization info, unless this entity is marked for deletion.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null hazard, so its related entity is
				// not carried along.
				info.AddValue("_riskAssessmentHazard", (!this.MarkedForDeletion?_riskAssessmentHazard:null));
			}
			base.GetObjectData(info, context);
		}

				
		/// <summary>Gets the relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RiskAssessmentVesselReviewRelations().GetAllRelations();
		}




		
		/// <summary>Gets the bucket with the relations which have to be evaluated for prefetch path elements in queries.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches hazards on this entity's RahId; a null RahId is compared as
			// given.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentHazardsFields.RahId, null, ComparisonOperator.Equal, this.RahId));
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 object for this entity type.</summary>
		/// <returns>the IEntityFactory to use</returns>
		/// <remarks>should be overriden by deriving classes</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselReviewEntityFactory));
		}
		/// <summary> Adds to the internal queue of to fetch member collections queue which still have to be fetched.</summary>
		/// <param name="collectionsQueue">Queue with IEntityCollection2 instances which still have to be fetched.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets the queue of collections to fetch.</summary>
		/// <param name="collectionsQueue">Queue of collections to examine for member collections which have to be fetched.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		
		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Determines which collections aren't populated but are required to be, to be able to save this entity</summary>
		/// <param name="collectionsQueue">queue to fill with collections which have to be looked at</param>
		/// <param name="requiredQueue">empty queue of booleans to denote if a member entity collection was required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a data bucket containing all the entities directly related to this entity (with the limitation that only a single relation is navigated from this entity)</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The hazard entry is always present in the result, with a null value when no hazard
			// is linked.
			toReturn.Add("RiskAssessmentHazard", _riskAssessmentHazard);
			return toReturn;
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}




		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an entry, even with no custom properties, so a lookup by
			// field name finds an empty table instead of a missing key.
			_fieldsCustomProperties.Add("RahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarActionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarFutherRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarReviewDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RarUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _riskAssessmentHazard</summary>
		private void DesetupSyncRiskAssessmentHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselReviewRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, signalRelatedEntity, "RiskAssessmentVesselReviews", resetFKFields, new int[] { (int)RiskAssessmentVesselReviewFieldIndex.RahId } );
			_riskAssessmentHazard = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentHazard(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op; otherwise the old link is fully
			// removed, with signalling and key reset, before the new one is set up.
			if(_riskAssessmentHazard!=relatedEntity)
			{		
				// The old hazard must be unlinked first so that its PropertyChanged handler is
				// removed and no stale subscription is left.
				DesetupSyncRiskAssessmentHazard(true, true);
				_riskAssessmentHazard = (RiskAssessmentHazardsEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselReviewRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entities. Is used to signal a possible change in the primary key of e.g entity A if a related
		/// entity B is changed (A->B). This event handler is hooked up to related entities.</summary>
		private void OnRiskAssessmentHazardPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RiskAssessmentVesselReviewEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object supplied by the caller is used as given; fresh fields are created
			// only when none is passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup must run after Fields and Validator are assigned, because injection and
			// the completion hooks may read them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitialized();
		}

		#region Validation Definitions

		#endregion










		#region Class Property Declarations
		/// <summary>Gets the static relations available in this entity. This property provides the relation mechanism with relations dynamically, and contextual.</summary>
		public static RiskAssessmentVesselReviewRelations Relations { get { return new RiskAssessmentVesselReviewRelations(); } }

		/// <summary> The CustomProperties property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }


		/// <summary>Returns a new IPrefetchPathElement object which contains an expression structure which represents the prefetch path (SortClauses and page information are not included)
		/// for use in a fetch query.</summary>
		/// <returns>IPrefetchPath object to use in a Fetch() routine call.</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentHazard { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentHazardsEntityFactory))) , (IEntityRelation)GetRelationsForField("RiskAssessmentHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselReviewEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, 0, null, null, null, null, "RiskAssessmentHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }



		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The FieldsCustomProperties property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Retrieves the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the keys) a Hashtable with custom properties. If
		/// a field doesn't have custom properties, the Hashtable for that field will be empty.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The RahId property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual System.String RahId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RahId, true); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RahId, value); }
		}

		/// <summary> The RarActionDate property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual Nullable<System.DateTime> RarActionDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarActionDate, false); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarActionDate, value); }
		}

		/// <summary> The RarCreatedBy property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual System.String RarCreatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarCreatedBy, true); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarCreatedBy, value); }
		}

		/// <summary> The RarCreatedOn property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual Nullable<System.DateTime> RarCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarCreatedOn, false); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarCreatedOn, value); }
		}

		/// <summary> The RarFutherRisk property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual System.String RarFutherRisk
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarFutherRisk, true); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarFutherRisk, value); }
		}

		/// <summary> The RarId property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual System.String RarId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarId, true); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarId, value); }
		}

		/// <summary> The RarNo property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual System.String RarNo
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarNo, true); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarNo, value); }
		}

		/// <summary> The RarReviewDate property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual Nullable<System.DateTime> RarReviewDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarReviewDate, false); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarReviewDate, value); }
		}

		/// <summary> The RarUpdatedBy property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual System.String RarUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarUpdatedBy, value); }
		}

		/// <summary> The RarUpdatedOn property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual Nullable<System.DateTime> RarUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarUpdatedOn, false); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarUpdatedOn, value); }
		}

		/// <summary> The RarUpdatedSite property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual System.String RarUpdatedSite
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselReviewFieldIndex.RarUpdatedSite, true); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.RarUpdatedSite, value); }
		}

		/// <summary> The Rowguid property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RiskAssessmentVesselReviewFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity RiskAssessmentVesselReview<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselReviewFieldIndex.VesId, true); }
			set	{ SetValue((int)RiskAssessmentVesselReviewFieldIndex.VesId, value); }
		}


		/// <summary> Gets / sets related entity of type 'RiskAssessmentHazardsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentHazardsEntity RiskAssessmentHazard
		{
			get { return _riskAssessmentHazard; }
			set
			{
				// During deserialization the link is set up directly, without going through the
				// navigator, which would signal the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentHazard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentVesselReviews", "RiskAssessmentHazard", _riskAssessmentHazard, true);
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the entity, for entity type based filter purposes. Will return the actual enum value for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselReviewEntity; } }


		#endregion

		#region Custom Entity code

		/// <summary> OnInitialized override</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			this.RiskAssessmentHazard = new RiskAssessmentHazardsEntity();

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#region Validation

		/// <summary>
		/// Occurs when validation state changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this entity is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this entity is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get 
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of state, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text; null or empty means the rule passed. While the rule
			// dictionary is empty, validity depends only on errors already stored per field,
			// including those set through SetRelatedEntityFieldError.
			foreach (var rule in _validationRules)
			{
				var context = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(context))
				{
					SetEntityFieldError(rule.Key, context, false);
					// Raising PropertyChanged with the field name lets bound views re-read the
					// error for that field.
					OnPropertyChanged(rule.Key); // notify UI
				}
			}
			// The entity counts as valid only when no field errors remain. Errors set earlier and
			// never cleared keep it invalid even after the rules pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Auto Audit Fields

		/// <summary>
		/// Fields are matched by name suffix, not by fixed index. Any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a field changes whether it is
		/// audited. Created fields are set only while the entity is new; updated fields are set on
		/// every save.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var name in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the user fields keep their
						// existing values, while the time fields below are still stamped.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (name.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time. Every audit time set in one save
						// is read separately, so the values can differ slightly.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}
				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules see the filled-in user and time
			// values. Setting ByPassAutoAuditing leaves every audit field exactly as the caller
			// set it, on insert and on update alike.
			if (!ByPassAutoAuditing) { SetAuditFields(); }

			// A failed validation throws, so nothing below runs for an invalid entity; a new
			// record that fails validation never gets a generated key.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(e.Value);
					}
				}
				// The message lists one line per field error held in DataErrorInfoErrorsPerField,
				// each on its own line after the fixed prefix.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// tuck in here our code for setting vshipsstandardidentifier values for new entities
			if (IsNew)
			{
				// let see if this entity has just one single pk which is a varchar
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					// good, then see if its value is not set
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						// now let see if it is a evrato standard identifier
						var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// A key is generated only for a new entity whose single primary key is a
						// string field that is still null, and only when the generator accepts
						// this entity. A key the caller has already set is kept as it is.
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var pkValue = generator.GeneratePrimaryKey(this);
							// The key is written as the last step before the save goes on, after
							// auditing and validation have both passed.
							PrimaryKeyFields[0].CurrentValue = pkValue;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error. 
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Custom Entity code
		
		/// <summary>Contains the names of the related entities as static members</summary>
		public static class MemberNames
		{
			/// <summary>Member name RiskAssessmentHazard</summary>
			public static readonly string RiskAssessmentHazard = "RiskAssessmentHazard";
		}

		#endregion
	}
}

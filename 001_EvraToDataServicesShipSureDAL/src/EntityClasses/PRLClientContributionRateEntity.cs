using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Data.SqlClient;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLClientContributionRate'.<br/><br/></summary>
	[Serializable]
	public partial class PRLClientContributionRateEntity : CommonEntityBase
	{
		/// <summary>
		/// Each navigator field caches one many-to-one parent; the matching foreign key column
		/// (PsnId, CcaId, CurId, NatId, PalIdValueCategory, CliId) is kept in step with it by the
		/// SetupSync and DesetupSync methods.
		/// </summary>
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private CrewRankCategoryEntity _crewRankCategory;
		private CurrencyEntity _currency;
		private NationalityEntity _nationality;
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private PRLClientEntity _pRLClient;

		/// <summary>
		/// Rules are keyed by field name and return an error text, or null or empty when the field
		/// passes. No rules are added in this class, so ValidateThis only checks errors already
		/// recorded on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules=new Dictionary<string, Func<string>>();
		
			/// <summary>
			/// These dictionaries are static and shared by every instance. They are filled once by
			/// the static constructor and read by designers through CustomProperties and
			/// FieldsCustomProperties.
			/// </summary>
			private static Dictionary<string, string> _customProperties;
			private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
			/// <summary>
			/// This holds the last outcome of ValidateThis. It starts false, so IsValidEntity
			/// reports false until validation has run.
			/// </summary>
			private bool _isValid;


        /// <summary>
        /// The static constructor runs before any instance exists, so the custom property tables
        /// are never null when an instance reads them.
        /// </summary>
        static PRLClientContributionRateEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>Initializes a new instance of the <see cref="PRLClientContributionRateEntity"/> class.</summary>
		public PRLClientContributionRateEntity():base("PRLClientContributionRateEntity")
		{
			// The parameterless constructor builds fresh empty fields, so the entity starts as a
			// new record with no validator.
			InitClassEmpty(null, null);
		}
	
		/// <summary>Initializes a new instance of the <see cref="PRLClientContributionRateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLClientContributionRateEntity(IEntityFields2 fields):base("PRLClientContributionRateEntity")
		{
			// If fields is null, InitClassEmpty creates new ones. Otherwise the given fields
			// object is used as this entity's fields.
			InitClassEmpty(null, fields);
		}

        /// <summary>Initializes a new instance of the <see cref="PRLClientContributionRateEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this PRLClientContributionRateEntity</param>
        public PRLClientContributionRateEntity(IValidator validator):base("PRLClientContributionRateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLClientContributionRateEntity"/> class.</summary>
		/// <param name="pcrId">PK value for PRLClientContributionRate which data should be fetched into this PRLClientContributionRate object</param>
		public PRLClientContributionRateEntity(System.String pcrId):base("PRLClientContributionRateEntity")
		{
			// Fields must exist before the key can be assigned, so InitClassEmpty runs first.
			// Setting PcrId here only fills the key value; nothing is fetched by this constructor.
			InitClassEmpty(null, null);
			this.PcrId = pcrId;
		}

		/// <summary> Initializes a new instance of the <see cref="PRLClientContributionRateEntity"/> class.</summary>
		/// <param name="pcrId">PK value for PRLClientContributionRate which data should be fetched into this PRLClientContributionRate object</param>
		/// <param name="validator">The custom validator object for this PRLClientContributionRateEntity</param>
		public PRLClientContributionRateEntity(System.String pcrId, IValidator validator):base("PRLClientContributionRateEntity")
		{
			InitClassEmpty(validator, null);
			this.PcrId = pcrId;
		}
				/// <summary>Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLClientContributionRateEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rules dictionary
			// is created again here. Without it, ValidateThis would throw on a null dictionary.
			this._validationRules=new Dictionary<string, Func<string>>();

			// In Fast mode GetObjectData writes no navigator entries, so reading them here would
			// fail on keys that are missing.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Each restored parent gets its AfterSave handler attached again, because event
			// subscriptions are not part of the serialized data.
			this._crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
			if(this._crewPayScaleItemName!=null)
			{
				this._crewPayScaleItemName.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			this._crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
			if(this._crewRankCategory!=null)
			{
				this._crewRankCategory.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			this._currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
			if(this._currency!=null)
			{
				this._currency.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			this._nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
			if(this._nationality!=null)
			{
				this._nationality.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			this._pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
			if(this._pRLAttributeLookup!=null)
			{
				this._pRLAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			this._pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
			if(this._pRLClient!=null)
			{
				this._pRLClient.AfterSave += new EventHandler(OnEntityAfterSave);
			}
				// Fixup runs last so that it sees every navigator already restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, the cached parent no longer matches it. Only that
			// one navigator is dropped (signal the related entity, keep the new key value) so the
			// two never disagree.
			switch((PRLClientContributionRateFieldIndex)fieldIndex)
			{
				case PRLClientContributionRateFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case PRLClientContributionRateFieldIndex.CliId:
					DesetupSyncPRLClient(true, false);
					break;
				case PRLClientContributionRateFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case PRLClientContributionRateFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case PRLClientContributionRateFieldIndex.PalIdValueCategory:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				case PRLClientContributionRateFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 
		/// valid property name of an related entity property, it will set the entity as the related entity of that property.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case strings must match the navigator property names and the names used in
			// GetRelationsForField. An unknown name goes to the partial hook instead of raising an
			// error.
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "CrewRankCategory":
					this.CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity, with the field name specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations if there are any for the field specified, otherwise empty</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field name specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations if there are any for the field specified, otherwise empty</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each known name yields exactly one relation. An unknown name yields an empty
			// collection, so the PrefetchPath getters that index [0] depend on these names.
			var toReturn=new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "CrewRankCategory":
					toReturn.Add(Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				case "PRLAttributeLookup":
					toReturn.Add(Relations.PRLAttributeLookupEntityUsingPalIdValueCategory);
					break;
				case "PRLClient":
					toReturn.Add(Relations.PRLClientEntityUsingCliId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>CheckOneWayRelations recursive function. Is called by base class if checkOneWayRelations is true.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one of the relationships states it has related entities dependent on it (opposite side of one way</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity owns no one-way relations, so the count stays zero and the answer comes
			// entirely from the base class.
			int numberOfRelationsToClear = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfRelationsToClear > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to NULL, to make sure it doesn't find this entity anymore. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of the related entity to reset.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            // Passing resetFKFields true clears the foreign key column too, so the unlinked parent
            // cannot be rebuilt from a stale key.
            switch (fieldName)
            {
                case "CrewPayScaleItemName":
                    DesetupSyncCrewPayScaleItemName(false, true);
                    break;
                case "CrewRankCategory":
                    DesetupSyncCrewRankCategory(false, true);
                    break;
                case "Currency":
                    DesetupSyncCurrency(false, true);
                    break;
                case "Nationality":
                    DesetupSyncNationality(false, true);
                    break;
                case "PRLAttributeLookup":
                    DesetupSyncPRLAttributeLookup(false, true);
                    break;
                case "PRLClient":
                    DesetupSyncPRLClient(false, true);
                    break;
                default:
                    break;
            }
        }

		/// <summary> Gets all related data objects from the relatedEntityNames list and sets itself as the member in the relatedEntities list.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty. All six links are
			// parents and are returned by GetDependentRelatedEntities instead.
			List<IEntity2> toReturn = new List<IEntity2>();
	
			return toReturn;
		}
		/// <summary> Gets all related data objects from the relatedEntityNames list and sets itself as the partner in the relatedEntities list.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The parents are returned so that unsaved ones can be saved before this row, because
			// this row needs their keys. Null navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_crewRankCategory!=null)
			{
				toReturn.Add(_crewRankCategory);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			if(_pRLAttributeLookup!=null)
			{
				toReturn.Add(_pRLAttributeLookup);
			}
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}

			return toReturn;
		}
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive graph traversal.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. 
        /// Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// For an entity marked for deletion, null is written in place of each parent, so
				// the parent graph is not carried along with the deleted entity.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?_pRLAttributeLookup:null));
				info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations this entity has, or an empty collection if the entity has no relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLClientContributionRateRelations().GetAllRelations();
		}


		/// <summary>Gets the relation info related to the property with the name specified.</summary>
		/// <returns>bucket with relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter compares the parent key with this row's PsnId. If PsnId is null, the
			// comparison is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

		/// <summary>Gets the relation info related to the property with the name specified.</summary>
		/// <returns>bucket with relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankCategoryFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary>Gets the relation info related to the property with the name specified.</summary>
		/// <returns>bucket with relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Gets the relation info related to the property with the name specified.</summary>
		/// <returns>bucket with relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}

		/// <summary>Gets the relation info related to the property with the name specified.</summary>
		/// <returns>bucket with relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The lookup key PalId is matched to PalIdValueCategory; the column names differ on
			// the two sides.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, this.PalIdValueCategory));
			return bucket;
		}

		/// <summary>Gets the relation info related to the property with the name specified.</summary>
		/// <returns>bucket with relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClient()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliId));
			return bucket;
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLClientContributionRateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			toReturn.Add("Currency", _currency);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("PRLAttributeLookup", _pRLAttributeLookup);
			toReturn.Add("PRLClient", _pRLClient);
			return toReturn;
		}


		#region Class Property Declarations

		/// <summary>Gets the relations of this entity.</summary>
		public static PRLClientContributionRateRelations Relations
		{
			// Every access to this property creates a new relations object.
			get	{ return new PRLClientContributionRateRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the designers at design-time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

        /// <summary>The CrewPayScaleItemName property is a prefetch path property that enables developers to prefetch the related entity from the right hand side of the relationship, given a prefetch path.<br/>
        /// This prefetch path part can be used to prefetch related entities along a relation. Example:<br/><br/>
        /// new PrefetchPath( EntityType.OwnerEntity, EntityType.DogEntity, EntityType.TreatEntity).SubPath.Add(DogEntity.PrefetchPathOwner, PrefetchPathEagerness.<see cref="PrefetchPathEagerness.Eager"/>)<br/><br/>
        /// If kind of (n x n) relationship, it will prefetch through (all) intermediate entities. This example shows prefetching the related <i>Treats</i> of <i>Dog</i> (all of which are in the Dog/Treat intermediate type target type <see cref="DogTreatsCollection"/>) and the related <i>Owners</i> of the retrieved <i>Treats</i>
        /// from the right hand side of the relationship:
        /// <br/><br/>
        /// new PrefetchPath(EntityType.DogEntity).SubPath.Add(DogEntity.PrefetchPathTreats).SubPath.Add(TreatEntity.PrefetchPathOwner)<br/><br/>
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

        /// <summary>The CrewRankCategory property is a prefetch path property that enables developers to prefetch the related entity from the right hand side of the relationship, given a prefetch path.<br/>
        /// This prefetch path part can be used to prefetch related entities along a relation. Example:<br/><br/>
        /// new PrefetchPath( EntityType.OwnerEntity, EntityType.DogEntity, EntityType.TreatEntity).SubPath.Add(DogEntity.PrefetchPathOwner, PrefetchPathEagerness.<see cref="PrefetchPathEagerness.Eager"/>)<br/><br/>
        /// If kind of (n x n) relationship, it will prefetch through (all) intermediate entities. This example shows prefetching the related <i>Treats</i> of <i>Dog</i> (all of which are in the Dog/Treat intermediate type target type <see cref="DogTreatsCollection"/>) and the related <i>Owners</i> of the retrieved <i>Treats</i>
        /// from the right hand side of the relationship:
        /// <br/><br/>
        /// new PrefetchPath(EntityType.DogEntity).SubPath.Add(DogEntity.PrefetchPathTreats).SubPath.Add(TreatEntity.PrefetchPathOwner)<br/><br/>
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewRankCategory
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

        /// <summary>The Currency property is a prefetch path property that enables developers to prefetch the related entity from the right hand side of the relationship, given a prefetch path.<br/>
        /// This prefetch path part can be used to prefetch related entities along a relation. Example:<br/><br/>
        /// new PrefetchPath( EntityType.OwnerEntity, EntityType.DogEntity, EntityType.TreatEntity).SubPath.Add(DogEntity.PrefetchPathOwner, PrefetchPathEagerness.<see cref="PrefetchPathEagerness.Eager"/>)<br/><br/>
        /// If kind of (n x n) relationship, it will prefetch through (all) intermediate entities. This example shows prefetching the related <i>Treats</i> of <i>Dog</i> (all of which are in the Dog/Treat intermediate type target type <see cref="DogTreatsCollection"/>) and the related <i>Owners</i> of the retrieved <i>Treats</i>
        /// from the right hand side of the relationship:
        /// <br/><br/>
        /// new PrefetchPath(EntityType.DogEntity).SubPath.Add(DogEntity.PrefetchPathTreats).SubPath.Add(TreatEntity.PrefetchPathOwner)<br/><br/>
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

        /// <summary>The Nationality property is a prefetch path property that enables developers to prefetch the related entity from the right hand side of the relationship, given a prefetch path.<br/>
        /// This prefetch path part can be used to prefetch related entities along a relation. Example:<br/><br/>
        /// new PrefetchPath( EntityType.OwnerEntity, EntityType.DogEntity, EntityType.TreatEntity).SubPath.Add(DogEntity.PrefetchPathOwner, PrefetchPathEagerness.<see cref="PrefetchPathEagerness.Eager"/>)<br/><br/>
        /// If kind of (n x n) relationship, it will prefetch through (all) intermediate entities. This example shows prefetching the related <i>Treats</i> of <i>Dog</i> (all of which are in the Dog/Treat intermediate type target type <see cref="DogTreatsCollection"/>) and the related <i>Owners</i> of the retrieved <i>Treats</i>
        /// from the right hand side of the relationship:
        /// <br/><br/>
        /// new PrefetchPath(EntityType.DogEntity).SubPath.Add(DogEntity.PrefetchPathTreats).SubPath.Add(TreatEntity.PrefetchPathOwner)<br/><br/>
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))),
					(IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

        /// <summary>The PRLAttributeLookup property is a prefetch path property that enables developers to prefetch the related entity from the right hand side of the relationship, given a prefetch path.<br/>
        /// This prefetch path part can be used to prefetch related entities along a relation. Example:<br/><br/>
        /// new PrefetchPath( EntityType.OwnerEntity, EntityType.DogEntity, EntityType.TreatEntity).SubPath.Add(DogEntity.PrefetchPathOwner, PrefetchPathEagerness.<see cref="PrefetchPathEagerness.Eager"/>)<br/><br/>
        /// If kind of (n x n) relationship, it will prefetch through (all) intermediate entities. This example shows prefetching the related <i>Treats</i> of <i>Dog</i> (all of which are in the Dog/Treat intermediate type target type <see cref="DogTreatsCollection"/>) and the related <i>Owners</i> of the retrieved <i>Treats</i>
        /// from the right hand side of the relationship:
        /// <br/><br/>
        /// new PrefetchPath(EntityType.DogEntity).SubPath.Add(DogEntity.PrefetchPathTreats).SubPath.Add(TreatEntity.PrefetchPathOwner)<br/><br/>
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathPRLAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

        /// <summary>The PRLClient property is a prefetch path property that enables developers to prefetch the related entity from the right hand side of the relationship, given a prefetch path.<br/>
        /// This prefetch path part can be used to prefetch related entities along a relation. Example:<br/><br/>
        /// new PrefetchPath( EntityType.OwnerEntity, EntityType.DogEntity, EntityType.TreatEntity).SubPath.Add(DogEntity.PrefetchPathOwner, PrefetchPathEagerness.<see cref="PrefetchPathEagerness.Eager"/>)<br/><br/>
        /// If kind of (n x n) relationship, it will prefetch through (all) intermediate entities. This example shows prefetching the related <i>Treats</i> of <i>Dog</i> (all of which are in the Dog/Treat intermediate type target type <see cref="DogTreatsCollection"/>) and the related <i>Owners</i> of the retrieved <i>Treats</i>
        /// from the right hand side of the relationship:
        /// <br/><br/>
        /// new PrefetchPath(EntityType.DogEntity).SubPath.Add(DogEntity.PrefetchPathTreats).SubPath.Add(TreatEntity.PrefetchPathOwner)<br/><br/>
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathPRLClient
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))),
					(IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the designers at design-time.</remarks>
        [Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLClientContributionRateEntity.CustomProperties; }
		}

		/// <summary> Returns the custom properties hashtable for the fields hashtable. Is code injected. The CodeInfo custom properties
		///	per field is applied first, and then the hashtable with custom properties is applied from all fields found in this struct. (so the
		///	CodeInfo properties are overruled by this routine).</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields for this entity type. The returned collection contains per fieldname
		///	a collection of name-value pairs. Mainly used by the designers at design-time.</summary>
        [Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return PRLClientContributionRateEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The Pcr Id property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PCR_ID".<br/>Primary key field in table: "PRLClientContributionRate"</remarks>
		public virtual System.String PcrId
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.PcrId, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PcrId, value); }		}
		/// <summary>The Cli Id property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."CLI_ID".<br/></remarks>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.CliId, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.CliId, value); }		}
		/// <summary>The Pal Id Value Category property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PAL_ID_VALUE_CATEGORY".<br/></remarks>
		public virtual System.String PalIdValueCategory
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.PalIdValueCategory, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PalIdValueCategory, value); }		}
		/// <summary>The Cur Id property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."CUR_ID".<br/></remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.CurId, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.CurId, value); }		}
		/// <summary>The Pcr Contribution Value property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PCR_CONTRIBUTION_VALUE".<br/></remarks>
		public virtual Nullable<System.Decimal> PcrContributionValue
		{
			// The second argument is false on nullable columns such as this one, so a database
			// null reads as null rather than a default value.
			get { return (Nullable<System.Decimal>)GetValue((int)PRLClientContributionRateFieldIndex.PcrContributionValue, false); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PcrContributionValue, value); }		}
		/// <summary>The Nat Id property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."NAT_ID".<br/></remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.NatId, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.NatId, value); }		}
		/// <summary>The Pcr Cancelled property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PCR_CANCELLED".<br/></remarks>
		public virtual Nullable<System.Boolean> PcrCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLClientContributionRateFieldIndex.PcrCancelled, false); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PcrCancelled, value); }		}
		/// <summary>The Pcr Is Prorata property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PCR_IS_PRORATA".<br/></remarks>
		public virtual Nullable<System.Boolean> PcrIsProrata
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLClientContributionRateFieldIndex.PcrIsProrata, false); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PcrIsProrata, value); }		}
		/// <summary>The Pcr Formula property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PCR_FORMULA".<br/></remarks>
		public virtual System.String PcrFormula
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.PcrFormula, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PcrFormula, value); }		}
		/// <summary>The Cca Id property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."CCA_ID".<br/></remarks>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.CcaId, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.CcaId, value); }		}
		/// <summary>The Psn Id property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PSN_ID".<br/></remarks>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PsnId, value); }		}
		/// <summary>The Pcr Created By property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PCR_CREATED_BY".<br/></remarks>
		public virtual System.String PcrCreatedBy
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.PcrCreatedBy, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PcrCreatedBy, value); }		}
		/// <summary>The Pcr Created On property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PCR_CREATED_ON".<br/></remarks>
		public virtual System.DateTime PcrCreatedOn
		{
			// The getter casts to a non-nullable DateTime, so it depends on this column always
			// holding a value. For new rows, SetAuditFields fills it before save.
			get { return (System.DateTime)GetValue((int)PRLClientContributionRateFieldIndex.PcrCreatedOn, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PcrCreatedOn, value); }		}
		/// <summary>The Pcr Updated By property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PCR_UPDATED_BY".<br/></remarks>
		public virtual System.String PcrUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLClientContributionRateFieldIndex.PcrUpdatedBy, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PcrUpdatedBy, value); }		}
		/// <summary>The Pcr Updated On property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."PCR_UPDATED_ON".<br/></remarks>
		public virtual System.DateTime PcrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLClientContributionRateFieldIndex.PcrUpdatedOn, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.PcrUpdatedOn, value); }		}
		/// <summary>The rowguid property of the Entity PRLClientContributionRate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientContributionRate"."rowguid".<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLClientContributionRateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLClientContributionRateFieldIndex.Rowguid, value); }		}		
	
		/// <summary> Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		/// <remarks>
		/// For more information about prefetch paths and eagerness levels, see: <see cref="PrefetchPathEagerness"/> and <see cref="PrefetchPathElement"/>.
		/// Entity.RelatedData valid for the directions: Backward (if not a 1:1).<br/></remarks>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				// While deserializing, the navigator is attached directly without touching the
				// foreign key field, which already holds the stored value.
				if(IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					// Outside deserialization, the base class updates both sides. It also adds
					// this row to the parent's PRLClientContributionRates collection.
					SetSingleRelatedEntityNavigator(value, "PRLClientContributionRates", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		/// <remarks>
		/// For more information about prefetch paths and eagerness levels, see: <see cref="PrefetchPathEagerness"/> and <see cref="PrefetchPathElement"/>.
		/// Entity.RelatedData valid for the directions: Backward (if not a 1:1).<br/></remarks>
		[Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get { return _crewRankCategory; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientContributionRates", "CrewRankCategory", _crewRankCategory, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		/// <remarks>
		/// For more information about prefetch paths and eagerness levels, see: <see cref="PrefetchPathEagerness"/> and <see cref="PrefetchPathElement"/>.
		/// Entity.RelatedData valid for the directions: Backward (if not a 1:1).<br/></remarks>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientContributionRates", "Currency", _currency, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'NationalityEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		/// <remarks>
		/// For more information about prefetch paths and eagerness levels, see: <see cref="PrefetchPathEagerness"/> and <see cref="PrefetchPathElement"/>.
		/// Entity.RelatedData valid for the directions: Backward (if not a 1:1).<br/></remarks>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get { return _nationality; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientContributionRates", "Nationality", _nationality, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		/// <remarks>
		/// For more information about prefetch paths and eagerness levels, see: <see cref="PrefetchPathEagerness"/> and <see cref="PrefetchPathElement"/>.
		/// Entity.RelatedData valid for the directions: Backward (if not a 1:1).<br/></remarks>
		[Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get { return _pRLAttributeLookup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPRLAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientContributionRates", "PRLAttributeLookup", _pRLAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		/// <remarks>
		/// For more information about prefetch paths and eagerness levels, see: <see cref="PrefetchPathEagerness"/> and <see cref="PrefetchPathElement"/>.
		/// Entity.RelatedData valid for the directions: Backward (if not a 1:1).<br/></remarks>
		[Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get { return _pRLClient; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPRLClient(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientContributionRates", "PRLClient", _pRLClient, true);
				}
			}
		}

		/// <summary>Gets the hierarchy type this instance is: NoHierarchy if it's not in a type hierarchy, TargetPerEntityHierarchy if
		/// it's in a per entity hierarchy.</summary>
		/// <remarks>Only useful for entity inheritance scenario's</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets if this instance is actually a subtype in a type hierarchy.</summary>
		/// <remarks>Only useful for entity inheritance scenario's</remarks>
		protected override bool LLBLGenProIsSubType
		{
            get { return false; }
		}

		/// <summary>Gets the type id of this entity instance, which is the int value of the entity type in the enum 'EvraTo.DataServices.ShipSure.DAL.EntityType'</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

		/// <summary>
		/// Subscribers to this event will be notified when the <see cref="IValidator"/> validates
		/// and the entity's validation status changes
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets the current status of the entity from the associated validator class
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes, so repeated
				// validations with the same result stay silent.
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

		/// <summary>
		/// Validates the entity's internal state
		/// </summary>
		/// <returns>true is State is valid</returns>
		public bool ValidateThis()
		{
			// A rule can only add an error; a passing rule clears nothing. An error recorded
			// earlier therefore stays until something else removes it.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity counts every recorded field error, including ones set through
			// SetRelatedEntityFieldError, not only the errors from these rules.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region Auditing Code
		
		/// <summary>
		/// Sets the correct audit fields during an insert or update (when new, created, updated fields, and when not new, updated fields)
		/// </summary>
		private void SetAuditFields()
		{
			// Get the current user
			IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Iterate over the fields and find the audit fields
			foreach (var field in Fields.GetFieldNames())
			{
				// Field names are matched by suffix. Any field ending in CreatedBy or CreatedOn is
				// set only on insert, and the Updated pair is set on every save.
				if (IsNew)
				{
					// Created By
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user id is null, the By fields keep their previous
						// value. The On fields are always stamped with DateTime.Now, which is
						// local time.
						if (service.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = service.GetCurrentUser().UserId;
					}

					// Created On
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Updated By
				if (field.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = service.GetCurrentUser().UserId;
				}

				// Updated On
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets the bypass auto auditing.
		/// </summary>
		/// <value>
		/// The bypass auto auditing.
		/// </value>
		public bool ByPassAutoAuditing
		{
			get; set;
		}

		#endregion

		/// <summary>
		/// Validates and saves this entity and if the field has a sequence - assigns it accordingly.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules see the filled-in audit values.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller save values it has put into the audit
			// fields itself, instead of having them overwritten here.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validate the data in the entity
			if (!ValidateThis())
			{
				// The exception message lists each field error on its own line after the fixed
				// heading. Throwing here stops the save.
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(keyValuePair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine + errors, this);
			}
			// A key is generated only for a new row with exactly one string key field that is
			// still null. A key that was set beforehand, for example through the pcrId
			// constructor, is kept.
			if (IsNew)
			{
				// generate primarykey
				if (PrimaryKeyFields.Count == 1)
				{
					// only a single primary key field.
					if (((IFieldInfo)PrimaryKeyFields[0]).DataType == typeof(string))
					{
                        // string pk field... it's supported for sequencing.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();


                            // The generator first decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var PrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = PrimaryKey;
                            }

                        }
                    }
				}
			}
		}
		
		/// <summary>
        /// To be invoked by Data Service methods for setting Error on Entity with relational data
        /// </summary>
		/// <param name="fieldname">Field Name on Error should be set against</param>
		/// <param name="result">Error information for the field to be set on Entity</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This raises the same field change notification as ValidateThis does, so bound views
			// show errors that are set from outside the entity.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}

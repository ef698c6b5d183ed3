using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JsaBookmark'.<br/><br/></summary>
	[Serializable]
	public class JsaBookmarkEntity : CommonEntityBase
	{
		private BookmarkLookupEntity _bookmarkLookup;
		private JsaHazardEntity _jsaHazard;
		private JsaRiskAssessmentEntity _jsaRiskAssessment;
		private RiskAssessmentHazardsEntity _riskAssessmentHazard;
		private RiskAssessmentVesselEntity _riskAssessmentVessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static JsaBookmarkEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="JsaBookmarkEntity"/> class.</summary>
		public JsaBookmarkEntity():base("JsaBookmarkEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="JsaBookmarkEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaBookmarkEntity(IEntityFields2 fields):base("JsaBookmarkEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="JsaBookmarkEntity"/> class using a custom validator.</summary>
		/// <param name="validator">The custom validator implementation.</param>
		public JsaBookmarkEntity(IValidator validator):base("JsaBookmarkEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="JsaBookmarkEntity"/> class.</summary>
		/// <param name="jabId">PK value for JsaBookmark which data should be fetched into this JsaBookmark object.</param>
		public JsaBookmarkEntity(System.String jabId):base("JsaBookmarkEntity")
		{
			InitClassEmpty(null, null);
			this.JabId = jabId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="JsaBookmarkEntity"/> class using a custom validator.</summary>
		/// <param name="jabId">PK value for JsaBookmark which data should be fetched into this JsaBookmark object.</param>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		public JsaBookmarkEntity(System.String jabId, IValidator validator):base("JsaBookmarkEntity")
		{
			InitClassEmpty(validator, null);
			this.JabId = jabId;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaBookmarkEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// In Fast serialization mode the related entities are not stored, so nothing is read
			// back and no fixup runs here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_bookmarkLookup = (BookmarkLookupEntity)info.GetValue("_bookmarkLookup", typeof(BookmarkLookupEntity));
				if (_bookmarkLookup!=null)
				{
					// Event subscriptions are not carried through serialization. The AfterSave
					// handler is re-attached for each related entity that came back non-null.
					_bookmarkLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_jsaHazard = (JsaHazardEntity)info.GetValue("_jsaHazard", typeof(JsaHazardEntity));
				if (_jsaHazard!=null)
				{
					_jsaHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_jsaRiskAssessment = (JsaRiskAssessmentEntity)info.GetValue("_jsaRiskAssessment", typeof(JsaRiskAssessmentEntity));
				if (_jsaRiskAssessment!=null)
				{
					_jsaRiskAssessment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentHazard = (RiskAssessmentHazardsEntity)info.GetValue("_riskAssessmentHazard", typeof(RiskAssessmentHazardsEntity));
				if (_riskAssessmentHazard!=null)
				{
					_riskAssessmentHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)info.GetValue("_riskAssessmentVessel", typeof(RiskAssessmentVesselEntity));
				if (_riskAssessmentVessel!=null)
				{
					_riskAssessmentVessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all five related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been modified. The related entity mapped onto the FK field is dereferenced and
		/// ha its PK fields set to the values of the FK fields.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which has been modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((JsaBookmarkFieldIndex)fieldIndex)
			{
				case JsaBookmarkFieldIndex.BklId:
					DesetupSyncBookmarkLookup(true, false);
					break;
				case JsaBookmarkFieldIndex.JahId:
					DesetupSyncJsaHazard(true, false);
					break;
				case JsaBookmarkFieldIndex.JraId:
					DesetupSyncJsaRiskAssessment(true, false);
					break;
				case JsaBookmarkFieldIndex.RahId:
					DesetupSyncRiskAssessmentHazard(true, false);
					break;
				case JsaBookmarkFieldIndex.RavId:
					DesetupSyncRiskAssessmentVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names used by prefetch paths must match these case labels. An unmatched
			// name goes to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "BookmarkLookup":
					this.BookmarkLookup = (BookmarkLookupEntity)entity;
					break;
				case "JsaHazard":
					this.JsaHazard = (JsaHazardEntity)entity;
					break;
				case "JsaRiskAssessment":
					this.JsaRiskAssessment = (JsaRiskAssessmentEntity)entity;
					break;
				case "RiskAssessmentHazard":
					this.RiskAssessmentHazard = (RiskAssessmentHazardsEntity)entity;
					break;
				case "RiskAssessmentVessel":
					this.RiskAssessmentVessel = (RiskAssessmentVesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the specified field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection of relations which apply to this particular entity field and are therefore endpoints of a range of relations or a single relation.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the specified field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection of relations which apply to this particular entity field and are therefore endpoints of a range of relations or a single relation.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "BookmarkLookup":
					toReturn.Add(Relations.BookmarkLookupEntityUsingBklId);
					break;
				case "JsaHazard":
					toReturn.Add(Relations.JsaHazardEntityUsingJahId);
					break;
				case "JsaRiskAssessment":
					toReturn.Add(Relations.JsaRiskAssessmentEntityUsingJraId);
					break;
				case "RiskAssessmentHazard":
					toReturn.Add(Relations.RiskAssessmentHazardsEntityUsingRahId);
					break;
				case "RiskAssessmentVessel":
					toReturn.Add(Relations.RiskAssessmentVesselEntityUsingRavId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Returns whether the passed property name has a disassociation with a related entity.
		/// Used by InitClassEmpty.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}

			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity of the property passed as property name. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of the property specified.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BookmarkLookup":
					SetupSyncBookmarkLookup(relatedEntity);
					break;
				case "JsaHazard":
					SetupSyncJsaHazard(relatedEntity);
					break;
				case "JsaRiskAssessment":
					SetupSyncJsaRiskAssessment(relatedEntity);
					break;
				case "RiskAssessmentHazard":
					SetupSyncRiskAssessmentHazard(relatedEntity);
					break;
				case "RiskAssessmentVessel":
					SetupSyncRiskAssessmentVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property passed as property name. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Entity which is the related entity of the property specified to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BookmarkLookup":
					DesetupSyncBookmarkLookup(false, true);
					break;
				case "JsaHazard":
					DesetupSyncJsaHazard(false, true);
					break;
				case "JsaRiskAssessment":
					DesetupSyncJsaRiskAssessment(false, true);
					break;
				case "RiskAssessmentHazard":
					DesetupSyncRiskAssessmentHazard(false, true);
					break;
				case "RiskAssessmentVessel":
					DesetupSyncRiskAssessmentVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the dependent related entities, related to this entity. These entities will be removed when the passed entity is deleted.</summary>
		/// <returns>A collection with the dependent objects this entity has a relation with which have to be deleted as well</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities, related to this entity. These entities will also be saved first when this one is saved, to resolve dependencies.</summary>
		/// <returns>A collection with the dependent objects this entity has a relation with which have to be saved first</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_bookmarkLookup!=null)
			{
				toReturn.Add(_bookmarkLookup);
			}
			if(_jsaHazard!=null)
			{
				toReturn.Add(_jsaHazard);
			}
			if(_jsaRiskAssessment!=null)
			{
				toReturn.Add(_jsaRiskAssessment);
			}
			if(_riskAssessmentHazard!=null)
			{
				toReturn.Add(_riskAssessmentHazard);
			}
			if(_riskAssessmentVessel!=null)
			{
				toReturn.Add(_riskAssessmentVessel);
			}

			return toReturn;
		}

		/// <summary> Gets all the related entity collections which are part of this entity's object graph. All these entities are entities which are 
		/// directly depending on this entity and which do not have an independent life. (example: orderrows for an order).<br/><br/>
		/// The returned list is flat, that is, the related items of the related items are collected as well.
		/// </summary>
		/// <returns>A collection with the all the related entity collections this entity has a relation with</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Stores the related entities of this instance into the serialization info.</summary>
		/// <param name="context">Serialization context.</param>
		/// <param name="info">Serialization info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written only outside Fast mode, matching what the
			// deserialization constructor reads.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so its
				// related graph is not carried along.
				info.AddValue("_bookmarkLookup", (!this.MarkedForDeletion?_bookmarkLookup:null));
				info.AddValue("_jsaHazard", (!this.MarkedForDeletion?_jsaHazard:null));
				info.AddValue("_jsaRiskAssessment", (!this.MarkedForDeletion?_jsaRiskAssessment:null));
				info.AddValue("_riskAssessmentHazard", (!this.MarkedForDeletion?_riskAssessmentHazard:null));
				info.AddValue("_riskAssessmentVessel", (!this.MarkedForDeletion?_riskAssessmentVessel:null));
			}
			
			// The base call stores the entity's own fields. It runs in every serialization mode.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this entity. Used by DAO classes.</summary>
		/// <returns>Array of EntityRelation objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new JsaBookmarkRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BookmarkLookupEntity' to this entity.</summary>
		/// <returns>The predicate bucket filtering on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBookmarkLookup()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// The filter uses the current FK value. If BklId is null, the predicate compares
			// against null.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(BookmarkLookupFields.BklId, null, ComparisonOperator.Equal, this.BklId));
			return filter;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'JsaHazardEntity' to this entity.</summary>
		/// <returns>The predicate bucket filtering on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaHazard()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(JsaHazardFields.JahId, null, ComparisonOperator.Equal, this.JahId));
			return filter;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'JsaRiskAssessmentEntity' to this entity.</summary>
		/// <returns>The predicate bucket filtering on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaRiskAssessment()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(JsaRiskAssessmentFields.JraId, null, ComparisonOperator.Equal, this.JraId));
			return filter;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'RiskAssessmentHazardsEntity' to this entity.</summary>
		/// <returns>The predicate bucket filtering on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentHazard()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentHazardsFields.RahId, null, ComparisonOperator.Equal, this.RahId));
			return filter;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'RiskAssessmentVesselEntity' to this entity.</summary>
		/// <returns>The predicate bucket filtering on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVessel()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return filter;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of the entityfactory this instance uses.</summary>
		/// <returns>Entityfactory to produce instances for the entity this instance represents.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory));
		}

		/// <summary> Adds the member entity collections queue elements, so the queue can be used for prefetch paths and entity collection fetches</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections, which indicates if it makes sense to store the member collections in a fetch path hashtable</summary>
		/// <returns><c>true</c> if this instance has member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue, will all collections this entity has.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required bits queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related datacontainer of all related entities, which don't have an 1:1 PK-FK relation with this entity.</summary>
		/// <returns>A Dictionary which contains all related entities, contained in RelatedEntityDataContainer objects and the names as the keys</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var dictionaryToReturn = new System.Collections.Generic.Dictionary<string, object>();
			dictionaryToReturn.Add("BookmarkLookup", _bookmarkLookup);
			dictionaryToReturn.Add("JsaHazard", _jsaHazard);
			dictionaryToReturn.Add("JsaRiskAssessment", _jsaRiskAssessment);
			dictionaryToReturn.Add("RiskAssessmentHazard", _riskAssessmentHazard);
			dictionaryToReturn.Add("RiskAssessmentVessel", _riskAssessmentVessel);
			return dictionaryToReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Keys are field names and must match the names returned by Fields for lookups to
			// succeed. Each field starts with an empty dictionary.
			_fieldsCustomProperties.Add("BklId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JabDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JabId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JabUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JabUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JabUpdatedSite", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _bookmarkLookup</summary>
		/// <param name="signalRelatedEntity">if set to true, the related entity's action (attached or detached) will be signalled to update the related entities in that entity's collections, if it has any</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBookmarkLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _bookmarkLookup, new PropertyChangedEventHandler( OnBookmarkLookupPropertyChanged ), "BookmarkLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.BookmarkLookupEntityUsingBklIdStatic, true, signalRelatedEntity, "JsaBookmarks", resetFKFields, new int[] { (int)JsaBookmarkFieldIndex.BklId } );
			// The field is cleared after the desync so later identity checks compare against null.
			_bookmarkLookup = null;
		}

		/// <summary> setups the sync logic for member _bookmarkLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBookmarkLookup(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already related does nothing. Otherwise the old entity
			// is detached before the new one is attached, so only one property-changed handler is
			// ever subscribed.
			if(_bookmarkLookup!=relatedEntity)
			{		
				// Passing true, true signals the old entity and clears BklId before the new entity
				// is stored. The sync setup then writes the new entity's key back into BklId.
				DesetupSyncBookmarkLookup(true, true);
				_bookmarkLookup = (BookmarkLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _bookmarkLookup, new PropertyChangedEventHandler( OnBookmarkLookupPropertyChanged ), "BookmarkLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.BookmarkLookupEntityUsingBklIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling JsaBookmarkEntity to undertake specific actions after properties of a related entity have changed</summary>
		private void OnBookmarkLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _jsaHazard</summary>
		/// <param name="signalRelatedEntity">if set to true, the related entity's action (attached or detached) will be signalled to update the related entities in that entity's collections, if it has any</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaHazard, new PropertyChangedEventHandler( OnJsaHazardPropertyChanged ), "JsaHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.JsaHazardEntityUsingJahIdStatic, true, signalRelatedEntity, "JsaBookmarks", resetFKFields, new int[] { (int)JsaBookmarkFieldIndex.JahId } );
			_jsaHazard = null;
		}

		/// <summary> setups the sync logic for member _jsaHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncJsaHazard(IEntityCore relatedEntity)
		{
			// Same guard as for BookmarkLookup: the old hazard is detached first, and JahId is
			// reset before the new entity's key is synced in.
			if(_jsaHazard!=relatedEntity)
			{		
				DesetupSyncJsaHazard(true, true);
				_jsaHazard = (JsaHazardEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaHazard, new PropertyChangedEventHandler( OnJsaHazardPropertyChanged ), "JsaHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.JsaHazardEntityUsingJahIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling JsaBookmarkEntity to undertake specific actions after properties of a related entity have changed</summary>
		private void OnJsaHazardPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _jsaRiskAssessment</summary>
		/// <param name="signalRelatedEntity">if set to true, the related entity's action (attached or detached) will be signalled to update the related entities in that entity's collections, if it has any</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaRiskAssessment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaRiskAssessment, new PropertyChangedEventHandler( OnJsaRiskAssessmentPropertyChanged ), "JsaRiskAssessment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.JsaRiskAssessmentEntityUsingJraIdStatic, true, signalRelatedEntity, "JsaBookmarks", resetFKFields, new int[] { (int)JsaBookmarkFieldIndex.JraId } );
			_jsaRiskAssessment = null;
		}

		/// <summary> setups the sync logic for member _jsaRiskAssessment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncJsaRiskAssessment(IEntityCore relatedEntity)
		{
			// Same guard: the old risk assessment is detached first, and JraId is reset before the
			// new entity's key is synced in.
			if(_jsaRiskAssessment!=relatedEntity)
			{		
				DesetupSyncJsaRiskAssessment(true, true);
				_jsaRiskAssessment = (JsaRiskAssessmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaRiskAssessment, new PropertyChangedEventHandler( OnJsaRiskAssessmentPropertyChanged ), "JsaRiskAssessment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.JsaRiskAssessmentEntityUsingJraIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling JsaBookmarkEntity to undertake specific actions after properties of a related entity have changed</summary>
		private void OnJsaRiskAssessmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _riskAssessmentHazard</summary>
		/// <param name="signalRelatedEntity">if set to true, the related entity's action (attached or detached) will be signalled to update the related entities in that entity's collections, if it has any</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, signalRelatedEntity, "JsaBookmarks", resetFKFields, new int[] { (int)JsaBookmarkFieldIndex.RahId } );
			_riskAssessmentHazard = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRiskAssessmentHazard(IEntityCore relatedEntity)
		{
			// Same guard: the old risk-assessment hazard is detached first, and RahId is reset
			// before the new entity's key is synced in.
			if(_riskAssessmentHazard!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentHazard(true, true);
				_riskAssessmentHazard = (RiskAssessmentHazardsEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling JsaBookmarkEntity to undertake specific actions after properties of a related entity have changed</summary>
		private void OnRiskAssessmentHazardPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _riskAssessmentVessel</summary>
		/// <param name="signalRelatedEntity">if set to true, the related entity's action (attached or detached) will be signalled to update the related entities in that entity's collections, if it has any</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, signalRelatedEntity, "JsaBookmarks", resetFKFields, new int[] { (int)JsaBookmarkFieldIndex.RavId } );
			_riskAssessmentVessel = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentVessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRiskAssessmentVessel(IEntityCore relatedEntity)
		{
			// Same guard: the old vessel assessment is detached first, and RavId is reset before
			// the new entity's key is synced in.
			if(_riskAssessmentVessel!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentVessel(true, true);
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaBookmarkRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling JsaBookmarkEntity to undertake specific actions after properties of a related entity have changed</summary>
		private void OnRiskAssessmentVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaBookmarkEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Passing null fields gives a fresh field set. Passing existing fields reuses them as
			// they are.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Gets an instance of the Relations class which returns IEntityRelation objects for the relations this entity has.</summary>
		/// <value>The relations object needed for new entity instantiation.</value>
		public static JsaBookmarkRelations Relations
		{
			// Each access creates a new relations object, so callers should not rely on getting
			// the same instance twice.
			get	{ return new JsaBookmarkRelations(); }
		}
		
		/// <summary> Gets the custom properties hashtable for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the prefetch path element required to prefetch the 'BookmarkLookupEntity'. Used for construction of a prefetch path using the fluent syntax.
		/// </summary>
		/// <returns>Requested prefetch path element.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBookmarkLookup
		{
			get
			{
				// Index 0 assumes GetRelationsForField returns exactly one relation for this name.
				// An unknown name would return an empty collection and this would throw.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BookmarkLookupEntityFactory))), (IEntityRelation)GetRelationsForField("BookmarkLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BookmarkLookupEntity, 0, null, null, null, null, "BookmarkLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path element required to prefetch the 'JsaHazardEntity'. Used for construction of a prefetch path using the fluent syntax.
		/// </summary>
		/// <returns>Requested prefetch path element.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaHazard
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path element required to prefetch the 'JsaRiskAssessmentEntity'. Used for construction of a prefetch path using the fluent syntax.
		/// </summary>
		/// <returns>Requested prefetch path element.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaRiskAssessment
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("JsaRiskAssessment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, 0, null, null, null, null, "JsaRiskAssessment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path element required to prefetch the 'RiskAssessmentHazardsEntity'. Used for construction of a prefetch path using the fluent syntax.
		/// </summary>
		/// <returns>Requested prefetch path element.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRiskAssessmentHazard
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentHazardsEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, 0, null, null, null, null, "RiskAssessmentHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path element required to prefetch the 'RiskAssessmentVesselEntity'. Used for construction of a prefetch path using the fluent syntax.
		/// </summary>
		/// <returns>Requested prefetch path element.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRiskAssessmentVessel
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, 0, null, null, null, null, "RiskAssessmentVessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Gets the custom properties hashtable for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return JsaBookmarkEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return JsaBookmarkEntity.FieldsCustomProperties;}
		}
		#endregion


		/// <summary> The BklId property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."BklId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BklId
		{
			get { return (System.String)GetValue((int)JsaBookmarkFieldIndex.BklId, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.BklId, value); }
		}

		/// <summary> The JabDeleted property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."JabDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> JabDeleted
		{
			// This field is nullable, so null is a distinct third state alongside true and false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)JsaBookmarkFieldIndex.JabDeleted, false); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.JabDeleted, value); }
		}

		/// <summary> The JabId property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."JabId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Characteristics: indentifier standard (Guid in varchar)</remarks>
		public virtual System.String JabId
		{
			// The key is stored as a string of at most 24 characters. When it is left null on a
			// new entity, OnBeforeEntitySave may generate it.
			get { return (System.String)GetValue((int)JsaBookmarkFieldIndex.JabId, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.JabId, value); }
		}

		/// <summary> The JabUpdatedBy property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."JabUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JabUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaBookmarkFieldIndex.JabUpdatedBy, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.JabUpdatedBy, value); }
		}

		/// <summary> The JabUpdatedOn property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."JabUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime JabUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaBookmarkFieldIndex.JabUpdatedOn, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.JabUpdatedOn, value); }
		}

		/// <summary> The JabUpdatedSite property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."JabUpdatedSite".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JabUpdatedSite
		{
			get { return (System.String)GetValue((int)JsaBookmarkFieldIndex.JabUpdatedSite, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.JabUpdatedSite, value); }
		}

		/// <summary> The JahId property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."JahId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String JahId
		{
			get { return (System.String)GetValue((int)JsaBookmarkFieldIndex.JahId, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.JahId, value); }
		}

		/// <summary> The JraId property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."JraId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String JraId
		{
			get { return (System.String)GetValue((int)JsaBookmarkFieldIndex.JraId, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.JraId, value); }
		}

		/// <summary> The RahId property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."RahId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RahId
		{
			get { return (System.String)GetValue((int)JsaBookmarkFieldIndex.RahId, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.RahId, value); }
		}

		/// <summary> The RavId property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."RavId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RavId
		{
			get { return (System.String)GetValue((int)JsaBookmarkFieldIndex.RavId, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.RavId, value); }
		}

		/// <summary> The Rowguid property of the Entity JsaBookmark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaBookmark"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaBookmarkFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaBookmarkFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BookmarkLookupEntity' which has to be set using a fetch action earlier. If not set, null is returned.</summary>
		[Browsable(false)]
		public virtual BookmarkLookupEntity BookmarkLookup
		{
			get { return _bookmarkLookup; }
			set
			{
				// During deserialization the sync is set up directly, without going through the
				// navigator. This avoids signalling the other side while the graph is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncBookmarkLookup(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the "JsaBookmarks"
					// collection on the other side, keeping both ends consistent.
					SetSingleRelatedEntityNavigator(value, "JsaBookmarks", "BookmarkLookup", _bookmarkLookup, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'JsaHazardEntity' which has to be set using a fetch action earlier. If not set, null is returned.</summary>
		[Browsable(false)]
		public virtual JsaHazardEntity JsaHazard
		{
			get { return _jsaHazard; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncJsaHazard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaBookmarks", "JsaHazard", _jsaHazard, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'JsaRiskAssessmentEntity' which has to be set using a fetch action earlier. If not set, null is returned.</summary>
		[Browsable(false)]
		public virtual JsaRiskAssessmentEntity JsaRiskAssessment
		{
			get { return _jsaRiskAssessment; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncJsaRiskAssessment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaBookmarks", "JsaRiskAssessment", _jsaRiskAssessment, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'RiskAssessmentHazardsEntity' which has to be set using a fetch action earlier. If not set, null is returned.</summary>
		[Browsable(false)]
		public virtual RiskAssessmentHazardsEntity RiskAssessmentHazard
		{
			get { return _riskAssessmentHazard; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentHazard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaBookmarks", "RiskAssessmentHazard", _riskAssessmentHazard, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'RiskAssessmentVesselEntity' which has to be set using a fetch action earlier. If not set, null is returned.</summary>
		[Browsable(false)]
		public virtual RiskAssessmentVesselEntity RiskAssessmentVessel
		{
			get { return _riskAssessmentVessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaBookmarks", "RiskAssessmentVessel", _riskAssessmentVessel, true);
				}
			}
		}
		/// <summary>Returns a value indicating whether this entity represents a subtype.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
			
		
		/// <summary>checks if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Gets the type of this entity instance, or the type it represents in an inheritance structure</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity; } }





		/// <summary> Called when ApplyDefaults has finished, to perform additional post-apply actions</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Class Member Declarations

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged is raised only when the value actually flips, so assigning the same
		/// value twice raises it at most once.
		/// </summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }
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

        /// <summary>
        /// Rules only add errors and never clear them. An error set on an earlier call stays until
        /// it is cleared somewhere else. The validity result reflects every recorded field error,
        /// not just the ones found by this call.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // A rule reports success with a null or empty string. Any other text becomes the
                // error message for the field named by the rule's key.
                var ruleResult = rule.Value();
                if (!string.IsNullOrEmpty(ruleResult))
                {
                    SetEntityFieldError(rule.Key, ruleResult, false);
                    // The property-changed notification lets bound UI re-read the error for that
                    // field.
                    OnPropertyChanged(rule.Key);
                }
            }

            // No error dictionary and an empty error dictionary both count as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit columns are found by name suffix, not by field index. Any field ending in
        /// "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped. This entity has only
        /// JabUpdatedBy and JabUpdatedOn, so only the Updated branches match here.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved through the global service locator on every save. A
            // container must have been configured before any entity is saved.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new, so later saves keep the
                // original creation values.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the field keeps its previous value
                        // rather than being set to null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now gives local server time, not UTC. Every save overwrites the
                        // Updated timestamp.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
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

	    public bool ByPassAutoAuditing { get; set; }

		#endregion

        /// <summary>
        /// Save order matters here. Audit fields are stamped first so that validation sees the
        /// final values. Validation runs before any key is generated, so an entity that fails
        /// validation throws and never gets a key assigned. The base hook runs before all of this.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the caller's values in the audit fields are saved
            // as they are. Nothing here fills them in.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // ValidateThis returns false when any field error is recorded, including errors set
            // earlier through SetRelatedEntityFieldError. The save is then aborted by the
            // exception below.
            if (!ValidateThis())
            {
                var errorMessage = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each recorded field error goes on its own line of the message, in the
                    // dictionary's enumeration order.
                    foreach (var rowError in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(rowError.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
            }

            // A key is generated only for a new entity whose single primary key field is a string
            // and still null. Composite keys, non-string keys and keys the caller already set,
            // including an empty string, are left untouched.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides per entity whether the standard identifier
                            // applies. If it says no, the key stays null and the save goes ahead
                            // with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This records an error against a field from outside the entity, for example from a
        /// related entity's check. It blocks the next save through ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string BookmarkLookup = "BookmarkLookup";
			public static readonly string JsaHazard = "JsaHazard";
			public static readonly string JsaRiskAssessment = "JsaRiskAssessment";
			public static readonly string RiskAssessmentHazard = "RiskAssessmentHazard";
			public static readonly string RiskAssessmentVessel = "RiskAssessmentVessel";
		}
	}
}

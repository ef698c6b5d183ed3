///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
#region Using directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

#endregion

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JsaRiskAssessment'.<br /><br /></summary>
	[Serializable]
	public class JsaRiskAssessmentEntity : CommonEntityBase
	{
		private EntityCollection<JsaBookmarkEntity>	_jsaBookmarks;
		private EntityCollection<JsaHazardEntity>	_jsaHazards;
		private JsaJobDetailEntity _jsaJobDetail;
		private RiskAssessmentActivityEntity _riskAssessmentActivity;
		private RiskAssessmentVesselEntity _riskAssessmentVessel;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static JsaRiskAssessmentEntity()
		{
			// The static dictionaries must exist before any instance reads CustomProperties or
			// FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public JsaRiskAssessmentEntity():base("JsaRiskAssessmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity. The fields object will be directly used, not cloned.</param>
		public JsaRiskAssessmentEntity(IEntityFields2 fields):base("JsaRiskAssessmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JsaRiskAssessmentEntity</param>
		public JsaRiskAssessmentEntity(IValidator validator):base("JsaRiskAssessmentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="jraId">PK value for JsaRiskAssessment which data should be fetched into this JsaRiskAssessment object</param>
		public JsaRiskAssessmentEntity(System.String jraId):base("JsaRiskAssessmentEntity")
		{
			// The key is set after initialization because the fields object has to exist first.
			// This only sets the value and does not fetch anything.
			InitClassEmpty(null, null);
			this.JraId = jraId;
		}

		/// <summary> CTor</summary>
		/// <param name="jraId">PK value for JsaRiskAssessment which data should be fetched into this JsaRiskAssessment object</param>
		/// <param name="validator">The custom validator object for this JsaRiskAssessmentEntity</param>
		public JsaRiskAssessmentEntity(System.String jraId, IValidator validator):base("JsaRiskAssessmentEntity")
		{
			InitClassEmpty(validator, null);
			this.JraId = jraId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaRiskAssessmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rules dictionary is created
			// here again. Without it, ValidateThis would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode, related entities are not written by GetObjectData, so there is nothing
			// to read back here. The relation fields stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaBookmarks = (EntityCollection<JsaBookmarkEntity>)info.GetValue("_jsaBookmarks", typeof(EntityCollection<JsaBookmarkEntity>));
				_jsaHazards = (EntityCollection<JsaHazardEntity>)info.GetValue("_jsaHazards", typeof(EntityCollection<JsaHazardEntity>));
				_jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(_jsaJobDetail!=null)
				{
					// Event handlers are not serialized, so the AfterSave hooks on each referenced
					// entity have to be attached again after they are read back.
					_jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)info.GetValue("_riskAssessmentActivity", typeof(RiskAssessmentActivityEntity));
				if(_riskAssessmentActivity!=null)
				{
					_riskAssessmentActivity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)info.GetValue("_riskAssessmentVessel", typeof(RiskAssessmentVesselEntity));
				if(_riskAssessmentVessel!=null)
				{
					_riskAssessmentVessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all related members are restored, so the fix-up sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup of the referenced property represented by the FieldIndex specified. </summary>
		/// <param name="fieldIndex">Index of the field to setup the sync logic for</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly drops the matching related object, so
			// JsaJobDetail, RiskAssessmentActivity or RiskAssessmentVessel never stays pointing at
			// a row other than the one the key names.
			switch((JsaRiskAssessmentFieldIndex)fieldIndex)
			{
				case JsaRiskAssessmentFieldIndex.JjdId:
					// The related side is signalled, but the foreign key is not reset, because the
					// caller has just set the new key value.
					DesetupSyncJsaJobDetail(true, false);
					break;
				case JsaRiskAssessmentFieldIndex.RagId:
					DesetupSyncRiskAssessmentActivity(true, false);
					break;
				case JsaRiskAssessmentFieldIndex.RavId:
					DesetupSyncRiskAssessmentVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding and by the O/R mapper to hookup related entities.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				case "RiskAssessmentActivity":
					this.RiskAssessmentActivity = (RiskAssessmentActivityEntity)entity;
					break;
				case "RiskAssessmentVessel":
					this.RiskAssessmentVessel = (RiskAssessmentVesselEntity)entity;
					break;
				case "JsaBookmarks":
					this.JsaBookmarks.Add((JsaBookmarkEntity)entity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations.
		/// without back-reference. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to retrieve the relations for.</param>
		/// <returns>Relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations.
		/// without back-reference. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to retrieve the relations for.</param>
		/// <returns>Relations for the field, or an empty collection if there aren't any (like PK/FK fields).</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown names, including plain key fields, return an empty collection rather than
			// null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaJobDetail":
					toReturn.Add(Relations.JsaJobDetailEntityUsingJjdId);
					break;
				case "RiskAssessmentActivity":
					toReturn.Add(Relations.RiskAssessmentActivityEntityUsingRagId);
					break;
				case "RiskAssessmentVessel":
					toReturn.Add(Relations.RiskAssessmentVesselEntityUsingRavId);
					break;
				case "JsaBookmarks":
					toReturn.Add(Relations.JsaBookmarkEntityUsingJraId);
					break;
				case "JsaHazards":
					toReturn.Add(Relations.JsaHazardEntityUsingJraId);
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined here, so the count stays at zero and the answer
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if the fieldName specified is "Customer" and relatedEntity is a CustomerEntity object, the Customer property of this entity will be set to the entity in related entity</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field that is mapped to a referenced entity as specified in the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
				case "RiskAssessmentActivity":
					SetupSyncRiskAssessmentActivity(relatedEntity);
					break;
				case "RiskAssessmentVessel":
					SetupSyncRiskAssessmentVessel(relatedEntity);
					break;
				case "JsaBookmarks":
					this.JsaBookmarks.Add((JsaBookmarkEntity)relatedEntity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field that is mapped to a referenced entity as specified in the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					// When the related side unsets itself, this entity does not signal it back,
					// which would loop, but it does reset the foreign key field.
					DesetupSyncJsaJobDetail(false, true);
					break;
				case "RiskAssessmentActivity":
					DesetupSyncRiskAssessmentActivity(false, true);
					break;
				case "RiskAssessmentVessel":
					DesetupSyncRiskAssessmentVessel(false, true);
					break;
				case "JsaBookmarks":
					base.PerformRelatedEntityRemoval(this.JsaBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaHazards":
					base.PerformRelatedEntityRemoval(this.JsaHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of the depending related entities of this entity. This entity has none.</summary>
		/// <returns>An empty list.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity's key, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of the related entities this entity refers to through its foreign key fields.</summary>
		/// <returns>List with the related entities which are set.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only referenced entities that are actually loaded are returned. These are saved
			// before this one, so their keys can be copied into JjdId, RagId and RavId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_jsaJobDetail!=null)
			{
				toReturn.Add(_jsaJobDetail);
			}
			if(_riskAssessmentActivity!=null)
			{
				toReturn.Add(_riskAssessmentActivity);
			}
			if(_riskAssessmentVessel!=null)
			{
				toReturn.Add(_riskAssessmentVessel);
			}
			return toReturn;
		}




		/// <summary>Gets a collection of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.JsaBookmarks);
			toReturn.Add(this.JsaHazards);
			return toReturn;
		}
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and the relations of an entity marked for deletion are written
				// as null. After a round trip, such a collection is rebuilt lazily rather than
				// restored.
				info.AddValue("_jsaBookmarks", ((_jsaBookmarks!=null) && (_jsaBookmarks.Count>0) && !this.MarkedForDeletion)?_jsaBookmarks:null);
				info.AddValue("_jsaHazards", ((_jsaHazards!=null) && (_jsaHazards.Count>0) && !this.MarkedForDeletion)?_jsaHazards:null);
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
				info.AddValue("_riskAssessmentActivity", (!this.MarkedForDeletion?_riskAssessmentActivity:null));
				info.AddValue("_riskAssessmentVessel", (!this.MarkedForDeletion?_riskAssessmentVessel:null));
			}

			// Base data is written after the members, in both modes. The members are read back in
			// the same names, so the keys here and in the deserialization constructor must match.
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the JsaRiskAssessmentEntity entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaRiskAssessmentRelations().GetAllRelations();
		}

		/// <summary>Retrieves all related entities of type 'JsaBookmarkEntity' using a relation of type '1:n'</summary>
		/// <returns>A has-a relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaBookmarks()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current JraId. For a new entity that has no key yet, the value
			// is null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JsaBookmarkFields.JraId, null, ComparisonOperator.Equal, this.JraId));
			return toReturn;
		}

		/// <summary>Retrieves all related entities of type 'JsaHazardEntity' using a relation of type '1:n'</summary>
		/// <returns>A has-a relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaHazards()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JsaHazardFields.JraId, null, ComparisonOperator.Equal, this.JraId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'JsaJobDetailEntity' using a relation of type 'n:1'</summary>
		/// <returns>A has-a relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return toReturn;
		}
	

		/// <summary>Retrieves all related entities of type 'RiskAssessmentActivityEntity' using a relation of type 'n:1'</summary>
		/// <returns>A has-a relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentActivity()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentActivityFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return toReturn;
		}
	

		/// <summary>Retrieves all related entities of type 'RiskAssessmentVesselEntity' using a relation of type 'n:1'</summary>
		/// <returns>A has-a relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return toReturn;
		}
	
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of the type this entity collection is for.</summary>
		/// <returns>Created IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaRiskAssessmentEntityFactory));
		}
		/// <summary> Adds the member collections which are used by this entity to the collectionsQueue queue for queuing up for deleting.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._jsaBookmarks);
			collectionsQueue.Enqueue(this._jsaHazards);
		}
		/// <summary>Gets the member collections which are used by this entity from the collectionsQueue queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Collections must be dequeued in the same order they were enqueued in
			// AddToMemberEntityCollectionsQueue: bookmarks first, then hazards, after the base
			// entries.
			this._jsaBookmarks = (EntityCollection<JsaBookmarkEntity>)collectionsQueue.Dequeue();
			this._jsaHazards = (EntityCollection<JsaHazardEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has populated member collections, which will require the save routine to be executed as a transaction.</summary>
		/// <returns>True if this entity has one ore more populated member collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundOne  = false;
			// A collection counts once it has been created, even if it is empty, which is enough
			// to make the save run as a transaction.
			foundOne |= this._jsaBookmarks != null;
			foundOne |= this._jsaHazards != null;
			return foundOne || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member collections queue which are used by this entity, for use in recursive graph traversal algorithms.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection, in the same order, so adding
			// a collection means adding a flag too.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			toReturn.Add("RiskAssessmentActivity", _riskAssessmentActivity);
			toReturn.Add("RiskAssessmentVessel", _riskAssessmentVessel);
			toReturn.Add("JsaBookmarks", _jsaBookmarks);
			toReturn.Add("JsaHazards", _jsaHazards);
			return toReturn;
		}





		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so a lookup by field name finds an entry
			// rather than failing on a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraLastAss", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraNextAss", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraSystemAreaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraWorkActivityDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraWorkActivityId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _jsaJobDetail</summary>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", StaticJsaRiskAssessmentRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JsaRiskAssessments", resetFKFields, new int[] { (int)JsaRiskAssessmentFieldIndex.JjdId } );		
			_jsaJobDetail = null;
		}
		
		/// <summary>setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early, which avoids unhooking and rehooking
			// the change handler and resetting the foreign key.
			if(_jsaJobDetail==relatedEntity)
			{
				return;
			}
			// The old related entity must be released first. Its handler is removed and the key is
			// reset before the new one is hooked up, so no stale handler stays attached.
			DesetupSyncJsaJobDetail(true, true);
			_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", StaticJsaRiskAssessmentRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event relay for event PropertyChanged for entity JsaJobDetailEntity which is related to this entity.</summary>
		private void OnJsaJobDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START JsaJobDetailPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
		/// <summary>Removes the sync logic for member _riskAssessmentActivity</summary>
		private void DesetupSyncRiskAssessmentActivity(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", StaticJsaRiskAssessmentRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, signalRelatedEntity, "JsaRiskAssessments", resetFKFields, new int[] { (int)JsaRiskAssessmentFieldIndex.RagId } );		
			_riskAssessmentActivity = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentActivity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentActivity(IEntityCore relatedEntity)
		{
			if(_riskAssessmentActivity==relatedEntity)
			{
				return;
			}
			DesetupSyncRiskAssessmentActivity(true, true);
			_riskAssessmentActivity = (RiskAssessmentActivityEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", StaticJsaRiskAssessmentRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event relay for event PropertyChanged for entity RiskAssessmentActivityEntity which is related to this entity.</summary>
		private void OnRiskAssessmentActivityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START RiskAssessmentActivityPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
		/// <summary>Removes the sync logic for member _riskAssessmentVessel</summary>
		private void DesetupSyncRiskAssessmentVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", StaticJsaRiskAssessmentRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, signalRelatedEntity, "JsaRiskAssessments", resetFKFields, new int[] { (int)JsaRiskAssessmentFieldIndex.RavId } );		
			_riskAssessmentVessel = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentVessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentVessel(IEntityCore relatedEntity)
		{
			if(_riskAssessmentVessel==relatedEntity)
			{
				return;
			}
			DesetupSyncRiskAssessmentVessel(true, true);
			_riskAssessmentVessel = (RiskAssessmentVesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", StaticJsaRiskAssessmentRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event relay for event PropertyChanged for entity RiskAssessmentVesselEntity which is related to this entity.</summary>
		private void OnRiskAssessmentVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START RiskAssessmentVesselPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as given, not copied, so changes made through this
			// entity are visible to the caller's reference.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static JsaRiskAssessmentRelations Relations { get { return new JsaRiskAssessmentRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties; } }



		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'JsaBookmarks'. This property returns the needed prefetch path element to add the related elements to the prefetch path, which then eager fetches the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaBookmarks
		{
			// Index 0 is safe only because GetRelationsForField returns exactly one relation for
			// each of these names. An unknown name gives an empty collection.
			get	{ return new PrefetchPathElement2(new EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("JsaBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, 0, null, null, null, null, "JsaBookmarks", RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'JsaHazards'. This property returns the needed prefetch path element to add the related elements to the prefetch path, which then eager fetches the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaHazards
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazards", RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'JsaJobDetail'. This property returns the needed prefetch path element to add the related elements to the prefetch path, which then eager fetches the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", RelationType.ManyToOne);}
		}
		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'RiskAssessmentActivity'. This property returns the needed prefetch path element to add the related elements to the prefetch path, which then eager fetches the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentActivity
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentActivity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, 0, null, null, null, null, "RiskAssessmentActivity", RelationType.ManyToOne);}
		}
		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'RiskAssessmentVessel'. This property returns the needed prefetch path element to add the related elements to the prefetch path, which then eager fetches the related elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, 0, null, null, null, null, "RiskAssessmentVessel", RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns field hashtable which contains custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns field hashtable which contains custom properties for the fields of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the entity field JjdId. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JJD_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JjdId, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraDeleted. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_DELETED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table column characteristics: Nullable, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual Nullable<System.Boolean> JraDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)JsaRiskAssessmentFieldIndex.JraDeleted, false); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraDeleted, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraId. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is defined in DB for this field.</remark>
		public virtual System.String JraId
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.JraId, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraId, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraInterval. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_INTERVAL"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table column characteristics: Nullable, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual Nullable<System.Int32> JraInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)JsaRiskAssessmentFieldIndex.JraInterval, false); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraInterval, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraLastAss. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_LAST_ASS"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table column characteristics: Nullable, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual Nullable<System.DateTime> JraLastAss
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaRiskAssessmentFieldIndex.JraLastAss, false); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraLastAss, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraNextAss. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_NEXT_ASS"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table column characteristics: Nullable, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual Nullable<System.DateTime> JraNextAss
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaRiskAssessmentFieldIndex.JraNextAss, false); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraNextAss, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraOriginator. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_ORIGINATOR"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.String JraOriginator
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.JraOriginator, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraOriginator, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraRefNo. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_REF_NO"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table column characteristics: Nullable, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual Nullable<System.Int32> JraRefNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)JsaRiskAssessmentFieldIndex.JraRefNo, false); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraRefNo, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraSystemAreaId. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_SYSTEM_AREA_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.String JraSystemAreaId
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.JraSystemAreaId, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraSystemAreaId, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraUpdatedBy. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.String JraUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.JraUpdatedBy, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraUpdatedOn. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.DateTime JraUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaRiskAssessmentFieldIndex.JraUpdatedOn, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraUpdatedSite. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_UPDATED_SITE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 13.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.String JraUpdatedSite
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.JraUpdatedSite, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraUpdatedSite, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraWorkActivityDescription. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_WORK_ACTIVITY_DESCRIPTION"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.String JraWorkActivityDescription
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.JraWorkActivityDescription, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraWorkActivityDescription, value); }
		}

		/// <summary>Gets / sets the value of the entity field JraWorkActivityId. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.JRA_WORK_ACTIVITY_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.String JraWorkActivityId
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.JraWorkActivityId, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.JraWorkActivityId, value); }
		}

		/// <summary>Gets / sets the value of the entity field RagId. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.RAG_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.RagId, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.RagId, value); }
		}

		/// <summary>Gets / sets the value of the entity field RavId. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.RAV_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.String RavId
		{
			get { return (System.String)GetValue((int)JsaRiskAssessmentFieldIndex.RavId, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.RavId, value); }
		}

		/// <summary>Gets / sets the value of the entity field Rowguid. </summary>
		/// <remark>Mapped on column "JSA_RISK_ASSESSMENT.ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table column characteristics: Mandatory, No default.<br/>PK and Unique is not defined in DB for this field.</remark>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaRiskAssessmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaRiskAssessmentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'JsaBookmarkEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and this entity is not new, the entities will be fetched from the persistent storage. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[TypeContainedAttribute(typeof(JsaBookmarkEntity))]
		public virtual EntityCollection<JsaBookmarkEntity> JsaBookmarks
		{
			// Read access creates the collection on first use. After this,
			// HasPopulatedMemberEntityCollections reports true even if the collection has no
			// items.
			get { return GetOrCreateEntityCollection<JsaBookmarkEntity, JsaBookmarkEntityFactory>("JsaRiskAssessment", true, false, ref _jsaBookmarks); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'JsaHazardEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and this entity is not new, the entities will be fetched from the persistent storage. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[TypeContainedAttribute(typeof(JsaHazardEntity))]
		public virtual EntityCollection<JsaHazardEntity> JsaHazards
		{
			get { return GetOrCreateEntityCollection<JsaHazardEntity, JsaHazardEntityFactory>("JsaRiskAssessment", true, false, ref _jsaHazards); }
		}

		/// <summary>Gets / sets related entity of type 'JsaJobDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get { return _jsaJobDetail; }
			// During deserialization the sync is set up directly. The navigator path would also
			// update the reverse collection on the related entity, which may not be restored yet.
			set { if(base.IsDeserializing) { SetupSyncJsaJobDetail(value); } else { SetSingleRelatedEntityNavigator(value, "JsaRiskAssessments", "JsaJobDetail", _jsaJobDetail, true);} }
		}

		/// <summary>Gets / sets related entity of type 'RiskAssessmentActivityEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual RiskAssessmentActivityEntity RiskAssessmentActivity
		{
			get { return _riskAssessmentActivity; }
			set { if(base.IsDeserializing) { SetupSyncRiskAssessmentActivity(value); } else { SetSingleRelatedEntityNavigator(value, "JsaRiskAssessments", "RiskAssessmentActivity", _riskAssessmentActivity, true);} }
		}

		/// <summary>Gets / sets related entity of type 'RiskAssessmentVesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual RiskAssessmentVesselEntity RiskAssessmentVessel
		{
			get { return _riskAssessmentVessel; }
			set { if(base.IsDeserializing) { SetupSyncRiskAssessmentVessel(value); } else { SetSingleRelatedEntityNavigator(value, "JsaRiskAssessments", "RiskAssessmentVessel", _riskAssessmentVessel, true);} }
		}




		/// <summary>Gets the inheritance hierarchy type of this entity, which equals InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary>Gets the IsSubType of property of this entity, which returns always false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the type of the entity as an integer value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when the validation state has changed.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// A new instance counts as invalid until ValidateThis or the setter changes this.
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of value, so repeated validation with the
				// same outcome raises nothing.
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
		/// Validates all my fields
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules map a field name to a function that returns an error text. A null or empty
			// result means the field passed. With no rules registered, the loop does nothing.
			foreach(var kv in _validationRules)
			{
				var validationResult = kv.Value();
				if(!string.IsNullOrEmpty(validationResult))
				{

					// Errors are only added here and never cleared, so a field that failed earlier
					// still counts against validity until its error is removed elsewhere.
					this.SetEntityFieldError(kv.Key, validationResult, false);
					// Raising PropertyChanged for the field makes bound views query the error info
					// again and show the new error.
					OnPropertyChanged(kv.Key);
				}
			}

			// Validity depends on all recorded field errors, not only on the rules run in this
			// call.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The locator is resolved once per save, but GetCurrentUser() is called again for each
			// audit field, so each field reads whoever is current at that moment.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed list, so any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten. On this entity
			// only JraUpdatedBy and JraUpdatedOn match.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// set crate audit fields 
				if (this.IsNew)
				{
					// Created fields are stamped only while the entity is new, so a later save
					// never changes who created the record or when.
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// set updated audit fields
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// A null UserId leaves the existing value in place rather than writing null.
					// JraUpdatedBy is mandatory and at most 15 characters, so the value that stays
					// must already satisfy the column.
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				// The time stamp uses DateTime.Now, the local time of the machine doing the save,
				// and is written on every save that is not bypassed, even when nothing else
				// changed.
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing] when saving., so set standard Crate<x>, Update<x> fields
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before the entity is saved - just prior to calling the base version of this function.
		/// 
		/// Here we auto populate all the standard audit fields "xxxxxCreatedBy" etc, and we also auto generate the primary
		/// key if the entity being saved is new.
		/// 
		/// We will attempt to set the "CreatedBy", "UpdatedBy" fields only if the values EXIST in the context object, and 
		/// not just generate an error.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are stamped before validation so rules see the final
			// values, and the key is generated after validation so an invalid entity never takes a
			// key from the generator.
			base.OnBeforeEntitySave();

			// set crate, updated audit fields
			if (ByPassAutoAuditing != true)
				SetAuditFields();

			// check if this entity is valid and throw exception if it is not
			if (!ValidateThis())
			{
				// Every error held per field is joined into one message, each on its own line,
				// including errors set earlier through SetRelatedEntityFieldError as well as those
				// from this validation pass.
				var validationExceptionBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var dataError in DataErrorInfoErrorsPerField)
					{
						validationExceptionBuilder.Append(Environment.NewLine);
						validationExceptionBuilder.Append(dataError.Value);
					}

				// Throwing here aborts the save, so nothing of this entity is written while any
				// field error is still recorded.
				throw new ORMEntityValidationException(String.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, validationExceptionBuilder), this);
			}

			// generate the primary key of a new entity with a single, unset string primary key field
			if (this.IsNew)
			{
				// Keys are generated only for a new entity with exactly one string key field that
				// is still null. A caller-supplied JraId, such as one from the jraId constructors,
				// is kept. An empty string is not null, so it is also kept.
				var primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
				if (primaryKeyFields.Count == 1 && primaryKeyFields[0].DataType == typeof(string) && primaryKeyFields[0].CurrentValue == null)
				{
					var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier
					// scheme. If it says no, the key stays null and the save goes on without one.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						primaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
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
			// Lets a related entity report an error against a field of this one. The error stays
			// until it is cleared, so ValidateThis and the save both keep failing while it
			// remains.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class to be used for using in referring to member variables</summary>
		public static class MemberNames 
		{
			/// <summary>'JsaJobDetail' member</summary>
			public static readonly string JsaJobDetail = "JsaJobDetail";

			/// <summary>'RiskAssessmentActivity' member</summary>
			public static readonly string RiskAssessmentActivity = "RiskAssessmentActivity";

			/// <summary>'RiskAssessmentVessel' member</summary>
			public static readonly string RiskAssessmentVessel = "RiskAssessmentVessel";

			/// <summary>'JsaBookmarks' member</summary>
			public static readonly string JsaBookmarks = "JsaBookmarks";

			/// <summary>'JsaHazards' member</summary>
			public static readonly string JsaHazards = "JsaHazards";
		}
	}
}

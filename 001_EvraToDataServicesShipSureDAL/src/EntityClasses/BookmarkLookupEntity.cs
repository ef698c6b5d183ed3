using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BookmarkLookup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class BookmarkLookupEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity> _jsaBookmarks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity> _mocBookmarks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentGenericBookmarkEntity> _riskAssessmentGenericBookmarks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity> _riskAssessmentVesselBookmarks;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;  
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion


		#region Statics

		/// <summary>
		/// All names of fields mapped onto a relation. Usable for in-memory filtering
		/// </summary>
		/// <remarks>Only usable for entities which are in a relationship where they are the PK entity.</remarks>
		public static class MemberNames
		{
			/// <summary>Member name JsaBookmarks</summary>
			public static readonly string JsaBookmarks = "JsaBookmarks";
			/// <summary>Member name MocBookmarks</summary>
			public static readonly string MocBookmarks = "MocBookmarks";
			/// <summary>Member name RiskAssessmentGenericBookmarks</summary>
			public static readonly string RiskAssessmentGenericBookmarks = "RiskAssessmentGenericBookmarks";
			/// <summary>Member name RiskAssessmentVesselBookmarks</summary>
			public static readonly string RiskAssessmentVesselBookmarks = "RiskAssessmentVesselBookmarks";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BookmarkLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BookmarkLookupEntity():base("BookmarkLookupEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BookmarkLookupEntity(IEntityFields2 fields):base("BookmarkLookupEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BookmarkLookupEntity</param>
		public BookmarkLookupEntity(IValidator validator):base("BookmarkLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="bklId">PK value for BookmarkLookup which data should be fetched into this BookmarkLookup object</param>
		public BookmarkLookupEntity(System.String bklId):base("BookmarkLookupEntity")
		{
			InitClassEmpty(null, null);
			this.BklId = bklId;
		}

		/// <summary> CTor</summary>
		/// <param name="bklId">PK value for BookmarkLookup which data should be fetched into this BookmarkLookup object</param>
		/// <param name="validator">The custom validator object for this BookmarkLookupEntity</param>
		public BookmarkLookupEntity(System.String bklId, IValidator validator):base("BookmarkLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.BklId = bklId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected BookmarkLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>)info.GetValue("_jsaBookmarks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>));
				_mocBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>)info.GetValue("_mocBookmarks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>));
				_riskAssessmentGenericBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentGenericBookmarkEntity>)info.GetValue("_riskAssessmentGenericBookmarks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentGenericBookmarkEntity>));
				_riskAssessmentVesselBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>)info.GetValue("_riskAssessmentVesselBookmarks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaBookmarks":
					this.JsaBookmarks.Add((JsaBookmarkEntity)entity);
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)entity);
					break;
				case "RiskAssessmentGenericBookmarks":
					this.RiskAssessmentGenericBookmarks.Add((RiskAssessmentGenericBookmarkEntity)entity);
					break;
				case "RiskAssessmentVesselBookmarks":
					this.RiskAssessmentVesselBookmarks.Add((RiskAssessmentVesselBookmarkEntity)entity);
					break;
			  	default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		
		
		/// <summary>Gets the relations collection for the field with the fieldname specifed</summary>
		/// <param name="fieldName">Name of the field of which the RelationCollection is to be retrieved</param>
		/// <returns>the requested RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the fieldname specifed, to be used by a related entity for refetching this entity</summary>
		/// <param name="fieldName">Name of the field of which the RelationCollection is to be retrieved</param>
		/// <returns>the requested RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaBookmarks":
					toReturn.Add(Relations.JsaBookmarkEntityUsingBklId);
					break;
				case "MocBookmarks":
					toReturn.Add(Relations.MocBookmarkEntityUsingBklId);
					break;
				case "RiskAssessmentGenericBookmarks":
					toReturn.Add(Relations.RiskAssessmentGenericBookmarkEntityUsingBklId);
					break;
				case "RiskAssessmentVesselBookmarks":
					toReturn.Add(Relations.RiskAssessmentVesselBookmarkEntityUsingBklId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Returns true if for the navigator specified from this entity a relation is available</summary>
		/// <param name="propertyName">Name of the 'field' to return the relation RelationCollection object for. </param>
		/// <returns>True if available, false otherwise.</returns>
		/// <remarks>When the object stays alive for a long time (so stays cached in memory) and there are new entities base classes added, the available relations for that entity might become invalid</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return numberOfOneWayRelations>0?true:base.CheckOneWayRelations(propertyName);
		}

		
		/// <summary>Sets the related entity referenced by the field with the field name specified</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field for which the entity is set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaBookmarks":
					this.JsaBookmarks.Add((JsaBookmarkEntity)relatedEntity);
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)relatedEntity);
					break;
				case "RiskAssessmentGenericBookmarks":
					this.RiskAssessmentGenericBookmarks.Add((RiskAssessmentGenericBookmarkEntity)relatedEntity);
					break;
				case "RiskAssessmentVesselBookmarks":
					this.RiskAssessmentVesselBookmarks.Add((RiskAssessmentVesselBookmarkEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity referenced by the field with the field name specified</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field for which the entity is unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaBookmarks":
					base.PerformRelatedEntityRemoval(this.JsaBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocBookmarks":
					base.PerformRelatedEntityRemoval(this.MocBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentGenericBookmarks":
					base.PerformRelatedEntityRemoval(this.RiskAssessmentGenericBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentVesselBookmarks":
					base.PerformRelatedEntityRemoval(this.RiskAssessmentVesselBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, contained in this collection, which are related to this entity via a many-to-one relationship, by going through the foreign keys fields of this entity which point to the entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2> ();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity via a one-to-many or one-to-one relationship.</summary>
		/// <returns>Collection with one or more IEntity2 objects, or an empty collection.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with the member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.JsaBookmarks);
			toReturn.Add(this.MocBookmarks);
			toReturn.Add(this.RiskAssessmentGenericBookmarks);
			toReturn.Add(this.RiskAssessmentVesselBookmarks);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_jsaBookmarks", ((_jsaBookmarks!=null) && (_jsaBookmarks.Count>0) && !this.MarkedForDeletion)?_jsaBookmarks:null);
				info.AddValue("_mocBookmarks", ((_mocBookmarks!=null) && (_mocBookmarks.Count>0) && !this.MarkedForDeletion)?_mocBookmarks:null);
				info.AddValue("_riskAssessmentGenericBookmarks", ((_riskAssessmentGenericBookmarks!=null) && (_riskAssessmentGenericBookmarks.Count>0) && !this.MarkedForDeletion)?_riskAssessmentGenericBookmarks:null);
				info.AddValue("_riskAssessmentVesselBookmarks", ((_riskAssessmentVesselBookmarks!=null) && (_riskAssessmentVesselBookmarks.Count>0) && !this.MarkedForDeletion)?_riskAssessmentVesselBookmarks:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Collects all IEntityRelation objects for relations of this Entity to subtypes. If this entity doesn't have subtypes, it will return an empty set.</summary>
		/// <returns>A set of all available IEntityRelation objects which represent relations from this entity to subtypes of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BookmarkLookupRelations().GetAllRelations();
		}
		
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklDocumentUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BookmarkLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		
		///<summary>
		/// Retrieves the related entities of type 'JsaBookmarkEntity' using a relation of type '1:n'
		///</summary>
		/// <returns>A filter predicate expression which can be used in a PredicateExpression object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaBookmarkFields.BklId, null, ComparisonOperator.Equal, this.BklId));
			return bucket;
		}
		
		///<summary>
		/// Retrieves the related entities of type 'MocBookmarkEntity' using a relation of type '1:n'
		///</summary>
		/// <returns>A filter predicate expression which can be used in a PredicateExpression object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocBookmarkFields.BklId, null, ComparisonOperator.Equal, this.BklId));
			return bucket;
		}
		
		///<summary>
		/// Retrieves the related entities of type 'RiskAssessmentGenericBookmarkEntity' using a relation of type '1:n'
		///</summary>
		/// <returns>A filter predicate expression which can be used in a PredicateExpression object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentGenericBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentGenericBookmarkFields.BklId, null, ComparisonOperator.Equal, this.BklId));
			return bucket;
		}
		
		///<summary>
		/// Retrieves the related entities of type 'RiskAssessmentVesselBookmarkEntity' using a relation of type '1:n'
		///</summary>
		/// <returns>A filter predicate expression which can be used in a PredicateExpression object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVesselBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselBookmarkFields.BklId, null, ComparisonOperator.Equal, this.BklId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BookmarkLookupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._jsaBookmarks);
			collectionsQueue.Enqueue(this._mocBookmarks);
			collectionsQueue.Enqueue(this._riskAssessmentGenericBookmarks);
			collectionsQueue.Enqueue(this._riskAssessmentVesselBookmarks);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._jsaBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>) collectionsQueue.Dequeue();
			this._mocBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>) collectionsQueue.Dequeue();
			this._riskAssessmentGenericBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentGenericBookmarkEntity>) collectionsQueue.Dequeue();
			this._riskAssessmentVesselBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._jsaBookmarks != null);
			toReturn |=(this._mocBookmarks != null);
			toReturn |=(this._riskAssessmentGenericBookmarks != null);
			toReturn |=(this._riskAssessmentVesselBookmarks != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentGenericBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGenericBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselBookmarkEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaBookmarks", _jsaBookmarks);
			toReturn.Add("MocBookmarks", _mocBookmarks);
			toReturn.Add("RiskAssessmentGenericBookmarks", _riskAssessmentGenericBookmarks);
			toReturn.Add("RiskAssessmentVesselBookmarks", _riskAssessmentVesselBookmarks);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BookmarkLookupRelations Relations
		{
			get	{ return new BookmarkLookupRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The BklDeleted property of the Entity BookmarkLookup</summary>
		public virtual Nullable<System.Boolean> BklDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BookmarkLookupFieldIndex.BklDeleted, false); }
			set	{ SetValue((int)BookmarkLookupFieldIndex.BklDeleted, value); }
		}

		/// <summary> The BklDocumentUrl property of the Entity BookmarkLookup</summary>
		public virtual System.String BklDocumentUrl
		{
			get { return (System.String)GetValue((int)BookmarkLookupFieldIndex.BklDocumentUrl, true); }
			set	{ SetValue((int)BookmarkLookupFieldIndex.BklDocumentUrl, value); }
		}

		/// <summary> The BklId property of the Entity BookmarkLookup</summary>
		public virtual System.String BklId
		{
			get { return (System.String)GetValue((int)BookmarkLookupFieldIndex.BklId, true); }
			set	{ SetValue((int)BookmarkLookupFieldIndex.BklId, value); }
		}

		/// <summary> The BklNumber property of the Entity BookmarkLookup</summary>
		public virtual System.String BklNumber
		{
			get { return (System.String)GetValue((int)BookmarkLookupFieldIndex.BklNumber, true); }
			set	{ SetValue((int)BookmarkLookupFieldIndex.BklNumber, value); }
		}

		/// <summary> The BklTitle property of the Entity BookmarkLookup</summary>
		public virtual System.String BklTitle
		{
			get { return (System.String)GetValue((int)BookmarkLookupFieldIndex.BklTitle, true); }
			set	{ SetValue((int)BookmarkLookupFieldIndex.BklTitle, value); }
		}

		/// <summary> The BklType property of the Entity BookmarkLookup</summary>
		public virtual System.String BklType
		{
			get { return (System.String)GetValue((int)BookmarkLookupFieldIndex.BklType, true); }
			set	{ SetValue((int)BookmarkLookupFieldIndex.BklType, value); }
		}

		/// <summary> The BklUpdatedBy property of the Entity BookmarkLookup</summary>
		public virtual System.String BklUpdatedBy
		{
			get { return (System.String)GetValue((int)BookmarkLookupFieldIndex.BklUpdatedBy, true); }
			set	{ SetValue((int)BookmarkLookupFieldIndex.BklUpdatedBy, value); }
		}

		/// <summary> The BklUpdatedOn property of the Entity BookmarkLookup</summary>
		public virtual System.DateTime BklUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)BookmarkLookupFieldIndex.BklUpdatedOn, true); }
			set	{ SetValue((int)BookmarkLookupFieldIndex.BklUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BookmarkLookup</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BookmarkLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BookmarkLookupFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'JsaBookmarkEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(JsaBookmarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity> JsaBookmarks
		{
			get { return GetOrCreateEntityCollection<JsaBookmarkEntity, JsaBookmarkEntityFactory>("BookmarkLookup", true, false, ref _jsaBookmarks); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MocBookmarkEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MocBookmarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity> MocBookmarks
		{
			get { return GetOrCreateEntityCollection<MocBookmarkEntity, MocBookmarkEntityFactory>("BookmarkLookup", true, false, ref _mocBookmarks); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'RiskAssessmentGenericBookmarkEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(RiskAssessmentGenericBookmarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentGenericBookmarkEntity> RiskAssessmentGenericBookmarks
		{
			get { return GetOrCreateEntityCollection<RiskAssessmentGenericBookmarkEntity, RiskAssessmentGenericBookmarkEntityFactory>("BookmarkLookup", true, false, ref _riskAssessmentGenericBookmarks); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'RiskAssessmentVesselBookmarkEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(RiskAssessmentVesselBookmarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity> RiskAssessmentVesselBookmarks
		{
			get { return GetOrCreateEntityCollection<RiskAssessmentVesselBookmarkEntity, RiskAssessmentVesselBookmarkEntityFactory>("BookmarkLookup", true, false, ref _riskAssessmentVesselBookmarks); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BookmarkLookupEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Entity code

		/// <summary>
		/// Gets or sets the byPass Auditing. if this is to be bypassed then this would be set to True else False.
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Included code

		#region Custom Property Hashtables for Prefetch Path elements

		/// <summary>
		/// Gets the prefetch path element for Entity 'BookmarkLookupEntity' to fetch the related entity 'JsaBookmarkEntity' over the 1:n relation they have.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathJsaBookmarks
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("JsaBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BookmarkLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, 0, null, null, null, null, "JsaBookmarks", RelationType.OneToMany);
			}
		}
			
		/// <summary>
		/// Gets the prefetch path element for Entity 'BookmarkLookupEntity' to fetch the related entity 'MocBookmarkEntity' over the 1:n relation they have.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMocBookmarks
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("MocBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BookmarkLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocBookmarkEntity, 0, null, null, null, null, "MocBookmarks", RelationType.OneToMany);
			}
		}
			
		/// <summary>
		/// Gets the prefetch path element for Entity 'BookmarkLookupEntity' to fetch the related entity 'RiskAssessmentGenericBookmarkEntity' over the 1:n relation they have.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentGenericBookmarks
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentGenericBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGenericBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentGenericBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BookmarkLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGenericBookmarkEntity, 0, null, null, null, null, "RiskAssessmentGenericBookmarks", RelationType.OneToMany);
			}
		}
			
		/// <summary>
		/// Gets the prefetch path element for Entity 'BookmarkLookupEntity' to fetch the related entity 'RiskAssessmentVesselBookmarkEntity' over the 1:n relation they have.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVesselBookmarks
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVesselBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BookmarkLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselBookmarkEntity, 0, null, null, null, null, "RiskAssessmentVesselBookmarks", RelationType.OneToMany);
			}
		}
		#endregion
		#endregion

		#region Custom Entity DataErrorInfo implementation
		
		/// <summary>
		/// Triggered when the validity of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Get a value indicating if all properties in the entity are valid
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
		/// Execute validation rules for this entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Initializes the class members.
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Auditing fields use the ContextUserService to set information on the fields
		/// </summary>
		private void SetAuditFields()
		{
			var auditService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (auditService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = auditService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Needs to happen on IsNew and not IsNew.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (auditService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = auditService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Method before entity is saved.
		/// </summary>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
		///                         message</exception>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing) SetAuditFields();
			if (!ValidateThis())
			{
				var message = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(kvp.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
						message, this);
			}
		    if (IsNew)
		    {
		        if (PrimaryKeyFields.Count == 1)
		        {
		            if (PrimaryKeyFields[0].DataType == typeof (string))
		            {
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
		                    if (pkGenerator.IsEvraToStandardIdentifier(this))
		                    {
		                        var newId = pkGenerator.GeneratePrimaryKey(this);
		                        PrimaryKeyFields[0].CurrentValue = newId;
		                    }
		                }
		            }
		        }
		    }
		}

        #region ValidationRules

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
        
        #endregion

	
	}
}

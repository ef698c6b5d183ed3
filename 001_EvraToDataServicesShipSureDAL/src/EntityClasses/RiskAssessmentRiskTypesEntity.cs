using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RiskAssessmentRiskTypes'.<br/><br/></summary>
	[Serializable]
	public class RiskAssessmentRiskTypesEntity : CommonEntityBase
	{
		private EntityCollection<JSAAdditionalHazardAnswerEntity> _jSAAdditionalHazardAnswers;
		private EntityCollection<JSAAdditionalHazardAnswerEntity> _jsaadditionalHazardAnswers1;
		private EntityCollection<JsaCrewHazardEntity> _jsaCrewHazards;
		private EntityCollection<JsaCrewHazardEntity> _jsaCrewHazards1;
		private EntityCollection<RAGenHazardRiskFactorAnswerEntity> _rAGenHazardRiskFactorAnswers;
		private EntityCollection<RAGenHazardRiskFactorAnswerEntity> _ragenHazardRiskFactorAnswers1;
		private EntityCollection<RAGenHazardRiskFactorAnswerEntity> _ragenHazardRiskFactorAnswers2;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;




		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static RiskAssessmentRiskTypesEntity()
		{
			// The per-field custom property tables are shared by all instances and built once.
			// Each table starts empty and is keyed by field name.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public RiskAssessmentRiskTypesEntity() : base("RiskAssessmentRiskTypesEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentRiskTypesEntity(IEntityFields2 fields) : base("RiskAssessmentRiskTypesEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this RiskAssessmentRiskTypesEntity</param>
		public RiskAssessmentRiskTypesEntity(IValidator validator) : base("RiskAssessmentRiskTypesEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>CTor</summary>
		/// <param name="ratId">PK value for RiskAssessmentRiskTypes which data should be fetched into this RiskAssessmentRiskTypes object</param>
		public RiskAssessmentRiskTypesEntity(System.String ratId) : base("RiskAssessmentRiskTypesEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value on an empty entity. Nothing is fetched until an adapter
			// loads it.
			this.RatId = ratId;
		}
		/// <summary>CTor</summary>
		/// <param name="ratId">PK value for RiskAssessmentRiskTypes which data should be fetched into this RiskAssessmentRiskTypes object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentRiskTypesEntity</param>
		public RiskAssessmentRiskTypesEntity(System.String ratId, IValidator validator) : base("RiskAssessmentRiskTypesEntity")
		{
			InitClassEmpty(validator, null);
			this.RatId = ratId;
		}

		/// <summary>Protected constructor which is required for data-binding.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentRiskTypesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections are not read from the stream. The members
			// stay null and are created lazily by the property getters. This branch must mirror
			// GetObjectData exactly, name for name.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._jSAAdditionalHazardAnswers = (EntityCollection<JSAAdditionalHazardAnswerEntity>)info.GetValue("_jSAAdditionalHazardAnswers", typeof(EntityCollection<JSAAdditionalHazardAnswerEntity>));
				this._jsaadditionalHazardAnswers1 = (EntityCollection<JSAAdditionalHazardAnswerEntity>)info.GetValue("_jsaadditionalHazardAnswers1", typeof(EntityCollection<JSAAdditionalHazardAnswerEntity>));
				this._jsaCrewHazards = (EntityCollection<JsaCrewHazardEntity>)info.GetValue("_jsaCrewHazards", typeof(EntityCollection<JsaCrewHazardEntity>));
				this._jsaCrewHazards1 = (EntityCollection<JsaCrewHazardEntity>)info.GetValue("_jsaCrewHazards1", typeof(EntityCollection<JsaCrewHazardEntity>));
				this._rAGenHazardRiskFactorAnswers = (EntityCollection<RAGenHazardRiskFactorAnswerEntity>)info.GetValue("_rAGenHazardRiskFactorAnswers", typeof(EntityCollection<RAGenHazardRiskFactorAnswerEntity>));
				this._ragenHazardRiskFactorAnswers1 = (EntityCollection<RAGenHazardRiskFactorAnswerEntity>)info.GetValue("_ragenHazardRiskFactorAnswers1", typeof(EntityCollection<RAGenHazardRiskFactorAnswerEntity>));
				this._ragenHazardRiskFactorAnswers2 = (EntityCollection<RAGenHazardRiskFactorAnswerEntity>)info.GetValue("_ragenHazardRiskFactorAnswers2", typeof(EntityCollection<RAGenHazardRiskFactorAnswerEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding and by predefined code in derived classes.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JSAAdditionalHazardAnswers":
					this.JSAAdditionalHazardAnswers.Add((JSAAdditionalHazardAnswerEntity)entity);
					break;
				case "JsaadditionalHazardAnswers1":
					this.JsaadditionalHazardAnswers1.Add((JSAAdditionalHazardAnswerEntity)entity);
					break;
				case "JsaCrewHazards":
					this.JsaCrewHazards.Add((JsaCrewHazardEntity)entity);
					break;
				case "JsaCrewHazards1":
					this.JsaCrewHazards1.Add((JsaCrewHazardEntity)entity);
					break;
				case "RAGenHazardRiskFactorAnswers":
					this.RAGenHazardRiskFactorAnswers.Add((RAGenHazardRiskFactorAnswerEntity)entity);
					break;
				case "RagenHazardRiskFactorAnswers1":
					this.RagenHazardRiskFactorAnswers1.Add((RAGenHazardRiskFactorAnswerEntity)entity);
					break;
				case "RagenHazardRiskFactorAnswers2":
					this.RagenHazardRiskFactorAnswers2.Add((RAGenHazardRiskFactorAnswerEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity with the type name specified has to the other end of the relation. Only relations in which this entity takes part are returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>ORM relations this entity has with other entities, for the field specified (to which the entity has a direct relation)</returns>
		/// <remarks>Used by prefetch path generation logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RiskAssessmentRiskTypesEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations the entity with the type name specified has to the other end of the relation. Only relations in which this entity takes part are returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>ORM relations this entity has with other entities, for the field specified (to which the entity has a direct relation)</returns>
		/// <remarks>Used by prefetch path generation logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// Each collection maps to a different foreign key on the child table. JSA additional
			// answers use RatIdLikelihood and RatIdSeverity, crew hazards use JchLikelihood and
			// JchSeverity, and the general risk-factor answers use RhaLikelihood, RhaRisk and
			// RhaSeverity. One risk type row can therefore be referenced in several roles by the
			// same child.
			switch(fieldName)
			{
				case "JSAAdditionalHazardAnswers":
					relations.Add(RiskAssessmentRiskTypesEntity.Relations.JSAAdditionalHazardAnswerEntityUsingRatIdLikelihood);
					break;
				case "JsaadditionalHazardAnswers1":
					relations.Add(RiskAssessmentRiskTypesEntity.Relations.JSAAdditionalHazardAnswerEntityUsingRatIdSeverity);
					break;
				case "JsaCrewHazards":
					relations.Add(RiskAssessmentRiskTypesEntity.Relations.JsaCrewHazardEntityUsingJchLikelihood);
					break;
				case "JsaCrewHazards1":
					relations.Add(RiskAssessmentRiskTypesEntity.Relations.JsaCrewHazardEntityUsingJchSeverity);
					break;
				case "RAGenHazardRiskFactorAnswers":
					relations.Add(RiskAssessmentRiskTypesEntity.Relations.RAGenHazardRiskFactorAnswerEntityUsingRhaLikelihood);
					break;
				case "RagenHazardRiskFactorAnswers1":
					relations.Add(RiskAssessmentRiskTypesEntity.Relations.RAGenHazardRiskFactorAnswerEntityUsingRhaRisk);
					break;
				case "RagenHazardRiskFactorAnswers2":
					relations.Add(RiskAssessmentRiskTypesEntity.Relations.RAGenHazardRiskFactorAnswerEntityUsingRhaSeverity);
					break;
				// An unknown name returns an empty collection. The prefetch properties index [0]
				// into this result, so a name missing here would throw there.
				default:
					break;
			}
			return relations;
		}


		/// <summary>Checks whether the relation between the passed in related entity and the field which points to the foreign key of the related entity is a one way relation, 
		/// which means that the relation is pointing with its FK to the PK field of the passed in related entity. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it's a one way relation pointing to the related entity, false otherwise.</returns>
		/// <remarks>Used by prefetch path generation logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined, so the answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the passed in IEntity implementing object to the property specified by the property name. This method is only usable
		/// for relations defined in the ORM model. If you have to set 1:1 relations you have to manage yourself, use this method.</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field to set the related entity to</param>
		/// <remarks>Used by EntityCollection 1:1 related data handling code.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JSAAdditionalHazardAnswers":
					this.JSAAdditionalHazardAnswers.Add((JSAAdditionalHazardAnswerEntity)relatedEntity);
					break;
				case "JsaadditionalHazardAnswers1":
					this.JsaadditionalHazardAnswers1.Add((JSAAdditionalHazardAnswerEntity)relatedEntity);
					break;
				case "JsaCrewHazards":
					this.JsaCrewHazards.Add((JsaCrewHazardEntity)relatedEntity);
					break;
				case "JsaCrewHazards1":
					this.JsaCrewHazards1.Add((JsaCrewHazardEntity)relatedEntity);
					break;
				case "RAGenHazardRiskFactorAnswers":
					this.RAGenHazardRiskFactorAnswers.Add((RAGenHazardRiskFactorAnswerEntity)relatedEntity);
					break;
				case "RagenHazardRiskFactorAnswers1":
					this.RagenHazardRiskFactorAnswers1.Add((RAGenHazardRiskFactorAnswerEntity)relatedEntity);
					break;
				case "RagenHazardRiskFactorAnswers2":
					this.RagenHazardRiskFactorAnswers2.Add((RAGenHazardRiskFactorAnswerEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property specified. If it's a 1:1 relation, the referenced object is directly unset. If it's a 1:N relation, it removes
		/// the passed in entity from the collection</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Property of the property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by EntityCollection 1:1 related data handling code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JSAAdditionalHazardAnswers":
					base.PerformRelatedEntityRemoval(this.JSAAdditionalHazardAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaadditionalHazardAnswers1":
					base.PerformRelatedEntityRemoval(this.JsaadditionalHazardAnswers1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaCrewHazards":
					base.PerformRelatedEntityRemoval(this.JsaCrewHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaCrewHazards1":
					base.PerformRelatedEntityRemoval(this.JsaCrewHazards1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RAGenHazardRiskFactorAnswers":
					base.PerformRelatedEntityRemoval(this.RAGenHazardRiskFactorAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RagenHazardRiskFactorAnswers1":
					base.PerformRelatedEntityRemoval(this.RagenHazardRiskFactorAnswers1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RagenHazardRiskFactorAnswers2":
					base.PerformRelatedEntityRemoval(this.RagenHazardRiskFactorAnswers2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced *by* this entity, i.e.: entities this entity depends on. This is the counter-part of GetDependentRelatedEntities()</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities referencing *to* this entity, i.e.: entities this entity has a dependency on. This is the counter-part of GetDependingRelatedEntities.</summary>
		/// <returns>List with entities this entity has a dependency on </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all the entity collections objects in this Entity, stored in member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.JSAAdditionalHazardAnswers);
			toReturn.Add(this.JsaadditionalHazardAnswers1);
			toReturn.Add(this.JsaCrewHazards);
			toReturn.Add(this.JsaCrewHazards1);
			toReturn.Add(this.RAGenHazardRiskFactorAnswers);
			toReturn.Add(this.RagenHazardRiskFactorAnswers1);
			toReturn.Add(this.RagenHazardRiskFactorAnswers2);
			return toReturn;
		}

		/// <summary> Gets the object data for serialization in the base class if optimization doesn't equal Fast.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserializing, that member is null and is rebuilt empty
				// on first access.
				info.AddValue("_jSAAdditionalHazardAnswers", ((this._jSAAdditionalHazardAnswers!=null) && (this._jSAAdditionalHazardAnswers.Count > 0) && !this.MarkedForDeletion)?this._jSAAdditionalHazardAnswers:null);
				info.AddValue("_jsaadditionalHazardAnswers1", ((this._jsaadditionalHazardAnswers1!=null) && (this._jsaadditionalHazardAnswers1.Count > 0) && !this.MarkedForDeletion)?this._jsaadditionalHazardAnswers1:null);
				info.AddValue("_jsaCrewHazards", ((this._jsaCrewHazards!=null) && (this._jsaCrewHazards.Count > 0) && !this.MarkedForDeletion)?this._jsaCrewHazards:null);
				info.AddValue("_jsaCrewHazards1", ((this._jsaCrewHazards1!=null) && (this._jsaCrewHazards1.Count > 0) && !this.MarkedForDeletion)?this._jsaCrewHazards1:null);
				info.AddValue("_rAGenHazardRiskFactorAnswers", ((this._rAGenHazardRiskFactorAnswers!=null) && (this._rAGenHazardRiskFactorAnswers.Count > 0) && !this.MarkedForDeletion)?this._rAGenHazardRiskFactorAnswers:null);
				info.AddValue("_ragenHazardRiskFactorAnswers1", ((this._ragenHazardRiskFactorAnswers1!=null) && (this._ragenHazardRiskFactorAnswers1.Count > 0) && !this.MarkedForDeletion)?this._ragenHazardRiskFactorAnswers1:null);
				info.AddValue("_ragenHazardRiskFactorAnswers2", ((this._ragenHazardRiskFactorAnswers2!=null) && (this._ragenHazardRiskFactorAnswers2.Count > 0) && !this.MarkedForDeletion)?this._ragenHazardRiskFactorAnswers2:null);

			}
			base.GetObjectData(info, context);
		}

		/// <summary> Returns all relations this entity type has, during the recursive graph collection insert action.</summary>
		/// <returns>Collection with IEntityRelation objects. </returns>	
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RiskAssessmentRiskTypesRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, stored in member variables of this entity. This method is used for recursive graph insertion action.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the referenced queues of related data objects to.</param>
		/// <param name="requiredQueue">Queue to enqueue the list which describes whether we should step into this member related entity variable.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The seven dequeues must stay in the same order as the member list in
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue. Each
			// queue entry is matched to a collection by position only.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<JSAAdditionalHazardAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAAdditionalHazardAnswerEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<JSAAdditionalHazardAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAAdditionalHazardAnswerEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewHazardEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewHazardEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<RAGenHazardRiskFactorAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardRiskFactorAnswerEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<RAGenHazardRiskFactorAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardRiskFactorAnswerEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<RAGenHazardRiskFactorAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardRiskFactorAnswerEntityFactory))) : null));
		}
		
		/// <summary> Add to the collectionsQueue all the member entity collections which have to be deleted before this entity can be deleted. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Entries may be null when a collection was never touched. The order here must match
			// GetFromMemberEntityCollectionsQueue, which casts by position.
			collectionsQueue.Enqueue(this._jSAAdditionalHazardAnswers);
			collectionsQueue.Enqueue(this._jsaadditionalHazardAnswers1);
			collectionsQueue.Enqueue(this._jsaCrewHazards);
			collectionsQueue.Enqueue(this._jsaCrewHazards1);
			collectionsQueue.Enqueue(this._rAGenHazardRiskFactorAnswers);
			collectionsQueue.Enqueue(this._ragenHazardRiskFactorAnswers1);
			collectionsQueue.Enqueue(this._ragenHazardRiskFactorAnswers2);
		}
		
		/// <summary> Gets from the collectionQueue all entity collections stored in the member variables of this entity. This method is used for recursive graph insertion.</summary>
		/// <param name="collectionsQueue">Collection to pop entity collection from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order above. A mismatch would cast a queued
			// collection into the wrong member or the wrong type.
			this._jSAAdditionalHazardAnswers = (EntityCollection<JSAAdditionalHazardAnswerEntity>)collectionsQueue.Dequeue();
			this._jsaadditionalHazardAnswers1 = (EntityCollection<JSAAdditionalHazardAnswerEntity>)collectionsQueue.Dequeue();
			this._jsaCrewHazards = (EntityCollection<JsaCrewHazardEntity>)collectionsQueue.Dequeue();
			this._jsaCrewHazards1 = (EntityCollection<JsaCrewHazardEntity>)collectionsQueue.Dequeue();
			this._rAGenHazardRiskFactorAnswers = (EntityCollection<RAGenHazardRiskFactorAnswerEntity>)collectionsQueue.Dequeue();
			this._ragenHazardRiskFactorAnswers1 = (EntityCollection<RAGenHazardRiskFactorAnswerEntity>)collectionsQueue.Dequeue();
			this._ragenHazardRiskFactorAnswers2 = (EntityCollection<RAGenHazardRiskFactorAnswerEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections associated with it. This method is used during recursive graph insertion.</summary>
		/// <returns>true if this entity has any member entity collections with items, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This tests whether each collection exists, not whether it has items. Merely reading
			// a collection property, which creates it, is enough to make this return true.
			toReturn |= (this._jSAAdditionalHazardAnswers != null);
			toReturn |= (this._jsaadditionalHazardAnswers1 != null);
			toReturn |= (this._jsaCrewHazards != null);
			toReturn |= (this._jsaCrewHazards1 != null);
			toReturn |= (this._rAGenHazardRiskFactorAnswers != null);
			toReturn |= (this._ragenHazardRiskFactorAnswers1 != null);
			toReturn |= (this._ragenHazardRiskFactorAnswers2 != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JSAAdditionalHazardAnswers", this._jSAAdditionalHazardAnswers);
			toReturn.Add("JsaadditionalHazardAnswers1", this._jsaadditionalHazardAnswers1);
			toReturn.Add("JsaCrewHazards", this._jsaCrewHazards);
			toReturn.Add("JsaCrewHazards1", this._jsaCrewHazards1);
			toReturn.Add("RAGenHazardRiskFactorAnswers", this._rAGenHazardRiskFactorAnswers);
			toReturn.Add("RagenHazardRiskFactorAnswers1", this._ragenHazardRiskFactorAnswers1);
			toReturn.Add("RagenHazardRiskFactorAnswers2", this._ragenHazardRiskFactorAnswers2);
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information necessary to fetch all related entities of this entity of the type 'JSAAdditionalHazardAnswer' which have to be deleted when this entity is deleted.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJSAAdditionalHazardAnswers()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Each bucket filters the children on the foreign key column for its role, compared
			// with this entity's RatId. If RatId is null, no rows are matched.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JSAAdditionalHazardAnswerFields.RatIdLikelihood, null, ComparisonOperator.Equal, this.RatId));
			return toReturn;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information necessary to fetch all related entities of this entity of the type 'JSAAdditionalHazardAnswer' which have to be deleted when this entity is deleted.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaadditionalHazardAnswers1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JSAAdditionalHazardAnswerFields.RatIdSeverity, null, ComparisonOperator.Equal, this.RatId));
			return toReturn;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information necessary to fetch all related entities of this entity of the type 'JsaCrewHazard' which have to be deleted when this entity is deleted.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewHazards()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JsaCrewHazardFields.JchLikelihood, null, ComparisonOperator.Equal, this.RatId));
			return toReturn;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information necessary to fetch all related entities of this entity of the type 'JsaCrewHazard' which have to be deleted when this entity is deleted.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewHazards1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JsaCrewHazardFields.JchSeverity, null, ComparisonOperator.Equal, this.RatId));
			return toReturn;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information necessary to fetch all related entities of this entity of the type 'RAGenHazardRiskFactorAnswer' which have to be deleted when this entity is deleted.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRAGenHazardRiskFactorAnswers()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RAGenHazardRiskFactorAnswerFields.RhaLikelihood, null, ComparisonOperator.Equal, this.RatId));
			return toReturn;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information necessary to fetch all related entities of this entity of the type 'RAGenHazardRiskFactorAnswer' which have to be deleted when this entity is deleted.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRagenHazardRiskFactorAnswers1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RAGenHazardRiskFactorAnswerFields.RhaRisk, null, ComparisonOperator.Equal, this.RatId));
			return toReturn;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information necessary to fetch all related entities of this entity of the type 'RAGenHazardRiskFactorAnswer' which have to be deleted when this entity is deleted.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRagenHazardRiskFactorAnswers2()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RAGenHazardRiskFactorAnswerFields.RhaSeverity, null, ComparisonOperator.Equal, this.RatId));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentRiskTypesEntityFactory));
		}


		/// <summary> Initializes the class members</summary>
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
			_fieldsCustomProperties.Add("RatDefinition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatDescriprion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RiskAssessmentRiskTypesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh, empty field set is created,
			// which leaves RatId null until it is assigned or generated on save.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Returns a new, empty, strong RelationCollection instance which contains all possible relations this entity has to other entity types.</summary>
		/// <returns>Strong typed RelationCollection, which you can use in dynamic queries.</returns>
		public static RiskAssessmentRiskTypesRelations Relations
		{
			// Each access returns a new relations object, so callers may change the result without
			// affecting other callers.
			get	{ return new RiskAssessmentRiskTypesRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type, which are defined in the project.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element object which can be used when fetching entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathJSAAdditionalHazardAnswers
		{
			get
			{
				// The value 1506 is this entity's type value, matching LLBLGenProEntityTypeValue.
				// The second number is the related entity's type value and is shared by both paths
				// to the same child type.
				return new PrefetchPathElement2(new EntityCollection<JSAAdditionalHazardAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAAdditionalHazardAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("JSAAdditionalHazardAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAAdditionalHazardAnswerEntity, 0, null, null, null, null, "JSAAdditionalHazardAnswers", RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element object which can be used when fetching entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaadditionalHazardAnswers1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JSAAdditionalHazardAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAAdditionalHazardAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("JsaadditionalHazardAnswers1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAAdditionalHazardAnswerEntity, 0, null, null, null, null, "JsaadditionalHazardAnswers1", RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element object which can be used when fetching entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaCrewHazards
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaCrewHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, 0, null, null, null, null, "JsaCrewHazards", RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element object which can be used when fetching entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaCrewHazards1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaCrewHazards1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, 0, null, null, null, null, "JsaCrewHazards1", RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element object which can be used when fetching entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathRAGenHazardRiskFactorAnswers
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<RAGenHazardRiskFactorAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardRiskFactorAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("RAGenHazardRiskFactorAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity, 0, null, null, null, null, "RAGenHazardRiskFactorAnswers", RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element object which can be used when fetching entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathRagenHazardRiskFactorAnswers1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<RAGenHazardRiskFactorAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardRiskFactorAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("RagenHazardRiskFactorAnswers1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity, 0, null, null, null, null, "RagenHazardRiskFactorAnswers1", RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element object which can be used when fetching entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathRagenHazardRiskFactorAnswers2
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<RAGenHazardRiskFactorAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardRiskFactorAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("RagenHazardRiskFactorAnswers2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity, 0, null, null, null, null, "RagenHazardRiskFactorAnswers2", RelationType.OneToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type, which are defined in the project.<br/><br/></summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RiskAssessmentRiskTypesEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type, which are defined in the project.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the field with the fieldname specified, for this entity type, which are defined in the project.<br/><br/></summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RiskAssessmentRiskTypesEntity.FieldsCustomProperties;}
		}

		/// <summary>The RatDefinition property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."RatDefinition"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 1000, 0, 500<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RatDefinition
		{
			get { return (System.String)GetValue((int)RiskAssessmentRiskTypesFieldIndex.RatDefinition, true); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.RatDefinition, value); }
		}

		/// <summary>The RatDeleted property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."RatDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RatDeleted
		{
			get { return (System.Boolean)GetValue((int)RiskAssessmentRiskTypesFieldIndex.RatDeleted, true); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.RatDeleted, value); }
		}

		/// <summary>The RatDescriprion property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."RatDescriprion"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RatDescriprion
		{
			get { return (System.String)GetValue((int)RiskAssessmentRiskTypesFieldIndex.RatDescriprion, true); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.RatDescriprion, value); }
		}

		/// <summary>The RatId property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."RatId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RatId
		{
			get { return (System.String)GetValue((int)RiskAssessmentRiskTypesFieldIndex.RatId, true); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.RatId, value); }
		}

		/// <summary>The RatRisk property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."RatRisk"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> RatRisk
		{
			// This getter passes false, unlike the others, and the return type is nullable. A
			// database null comes back as null instead of a default value.
			get { return (Nullable<System.Int32>)GetValue((int)RiskAssessmentRiskTypesFieldIndex.RatRisk, false); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.RatRisk, value); }
		}

		/// <summary>The RatShortCode property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."RatShortCode"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RatShortCode
		{
			get { return (System.String)GetValue((int)RiskAssessmentRiskTypesFieldIndex.RatShortCode, true); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.RatShortCode, value); }
		}

		/// <summary>The RatType property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."RatType"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 RatType
		{
			get { return (System.Int32)GetValue((int)RiskAssessmentRiskTypesFieldIndex.RatType, true); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.RatType, value); }
		}

		/// <summary>The RatUpdatedBy property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."RatUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RatUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentRiskTypesFieldIndex.RatUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.RatUpdatedBy, value); }
		}

		/// <summary>The RatUpdatedOn property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."RatUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RiskAssessmentRiskTypesFieldIndex.RatUpdatedOn, true); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.RatUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity RiskAssessmentRiskTypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentRiskTypes"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RiskAssessmentRiskTypesFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentRiskTypesFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the related entity of type 'JSAAdditionalHazardAnswerEntity' to the entity stored in the 'BackReference_JSAAdditionalHazardAnswers_RiskAssessmentRiskType' relation. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JSAAdditionalHazardAnswerEntity))]
		public virtual EntityCollection<JSAAdditionalHazardAnswerEntity> JSAAdditionalHazardAnswers
		{
			// The collection is created lazily on first access and bound to the child's navigator
			// of the given name. Roles ending in 1 or 2 point to the child's second and third
			// reference to this type.
			get { return GetOrCreateEntityCollection<JSAAdditionalHazardAnswerEntity, JSAAdditionalHazardAnswerEntityFactory>("RiskAssessmentRiskType", true, false, ref _jSAAdditionalHazardAnswers); }
		}
		/// <summary> Gets / sets the related entity of type 'JSAAdditionalHazardAnswerEntity' to the entity stored in the 'BackReference_JsaadditionalHazardAnswers1_RiskAssessmentRiskType1' relation. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JSAAdditionalHazardAnswerEntity))]
		public virtual EntityCollection<JSAAdditionalHazardAnswerEntity> JsaadditionalHazardAnswers1
		{
			get { return GetOrCreateEntityCollection<JSAAdditionalHazardAnswerEntity, JSAAdditionalHazardAnswerEntityFactory>("RiskAssessmentRiskType1", true, false, ref _jsaadditionalHazardAnswers1); }
		}
		/// <summary> Gets / sets the related entity of type 'JsaCrewHazardEntity' to the entity stored in the 'BackReference_JsaCrewHazards_RiskAssessmentRiskType' relation. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaCrewHazardEntity))]
		public virtual EntityCollection<JsaCrewHazardEntity> JsaCrewHazards
		{
			get { return GetOrCreateEntityCollection<JsaCrewHazardEntity, JsaCrewHazardEntityFactory>("RiskAssessmentRiskType", true, false, ref _jsaCrewHazards); }
		}
		/// <summary> Gets / sets the related entity of type 'JsaCrewHazardEntity' to the entity stored in the 'BackReference_JsaCrewHazards1_RiskAssessmentRiskType1' relation. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaCrewHazardEntity))]
		public virtual EntityCollection<JsaCrewHazardEntity> JsaCrewHazards1
		{
			get { return GetOrCreateEntityCollection<JsaCrewHazardEntity, JsaCrewHazardEntityFactory>("RiskAssessmentRiskType1", true, false, ref _jsaCrewHazards1); }
		}
		/// <summary> Gets / sets the related entity of type 'RAGenHazardRiskFactorAnswerEntity' to the entity stored in the 'BackReference_RAGenHazardRiskFactorAnswers_RiskAssessmentRiskType' relation. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RAGenHazardRiskFactorAnswerEntity))]
		public virtual EntityCollection<RAGenHazardRiskFactorAnswerEntity> RAGenHazardRiskFactorAnswers
		{
			get { return GetOrCreateEntityCollection<RAGenHazardRiskFactorAnswerEntity, RAGenHazardRiskFactorAnswerEntityFactory>("RiskAssessmentRiskType", true, false, ref _rAGenHazardRiskFactorAnswers); }
		}
		/// <summary> Gets / sets the related entity of type 'RAGenHazardRiskFactorAnswerEntity' to the entity stored in the 'BackReference_RagenHazardRiskFactorAnswers1_RiskAssessmentRiskType1' relation. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RAGenHazardRiskFactorAnswerEntity))]
		public virtual EntityCollection<RAGenHazardRiskFactorAnswerEntity> RagenHazardRiskFactorAnswers1
		{
			get { return GetOrCreateEntityCollection<RAGenHazardRiskFactorAnswerEntity, RAGenHazardRiskFactorAnswerEntityFactory>("RiskAssessmentRiskType1", true, false, ref _ragenHazardRiskFactorAnswers1); }
		}
		/// <summary> Gets / sets the related entity of type 'RAGenHazardRiskFactorAnswerEntity' to the entity stored in the 'BackReference_RagenHazardRiskFactorAnswers2_RiskAssessmentRiskType2' relation. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RAGenHazardRiskFactorAnswerEntity))]
		public virtual EntityCollection<RAGenHazardRiskFactorAnswerEntity> RagenHazardRiskFactorAnswers2
		{
			get { return GetOrCreateEntityCollection<RAGenHazardRiskFactorAnswerEntity, RAGenHazardRiskFactorAnswerEntityFactory>("RiskAssessmentRiskType2", true, false, ref _ragenHazardRiskFactorAnswers2); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity; }
		}

		/// <summary>Member names class which is used which can be used in Pocos and with Queries and ResultsetFields</summary>
		public static class MemberNames
		{
			/// <summary>Member name JSAAdditionalHazardAnswers</summary>
			public static readonly string JSAAdditionalHazardAnswers = "JSAAdditionalHazardAnswers";
			/// <summary>Member name JsaadditionalHazardAnswers1</summary>
			public static readonly string JsaadditionalHazardAnswers1 = "JsaadditionalHazardAnswers1";
			/// <summary>Member name JsaCrewHazards</summary>
			public static readonly string JsaCrewHazards = "JsaCrewHazards";
			/// <summary>Member name JsaCrewHazards1</summary>
			public static readonly string JsaCrewHazards1 = "JsaCrewHazards1";
			/// <summary>Member name RAGenHazardRiskFactorAnswers</summary>
			public static readonly string RAGenHazardRiskFactorAnswers = "RAGenHazardRiskFactorAnswers";
			/// <summary>Member name RagenHazardRiskFactorAnswers1</summary>
			public static readonly string RagenHazardRiskFactorAnswers1 = "RagenHazardRiskFactorAnswers1";
			/// <summary>Member name RagenHazardRiskFactorAnswers2</summary>
			public static readonly string RagenHazardRiskFactorAnswers2 = "RagenHazardRiskFactorAnswers2";
		}

#region Custom Entity code

		#region Properties

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		/// <remarks>
		/// </remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

#region Model Validation

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually flips. Calling ValidateThis
				// repeatedly with the same outcome raises no further events.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{ ValidationChanged(this, EventArgs.Empty); }
				}
			}
		}

		/// <summary>
		/// Validates the entity.
		/// </summary>
		/// <returns> true if validation passes, false if validation fails</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when it passes. With no rules
			// registered the loop does nothing, and the result depends only on errors already
			// stored.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The third argument is false, so the error is added for the field instead of
					// replacing what is there. The property-changed call then lets bound UI pick
					// up the error.
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			
			// Validity is judged by the whole per-field error store, not just by the rules run
			// above. An error set earlier through SetRelatedEntityFieldError or by the base class
			// still makes the entity invalid. A rule returning an empty string leaves no error,
			// but it does not clear an older one.
			IsValidEntity= (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Set Audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// This resolves the current-user service from the global service locator on every
			// save. A save made before the locator is configured will fail here.
			var mscaService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit columns are found by suffix on every field name. Any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten, whatever entity it
			// belongs to. This entity only has RatUpdatedBy and RatUpdatedOn, so only those two
			// match.
			foreach (string fieldname in this.Fields.GetFieldNames())
			{
				//Set the CreatedBy and CreatedOn audit fields
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's existing value alone rather than
						// writing null.
						if (mscaService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = mscaService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now stores local server time, not UTC. Readers comparing these
						// stamps across machines must allow for that.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				//Set the UpdatedBy and UpdatedOn audit fields
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (mscaService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = mscaService.GetCurrentUser().UserId;
					}
				}
				// UpdatedOn is stamped on every save, insert or update, even if no other field
				// changed.
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Flag to check whether entity level auditing need to be bypassed.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before the Entity is saved.
		/// </summary>
		/// <remarks>
		/// </remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep its own audit values, for example when
			// copying rows. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped. A rule that checks UpdatedBy or
			// UpdatedOn therefore sees the stamped values, not the ones the caller set.
			if (!ValidateThis())
			{
				var filedErrorHolder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						filedErrorHolder.Append(Environment.NewLine);
						filedErrorHolder.Append(entry.Value);
					}
				}
				// Throwing here aborts the save, so a failing rule blocks persistence. The message
				// joins every field error found after ValidateThis, each on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + filedErrorHolder.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A key the caller supplies is kept, and composite or non-string keys are
			// left to the caller or the database.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					//For the standard string identifier generate and persist the current identifier
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only null counts as unset. An empty string is treated as a supplied key
						// and is not replaced.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null here. RatId is
							// a non-null two-character Char key, so the insert then depends on a
							// key being set elsewhere.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error. An error is raised if the field is applicable for Model Level Validation
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			// The error is added rather than replacing existing errors. Until cleared, it makes
			// the next ValidateThis, and therefore a save, fail.
			SetEntityFieldError(fieldname, result,false);
			OnPropertyChanged(fieldname);
		}

#endregion
#endregion

    }
}

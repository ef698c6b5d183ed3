using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RiskAssessmentActivity'.<br/><br/></summary>
	[Serializable]
	public class RiskAssessmentActivityEntity : CommonEntityBase
	{
		private EntityCollection<JsaHazardEntity>		_jsaHazards;
		private EntityCollection<JsaRiskAssessmentEntity>		_jsaRiskAssessments;
		private EntityCollection<MocHazardEntity>		_mocHazards;
		private EntityCollection<MocRiskAssessmentEntity>		_mocRiskAssessments;
		private EntityCollection<PPMRiskAssessmentEntity>		_pPMRiskAssessments;
		private EntityCollection<PPMRiskHazardEntity>		_pPMRiskHazards;
		private EntityCollection<RiskAssessmentGeneralHazardsEntity>		_riskAssessmentGeneralHazards;
		private EntityCollection<RiskAssessmentGenericBookmarkEntity>		_riskAssessmentGenericBookmarks;
		private RAAttributeLookupEntity _rAAttributeLookup;
		private RiskAssessmentAreaEntity _riskAssessmentArea;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		/// <summary>
		/// The custom property tables are static and built once per type, before any instance
		/// exists. Every field has an empty table, so a lookup by field name never misses for these
		/// thirteen fields.
		/// </summary>
		static RiskAssessmentActivityEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rules are keyed by property name, so there is at most one rule per property. This
		/// dictionary is filled by code outside this file; while it is empty, ValidateThis passes
		/// unless errors were set some other way.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public RiskAssessmentActivityEntity():base("RiskAssessmentActivityEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentActivityEntity(IEntityFields2 fields):base("RiskAssessmentActivityEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this RiskAssessmentActivityEntity</param>
		public RiskAssessmentActivityEntity(IValidator validator):base("RiskAssessmentActivityEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ragId">PK value for RiskAssessmentActivity which data should be fetched into this RiskAssessmentActivity object</param>
		public RiskAssessmentActivityEntity(System.String ragId):base("RiskAssessmentActivityEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after initialization, because the fields must exist first. This
			// constructor only fills the key; fetching the row is left to the caller through an
			// adapter.
			this.RagId = ragId;
		}

		/// <summary> CTor</summary>
		/// <param name="ragId">PK value for RiskAssessmentActivity which data should be fetched into this RiskAssessmentActivity object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentActivityEntity</param>
		public RiskAssessmentActivityEntity(System.String ragId, IValidator validator):base("RiskAssessmentActivityEntity")
		{
			InitClassEmpty(validator, null);
			this.RagId = ragId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentActivityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A readonly field initialiser does not run on the deserialization path, so the rule
			// dictionary is created here again; without it ValidateThis would throw on a
			// deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related data is not written to the stream (see GetObjectData) but
			// comes back through the member-collection queue methods, so the fields must be read
			// here only when they were written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaHazards = (EntityCollection<JsaHazardEntity>)info.GetValue("_jsaHazards", typeof(EntityCollection<JsaHazardEntity>));
				_jsaRiskAssessments = (EntityCollection<JsaRiskAssessmentEntity>)info.GetValue("_jsaRiskAssessments", typeof(EntityCollection<JsaRiskAssessmentEntity>));
				_mocHazards = (EntityCollection<MocHazardEntity>)info.GetValue("_mocHazards", typeof(EntityCollection<MocHazardEntity>));
				_mocRiskAssessments = (EntityCollection<MocRiskAssessmentEntity>)info.GetValue("_mocRiskAssessments", typeof(EntityCollection<MocRiskAssessmentEntity>));
				_pPMRiskAssessments = (EntityCollection<PPMRiskAssessmentEntity>)info.GetValue("_pPMRiskAssessments", typeof(EntityCollection<PPMRiskAssessmentEntity>));
				_pPMRiskHazards = (EntityCollection<PPMRiskHazardEntity>)info.GetValue("_pPMRiskHazards", typeof(EntityCollection<PPMRiskHazardEntity>));
				_riskAssessmentGeneralHazards = (EntityCollection<RiskAssessmentGeneralHazardsEntity>)info.GetValue("_riskAssessmentGeneralHazards", typeof(EntityCollection<RiskAssessmentGeneralHazardsEntity>));
				_riskAssessmentGenericBookmarks = (EntityCollection<RiskAssessmentGenericBookmarkEntity>)info.GetValue("_riskAssessmentGenericBookmarks", typeof(EntityCollection<RiskAssessmentGenericBookmarkEntity>));
				_rAAttributeLookup = (RAAttributeLookupEntity)info.GetValue("_rAAttributeLookup", typeof(RAAttributeLookupEntity));
				// The two single related entities get their AfterSave handlers back, because
				// handlers are not serialized. A null reference means that navigator was not set,
				// or the entity was marked for deletion when serialized.
				if(_rAAttributeLookup!=null)
				{
					_rAAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentArea = (RiskAssessmentAreaEntity)info.GetValue("_riskAssessmentArea", typeof(RiskAssessmentAreaEntity));
				if(_riskAssessmentArea!=null)
				{
					_riskAssessmentArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs only after all related members are restored, so it sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when the FK field identified by the passed in fieldIndex is changed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field breaks the link to the related object that the old
			// value pointed at. NtyId belongs to RiskAssessmentArea and RalIdType to
			// RAAttributeLookup. The related side is told, but the FK field is not reset, because
			// it holds the new value.
			switch((RiskAssessmentActivityFieldIndex)fieldIndex)
			{
				case RiskAssessmentActivityFieldIndex.NtyId:
					DesetupSyncRiskAssessmentArea(true, false);
					break;
				case RiskAssessmentActivityFieldIndex.RalIdType:
					DesetupSyncRAAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

			
		/// <summary> Will set the EntityCore reference in this entity which has a relation of type m:1 / 1:1 with the entity passed in, to the passed in 
		/// related entity, which is contained in the property identified by the passed in propertyName.</summary>
		/// <param name="propertyName">Name of the property of the EntityCore object to set the related entity in, which object has to be of type m:1 / 1:1</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names here must match the navigator property names; an unknown name goes to
			// OnSetRelatedEntityProperty so partial code can handle it.
			switch(propertyName)
			{
				case "RAAttributeLookup":
					this.RAAttributeLookup = (RAAttributeLookupEntity)entity;
					break;
				case "RiskAssessmentArea":
					this.RiskAssessmentArea = (RiskAssessmentAreaEntity)entity;
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)entity);
					break;
				case "JsaRiskAssessments":
					this.JsaRiskAssessments.Add((JsaRiskAssessmentEntity)entity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)entity);
					break;
				case "MocRiskAssessments":
					this.MocRiskAssessments.Add((MocRiskAssessmentEntity)entity);
					break;
				case "PPMRiskAssessments":
					this.PPMRiskAssessments.Add((PPMRiskAssessmentEntity)entity);
					break;
				case "PPMRiskHazards":
					this.PPMRiskHazards.Add((PPMRiskHazardEntity)entity);
					break;
				case "RiskAssessmentGeneralHazards":
					this.RiskAssessmentGeneralHazards.Add((RiskAssessmentGeneralHazardsEntity)entity);
					break;
				case "RiskAssessmentGenericBookmarks":
					this.RiskAssessmentGenericBookmarks.Add((RiskAssessmentGenericBookmarkEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with the fieldname specified if that field represents a relation in which the 
		/// PK side is present in this entity. If no such field is found, the method returns an empty collection. </summary>
		/// <param name="fieldName">Name of the field of which the relations to return.</param>
		/// <returns>Relation collection with all relations this field has</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the field with the fieldname specified if that field represents a relation in which the 
		/// PK side is present in this entity. If no such field is found, the method returns an empty collection. </summary>
		/// <param name="fieldName">Name of the field of which the relations to return.</param>
		/// <returns>Relation collection with all relations this field has</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RAAttributeLookup":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.RAAttributeLookupEntityUsingRalIdType);
					break;
				case "RiskAssessmentArea":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.RiskAssessmentAreaEntityUsingNtyId);
					break;
				case "JsaHazards":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.JsaHazardEntityUsingRagId);
					break;
				case "JsaRiskAssessments":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.JsaRiskAssessmentEntityUsingRagId);
					break;
				case "MocHazards":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.MocHazardEntityUsingRagId);
					break;
				case "MocRiskAssessments":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.MocRiskAssessmentEntityUsingRagId);
					break;
				case "PPMRiskAssessments":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.PPMRiskAssessmentEntityUsingRagId);
					break;
				case "PPMRiskHazards":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.PPMRiskHazardEntityUsingRagId);
					break;
				case "RiskAssessmentGeneralHazards":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.RiskAssessmentGeneralHazardsEntityUsingRagId);
					break;
				case "RiskAssessmentGenericBookmarks":
					toReturn.Add(RiskAssessmentActivityEntity.Relations.RiskAssessmentGenericBookmarkEntityUsingRagId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it'll check if the entity has any one way relations.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null to check if the entity has any 
		/// one way relation at all.</param>
		/// <returns>true if the relation is one way / single sided (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					// no 1:n/n:1 or 1:1 one way relations, always false
					break;
			}
			// no one ways found, check base for custom one way relations
			return ((numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "parent", the related entity is assumed
		/// to be a parent of this entity. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The single-entity navigators go through SetupSync, which wires change tracking and
			// FK syncing. The collection navigators just add the entity, and the collection takes
			// care of its own back-reference.
			switch(fieldName)
			{
				case "RAAttributeLookup":
					SetupSyncRAAttributeLookup(relatedEntity);
					break;
				case "RiskAssessmentArea":
					SetupSyncRiskAssessmentArea(relatedEntity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)relatedEntity);
					break;
				case "JsaRiskAssessments":
					this.JsaRiskAssessments.Add((JsaRiskAssessmentEntity)relatedEntity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)relatedEntity);
					break;
				case "MocRiskAssessments":
					this.MocRiskAssessments.Add((MocRiskAssessmentEntity)relatedEntity);
					break;
				case "PPMRiskAssessments":
					this.PPMRiskAssessments.Add((PPMRiskAssessmentEntity)relatedEntity);
					break;
				case "PPMRiskHazards":
					this.PPMRiskHazards.Add((PPMRiskHazardEntity)relatedEntity);
					break;
				case "RiskAssessmentGeneralHazards":
					this.RiskAssessmentGeneralHazards.Add((RiskAssessmentGeneralHazardsEntity)relatedEntity);
					break;
				case "RiskAssessmentGenericBookmarks":
					this.RiskAssessmentGenericBookmarks.Add((RiskAssessmentGenericBookmarkEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the propertyname specified is "parent", the related entity is assumed
		/// to be a parent of this entity.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				// Unsetting a single navigator clears the FK field (resetFKFields true) without
				// signalling the other side, since the call already came from that side.
				case "RAAttributeLookup":
					DesetupSyncRAAttributeLookup(false, true);
					break;
				case "RiskAssessmentArea":
					DesetupSyncRiskAssessmentArea(false, true);
					break;
				case "JsaHazards":
					base.PerformRelatedEntityRemoval(this.JsaHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaRiskAssessments":
					base.PerformRelatedEntityRemoval(this.JsaRiskAssessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocHazards":
					base.PerformRelatedEntityRemoval(this.MocHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocRiskAssessments":
					base.PerformRelatedEntityRemoval(this.MocRiskAssessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRiskAssessments":
					base.PerformRelatedEntityRemoval(this.PPMRiskAssessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRiskHazards":
					base.PerformRelatedEntityRemoval(this.PPMRiskHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentGeneralHazards":
					base.PerformRelatedEntityRemoval(this.RiskAssessmentGeneralHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentGenericBookmarks":
					base.PerformRelatedEntityRemoval(this.RiskAssessmentGenericBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities which depend (for their PK or PK part) on this entity, which means they'll get deleted
		/// when this entity gets deleted. The entities are fetched with the transaction specified, so they'll be deleted within the context
		/// of that transaction.</summary>
		/// <returns>List with entities which depend on this entity (they're depending on the PK fields of this entity for either their
		/// PK or part of their PK).</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no entity takes its primary key from this one, so deleting this entity
			// cascades to nothing through this path.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depended on (for their PK or PK part) by this entity, which means they'll get deleted
		/// when the other entity gets deleted. The entities are fetched with the transaction specified, so they'll be deleted within the context
		/// of that transaction.</summary>
		/// <returns>List with entities which depend on this entity ( this entity depends on them for the value in field 'field1', which is part of
		/// teh PK or is the PK).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The area and attribute lookup are the entities this one needs for its own FK values.
			// They are listed only when already loaded, so an unset navigator contributes nothing.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_rAAttributeLookup!=null)
			{
				toReturn.Add(_rAAttributeLookup);
			}
			if(_riskAssessmentArea!=null)
			{
				toReturn.Add(_riskAssessmentArea);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections which are member of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.JsaHazards);
			toReturn.Add(this.JsaRiskAssessments);
			toReturn.Add(this.MocHazards);
			toReturn.Add(this.MocRiskAssessments);
			toReturn.Add(this.PPMRiskAssessments);
			toReturn.Add(this.PPMRiskHazards);
			toReturn.Add(this.RiskAssessmentGeneralHazards);
			toReturn.Add(this.RiskAssessmentGenericBookmarks);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection, or any data from an entity marked for deletion, is
				// stored as null. This keeps the stream small, and the collection is then created
				// again lazily on first access.
				info.AddValue("_jsaHazards", ((_jsaHazards!=null) && (_jsaHazards.Count>0) && !this.MarkedForDeletion)?_jsaHazards:null);
				info.AddValue("_jsaRiskAssessments", ((_jsaRiskAssessments!=null) && (_jsaRiskAssessments.Count>0) && !this.MarkedForDeletion)?_jsaRiskAssessments:null);
				info.AddValue("_mocHazards", ((_mocHazards!=null) && (_mocHazards.Count>0) && !this.MarkedForDeletion)?_mocHazards:null);
				info.AddValue("_mocRiskAssessments", ((_mocRiskAssessments!=null) && (_mocRiskAssessments.Count>0) && !this.MarkedForDeletion)?_mocRiskAssessments:null);
				info.AddValue("_pPMRiskAssessments", ((_pPMRiskAssessments!=null) && (_pPMRiskAssessments.Count>0) && !this.MarkedForDeletion)?_pPMRiskAssessments:null);
				info.AddValue("_pPMRiskHazards", ((_pPMRiskHazards!=null) && (_pPMRiskHazards.Count>0) && !this.MarkedForDeletion)?_pPMRiskHazards:null);
				info.AddValue("_riskAssessmentGeneralHazards", ((_riskAssessmentGeneralHazards!=null) && (_riskAssessmentGeneralHazards.Count>0) && !this.MarkedForDeletion)?_riskAssessmentGeneralHazards:null);
				info.AddValue("_riskAssessmentGenericBookmarks", ((_riskAssessmentGenericBookmarks!=null) && (_riskAssessmentGenericBookmarks.Count>0) && !this.MarkedForDeletion)?_riskAssessmentGenericBookmarks:null);
				// For entities marked for deletion the related graph is dropped so that it does
				// not travel with the deletion.
				info.AddValue("_rAAttributeLookup", (!this.MarkedForDeletion?_rAAttributeLookup:null));
				info.AddValue("_riskAssessmentArea", (!this.MarkedForDeletion?_riskAssessmentArea:null));
			}
			// The base call comes after the related members are written and must run in both
			// modes, because it writes the entity's own fields.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on each call; nothing here is cached.
			return new RiskAssessmentActivityRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'JsaHazard' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on the child's RagId. It matches nothing useful while this entity's
			// RagId is still null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaHazardFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'JsaRiskAssessment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaRiskAssessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaRiskAssessmentFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MocHazard' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocHazardFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MocRiskAssessment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocRiskAssessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocRiskAssessmentFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMRiskAssessment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRiskAssessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRiskAssessmentFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMRiskHazard' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRiskHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRiskHazardFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'RiskAssessmentGeneralHazards' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentGeneralHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentGeneralHazardsFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'RiskAssessmentGenericBookmark' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentGenericBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentGenericBookmarkFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RAAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRAAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup is matched on its RalId against this entity's RalIdType, and the area
			// below on NtyId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RAAttributeLookupFields.RalId, null, ComparisonOperator.Equal, this.RalIdType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RiskAssessmentArea' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentAreaFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class goes first, and the members follow a fixed order that must match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue exactly.
			// Adding or reordering one collection in only one of the three methods gives the wrong
			// collection or a failed cast.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._jsaHazards);
			collectionsQueue.Enqueue(this._jsaRiskAssessments);
			collectionsQueue.Enqueue(this._mocHazards);
			collectionsQueue.Enqueue(this._mocRiskAssessments);
			collectionsQueue.Enqueue(this._pPMRiskAssessments);
			collectionsQueue.Enqueue(this._pPMRiskHazards);
			collectionsQueue.Enqueue(this._riskAssessmentGeneralHazards);
			collectionsQueue.Enqueue(this._riskAssessmentGenericBookmarks);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Must dequeue the base members first and in the same order as they were enqueued,
			// because the queue is positional.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._jsaHazards = (EntityCollection<JsaHazardEntity>) collectionsQueue.Dequeue();
			this._jsaRiskAssessments = (EntityCollection<JsaRiskAssessmentEntity>) collectionsQueue.Dequeue();
			this._mocHazards = (EntityCollection<MocHazardEntity>) collectionsQueue.Dequeue();
			this._mocRiskAssessments = (EntityCollection<MocRiskAssessmentEntity>) collectionsQueue.Dequeue();
			this._pPMRiskAssessments = (EntityCollection<PPMRiskAssessmentEntity>) collectionsQueue.Dequeue();
			this._pPMRiskHazards = (EntityCollection<PPMRiskHazardEntity>) collectionsQueue.Dequeue();
			this._riskAssessmentGeneralHazards = (EntityCollection<RiskAssessmentGeneralHazardsEntity>) collectionsQueue.Dequeue();
			this._riskAssessmentGenericBookmarks = (EntityCollection<RiskAssessmentGenericBookmarkEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._jsaHazards != null);
			toReturn |=(this._jsaRiskAssessments != null);
			toReturn |=(this._mocHazards != null);
			toReturn |=(this._mocRiskAssessments != null);
			toReturn |=(this._pPMRiskAssessments != null);
			toReturn |=(this._pPMRiskHazards != null);
			toReturn |=(this._riskAssessmentGeneralHazards != null);
			toReturn |=(this._riskAssessmentGenericBookmarks != null);
			// Returns true as soon as any collection object exists, even an empty one, since only
			// null is tested.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each required flag decides whether a fresh collection or null is enqueued, one flag
			// per collection, in the shared fixed order.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaRiskAssessmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocRiskAssessmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskAssessmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMRiskHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RiskAssessmentGeneralHazardsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGeneralHazardsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RiskAssessmentGenericBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGenericBookmarkEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, hence all referenced entities and collections.
		/// </summary>
		/// <returns>A dictionary with the name of the member used to reference the related entity/collection and the reference to this member.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Unset members are included as null values, so every key is always present.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("RAAttributeLookup", _rAAttributeLookup);
			toReturn.Add("RiskAssessmentArea", _riskAssessmentArea);
			toReturn.Add("JsaHazards", _jsaHazards);
			toReturn.Add("JsaRiskAssessments", _jsaRiskAssessments);
			toReturn.Add("MocHazards", _mocHazards);
			toReturn.Add("MocRiskAssessments", _mocRiskAssessments);
			toReturn.Add("PPMRiskAssessments", _pPMRiskAssessments);
			toReturn.Add("PPMRiskHazards", _pPMRiskHazards);
			toReturn.Add("RiskAssessmentGeneralHazards", _riskAssessmentGeneralHazards);
			toReturn.Add("RiskAssessmentGenericBookmarks", _riskAssessmentGenericBookmarks);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

            OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagActivity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagApplicableForPmsreschedule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _rAAttributeLookup</summary>
		private void DesetupSyncRAAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field index array tells the base which field to clear when resetFKFields is
			// true. After this call the member is cleared whether or not a related entity was
			// attached.
			base.PerformDesetupSyncRelatedEntity( _rAAttributeLookup, new PropertyChangedEventHandler( OnRAAttributeLookupPropertyChanged ), "RAAttributeLookup", StaticRiskAssessmentActivityRelations.RAAttributeLookupEntityUsingRalIdTypeStatic, true, signalRelatedEntity, "RiskAssessmentActivities", resetFKFields, new int[] { (int)RiskAssessmentActivityFieldIndex.RalIdType } );
			_rAAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _rAAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRAAttributeLookup(IEntityCore relatedEntity)
		{
			// Reference comparison means setting the same instance again is a no-op, so handlers
			// are never attached twice. Otherwise the old link is fully removed (signalled, FK
			// reset) before the new one is wired up.
			if(_rAAttributeLookup!=relatedEntity)
			{
				DesetupSyncRAAttributeLookup(true, true);
				_rAAttributeLookup = (RAAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _rAAttributeLookup, new PropertyChangedEventHandler( OnRAAttributeLookupPropertyChanged ), "RAAttributeLookup", StaticRiskAssessmentActivityRelations.RAAttributeLookupEntityUsingRalIdTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in _rAAttributeLookup</summary>
		private void OnRAAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _riskAssessmentArea</summary>
		private void DesetupSyncRiskAssessmentArea(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as for the attribute lookup, with NtyId as the FK field to clear.
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", StaticRiskAssessmentActivityRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, signalRelatedEntity, "RiskAssessmentActivities", resetFKFields, new int[] { (int)RiskAssessmentActivityFieldIndex.NtyId } );
			_riskAssessmentArea = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentArea(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing; a different instance first detaches
			// the old one, then the new one sets up change syncing.
			if(_riskAssessmentArea!=relatedEntity)
			{
				DesetupSyncRiskAssessmentArea(true, true);
				_riskAssessmentArea = (RiskAssessmentAreaEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", StaticRiskAssessmentActivityRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in _riskAssessmentArea</summary>
		private void OnRiskAssessmentAreaPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes this entity, using the passed in parameters. To be used in the constructors of this entity</summary>
		/// <param name="validator">Validator to use, if validation is desired for this instance of RiskAssessmentActivityEntity. If null no validation will be performed. Use preferable non-null for entities which are added to a data binding structure or which will be used in databinding</param>
		/// <param name="fields">Fields to set for this object. Only use from constructors, otherwise always set the fields of this entity to a new Fields collection for that purpose. The fields object should have the IEntityFields2 type, otherwise an exception is thrown.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: the fields must exist before the validator is assigned and before
			// the member setup runs, because those steps can touch field values.
			OnInitializing();
			// Only the framework passes fields in; every other constructor builds a new field set.
			this.Fields = fields ?? CreateFields();

			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations


		/// <summary>Returns a new RiskAssessmentActivityRelations object which holds the relations of the entity type RiskAssessmentActivity</summary>
		public static RiskAssessmentActivityRelations Relations
		{
			get	{ return new RiskAssessmentActivityRelations(); }
		}


		/// <summary>Gets the custom properties hashtable of this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathJsaHazards
		{
			// GetRelationsForField returns exactly one relation for each known navigator name, so
			// index 0 is safe only for these names. Each prefetch path creates a new element on
			// every access.
			get { return new PrefetchPathElement2(new EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathJsaRiskAssessments
		{
			get { return new PrefetchPathElement2(new EntityCollection<JsaRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("JsaRiskAssessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, 0, null, null, null, null, "JsaRiskAssessments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathMocHazards
		{
			get { return new PrefetchPathElement2(new EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))), (IEntityRelation)GetRelationsForField("MocHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, 0, null, null, null, null, "MocHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathMocRiskAssessments
		{
			get { return new PrefetchPathElement2(new EntityCollection<MocRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("MocRiskAssessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocRiskAssessmentEntity, 0, null, null, null, null, "MocRiskAssessments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathPPMRiskAssessments
		{
			get { return new PrefetchPathElement2(new EntityCollection<PPMRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRiskAssessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskAssessmentEntity, 0, null, null, null, null, "PPMRiskAssessments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathPPMRiskHazards
		{
			get { return new PrefetchPathElement2(new EntityCollection<PPMRiskHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskHazardEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRiskHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskHazardEntity, 0, null, null, null, null, "PPMRiskHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentGeneralHazards
		{
			get { return new PrefetchPathElement2(new EntityCollection<RiskAssessmentGeneralHazardsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGeneralHazardsEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentGeneralHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGeneralHazardsEntity, 0, null, null, null, null, "RiskAssessmentGeneralHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentGenericBookmarks
		{
			get { return new PrefetchPathElement2(new EntityCollection<RiskAssessmentGenericBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGenericBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentGenericBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGenericBookmarkEntity, 0, null, null, null, null, "RiskAssessmentGenericBookmarks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathRAAttributeLookup
		{
			// Many-to-one paths use an untyped collection because the fetched row fills the single
			// navigator, not a collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RAAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("RAAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAAttributeLookupEntity, 0, null, null, null, null, "RAAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets the prefetch path which has all available properties of this entity type included in its prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentArea
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}


		/// <summary>Gets / sets the value of the 'NtyId' field<br/><br/>Entity Field Custom Properties for NtyId:<br/>- MaxLength: 10<br/></summary>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)RiskAssessmentActivityFieldIndex.NtyId, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.NtyId, value); }		}

		/// <summary>Gets / sets the value of the 'RagActive' field<br/><br/></summary>
		public virtual System.Boolean RagActive
		{
			get { return (System.Boolean)GetValue((int)RiskAssessmentActivityFieldIndex.RagActive, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagActive, value); }		}

		/// <summary>Gets / sets the value of the 'RagActivity' field<br/><br/>Entity Field Custom Properties for RagActivity:<br/>- MaxLength: 200<br/></summary>
		public virtual System.String RagActivity
		{
			get { return (System.String)GetValue((int)RiskAssessmentActivityFieldIndex.RagActivity, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagActivity, value); }		}

		/// <summary>Gets / sets the value of the 'RagApplicableForPmsreschedule' field<br/><br/></summary>
		public virtual Nullable<System.Boolean> RagApplicableForPmsreschedule
		{
			// The only nullable field here, so the getter does not swap a null for a default value
			// the way the other getters do.
			get { return (Nullable<System.Boolean>)GetValue((int)RiskAssessmentActivityFieldIndex.RagApplicableForPmsreschedule, false); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagApplicableForPmsreschedule, value); }		}

		/// <summary>Gets / sets the value of the 'RagId' field<br/><br/>Entity Field Custom Properties for RagId:<br/>- MaxLength: 16<br/></summary>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)RiskAssessmentActivityFieldIndex.RagId, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagId, value); }		}

		/// <summary>Gets / sets the value of the 'RagInterval' field<br/><br/></summary>
		public virtual System.Int32 RagInterval
		{
			get { return (System.Int32)GetValue((int)RiskAssessmentActivityFieldIndex.RagInterval, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagInterval, value); }		}

		/// <summary>Gets / sets the value of the 'RagRef' field<br/><br/></summary>
		public virtual System.Int32 RagRef
		{
			get { return (System.Int32)GetValue((int)RiskAssessmentActivityFieldIndex.RagRef, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagRef, value); }		}

		/// <summary>Gets / sets the value of the 'RagUpdatedBy' field<br/><br/>Entity Field Custom Properties for RagUpdatedBy:<br/>- MaxLength: 50<br/></summary>
		public virtual System.String RagUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentActivityFieldIndex.RagUpdatedBy, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagUpdatedBy, value); }		}

		/// <summary>Gets / sets the value of the 'RagUpdatedOn' field<br/><br/></summary>
		public virtual System.DateTime RagUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RiskAssessmentActivityFieldIndex.RagUpdatedOn, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagUpdatedOn, value); }		}

		/// <summary>Gets / sets the value of the 'RagUpdatedSite' field<br/><br/>Entity Field Custom Properties for RagUpdatedSite:<br/>- MaxLength: 6<br/></summary>
		public virtual System.String RagUpdatedSite
		{
			get { return (System.String)GetValue((int)RiskAssessmentActivityFieldIndex.RagUpdatedSite, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagUpdatedSite, value); }		}

		/// <summary>Gets / sets the value of the 'RagVessel' field<br/><br/>Entity Field Custom Properties for RagVessel:<br/>- MaxLength: 10<br/></summary>
		public virtual System.String RagVessel
		{
			get { return (System.String)GetValue((int)RiskAssessmentActivityFieldIndex.RagVessel, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RagVessel, value); }		}

		/// <summary>Gets / sets the value of the 'RalIdType' field<br/><br/>Entity Field Custom Properties for RalIdType:<br/>- MaxLength: 2<br/></summary>
		public virtual System.String RalIdType
		{
			get { return (System.String)GetValue((int)RiskAssessmentActivityFieldIndex.RalIdType, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.RalIdType, value); }		}

		/// <summary>Gets / sets the value of the 'Rowguid' field<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RiskAssessmentActivityFieldIndex.Rowguid, true); }
			set { SetValue((int)RiskAssessmentActivityFieldIndex.Rowguid, value); }		}

		/// <summary>Gets the EntityCollection with the related entities of type 'JsaHazardEntity' which are related to this entity (1:n or m:n). Due to the fact
		/// that the referenced entity is also a subtype, it could contain entities of a subtype of the referenced type as well (if this was fetched using polymorphic fetch).<br/><br/></summary>
		[TypeContainedAttribute( typeof( JsaHazardEntity ) )]
		public virtual EntityCollection<JsaHazardEntity> JsaHazards
		{
			// Created on first access, so reading a collection property never returns null. The
			// name passed is the reverse navigator on the child entity.
			get	{ return GetOrCreateEntityCollection<JsaHazardEntity, JsaHazardEntityFactory>("RiskAssessmentActivity", true, false, ref _jsaHazards);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'JsaRiskAssessmentEntity' which are related to this entity (1:n or m:n). Due to the fact
		/// that the referenced entity is also a subtype, it could contain entities of a subtype of the referenced type as well (if this was fetched using polymorphic fetch).<br/><br/></summary>
		[TypeContainedAttribute( typeof( JsaRiskAssessmentEntity ) )]
		public virtual EntityCollection<JsaRiskAssessmentEntity> JsaRiskAssessments
		{
			get	{ return GetOrCreateEntityCollection<JsaRiskAssessmentEntity, JsaRiskAssessmentEntityFactory>("RiskAssessmentActivity", true, false, ref _jsaRiskAssessments);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocHazardEntity' which are related to this entity (1:n or m:n). Due to the fact
		/// that the referenced entity is also a subtype, it could contain entities of a subtype of the referenced type as well (if this was fetched using polymorphic fetch).<br/><br/></summary>
		[TypeContainedAttribute( typeof( MocHazardEntity ) )]
		public virtual EntityCollection<MocHazardEntity> MocHazards
		{
			get	{ return GetOrCreateEntityCollection<MocHazardEntity, MocHazardEntityFactory>("RiskAssessmentActivity", true, false, ref _mocHazards);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocRiskAssessmentEntity' which are related to this entity (1:n or m:n). Due to the fact
		/// that the referenced entity is also a subtype, it could contain entities of a subtype of the referenced type as well (if this was fetched using polymorphic fetch).<br/><br/></summary>
		[TypeContainedAttribute( typeof( MocRiskAssessmentEntity ) )]
		public virtual EntityCollection<MocRiskAssessmentEntity> MocRiskAssessments
		{
			get	{ return GetOrCreateEntityCollection<MocRiskAssessmentEntity, MocRiskAssessmentEntityFactory>("RiskAssessmentActivity", true, false, ref _mocRiskAssessments);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PPMRiskAssessmentEntity' which are related to this entity (1:n or m:n). Due to the fact
		/// that the referenced entity is also a subtype, it could contain entities of a subtype of the referenced type as well (if this was fetched using polymorphic fetch).<br/><br/></summary>
		[TypeContainedAttribute( typeof( PPMRiskAssessmentEntity ) )]
		public virtual EntityCollection<PPMRiskAssessmentEntity> PPMRiskAssessments
		{
			get	{ return GetOrCreateEntityCollection<PPMRiskAssessmentEntity, PPMRiskAssessmentEntityFactory>("RiskAssessmentActivity", true, false, ref _pPMRiskAssessments);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PPMRiskHazardEntity' which are related to this entity (1:n or m:n). Due to the fact
		/// that the referenced entity is also a subtype, it could contain entities of a subtype of the referenced type as well (if this was fetched using polymorphic fetch).<br/><br/></summary>
		[TypeContainedAttribute( typeof( PPMRiskHazardEntity ) )]
		public virtual EntityCollection<PPMRiskHazardEntity> PPMRiskHazards
		{
			get	{ return GetOrCreateEntityCollection<PPMRiskHazardEntity, PPMRiskHazardEntityFactory>("RiskAssessmentActivity", true, false, ref _pPMRiskHazards);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'RiskAssessmentGeneralHazardsEntity' which are related to this entity (1:n or m:n). Due to the fact
		/// that the referenced entity is also a subtype, it could contain entities of a subtype of the referenced type as well (if this was fetched using polymorphic fetch).<br/><br/></summary>
		[TypeContainedAttribute( typeof( RiskAssessmentGeneralHazardsEntity ) )]
		public virtual EntityCollection<RiskAssessmentGeneralHazardsEntity> RiskAssessmentGeneralHazards
		{
			get	{ return GetOrCreateEntityCollection<RiskAssessmentGeneralHazardsEntity, RiskAssessmentGeneralHazardsEntityFactory>("RiskAssessmentActivity", true, false, ref _riskAssessmentGeneralHazards);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'RiskAssessmentGenericBookmarkEntity' which are related to this entity (1:n or m:n). Due to the fact
		/// that the referenced entity is also a subtype, it could contain entities of a subtype of the referenced type as well (if this was fetched using polymorphic fetch).<br/><br/></summary>
		[TypeContainedAttribute( typeof( RiskAssessmentGenericBookmarkEntity ) )]
		public virtual EntityCollection<RiskAssessmentGenericBookmarkEntity> RiskAssessmentGenericBookmarks
		{
			get	{ return GetOrCreateEntityCollection<RiskAssessmentGenericBookmarkEntity, RiskAssessmentGenericBookmarkEntityFactory>("RiskAssessmentActivity", true, false, ref _riskAssessmentGenericBookmarks);	}
		}

		/// <summary>Gets / sets related entity of type 'RAAttributeLookupEntity' which has to be set using a fetch action earlier. If no fetch action was preceded,  the related entity will be lazy loaded. Please note that due to the lazy loading,
		/// accessing this property could result in additional roundtrips to the persistent storage, if the related entity hasn't been fetched yet. <br/><br/>
		/// If the fetch logic is unknown, it's recommended to prefetch this relation by specifying RelationType.ManyToOne in the path to fetch.<br/><br/></summary>
		[Browsable(false)]
		public virtual RAAttributeLookupEntity RAAttributeLookup
		{
			get	{ return _rAAttributeLookup; }
			set
			{
				// During deserialization the link is wired directly, so setting it does not notify
				// the other side or change FK fields. Outside deserialization, assignment goes
				// through the navigator helper, which syncs the FK and the back-reference
				// collection.
				if(this.IsDeserializing)
				{
					SetupSyncRAAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentActivities", "RAAttributeLookup", _rAAttributeLookup, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'RiskAssessmentAreaEntity' which has to be set using a fetch action earlier. If no fetch action was preceded,  the related entity will be lazy loaded. Please note that due to the lazy loading,
		/// accessing this property could result in additional roundtrips to the persistent storage, if the related entity hasn't been fetched yet. <br/><br/>
		/// If the fetch logic is unknown, it's recommended to prefetch this relation by specifying RelationType.ManyToOne in the path to fetch.<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentAreaEntity RiskAssessmentArea
		{
			get	{ return _riskAssessmentArea; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentArea(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentActivities", "RiskAssessmentArea", _riskAssessmentArea, true); 
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is a part of.<br/>
		/// This property will always return InheritanceHierarchyType.None for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise.<br/>
		/// This property will always return false for this entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of this entity instance as an int.<br/>
		/// This property will always return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity; }
		}

		#endregion

		/// <summary> Performs post processing after entity initialization, called after all entity initialization code in a constructor has executed. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Included code

		#region INotifiyDataError


		#region IsEntityValid

		/// <summary>
		/// Raised only when IsValidEntity actually changes value.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Defaults to false, so a new entity reports invalid until ValidateThis has run at least
		/// once.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Use this property to control renderinghidden/visible and entity saving.
		/// True entity must be saved, false do not save 
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so setting the same value again does
				// not notify listeners.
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

		#endregion

	
		#region Validation

		public static class MemberNames
		{
			public static readonly string RAAttributeLookup = "RAAttributeLookup";
			public static readonly string RiskAssessmentArea = "RiskAssessmentArea";
			public static readonly string JsaHazards = "JsaHazards";
			public static readonly string JsaRiskAssessments = "JsaRiskAssessments";
			public static readonly string MocHazards = "MocHazards";
			public static readonly string MocRiskAssessments = "MocRiskAssessments";
			public static readonly string PPMRiskAssessments = "PPMRiskAssessments";
			/// <summary>
			/// Navigator names as strings, matching the property names used by
			/// SetRelatedEntityProperty and GetRelationsForField. Renaming a navigator needs the
			/// matching string changed here too.
			/// </summary>
			public static readonly string PPMRiskHazards = "PPMRiskHazards";
			public static readonly string RiskAssessmentGeneralHazards = "RiskAssessmentGeneralHazards";
			public static readonly string RiskAssessmentGenericBookmarks = "RiskAssessmentGenericBookmarks";
		}

		/// <summary>
		/// Runs every registered rule. Each rule returns null or empty when it passes, and any
		/// other text is the error for the field named by its key.
		/// </summary>
		public bool ValidateThis()
		{
			//Run through all rules checking only for errors.
			foreach (var rule in _validationRules)
			{
				//The checkContraints delegte are matched to properties.
				string propname = rule.Key;

				// Every rule runs even after one fails, so all field errors are collected in one
				// pass.
				string result = rule.Value.Invoke();

				// Errors are only added here, never cleared. A field that has become valid keeps
				// any error recorded earlier until something else clears it.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(propname, result, false);
					// Raising the property change lets bound UI controls read the new error for
					// that field.
					OnPropertyChanged(propname);
				}
			}
			// The result depends on every recorded field error, not only those from this pass.
			// Errors set through SetRelatedEntityFieldError or earlier runs also make the entity
			// invalid.
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;
		}

		

		#endregion

		#endregion
		/// <summary>
		/// Stamps audit fields by naming convention rather than by field index, so every field
		/// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written. For this
		/// entity that means RagUpdatedBy and RagUpdatedOn, since there are no Created fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user comes from the service locator, so a user service must be
			// registered before any save, or the lookup fails and the save does not happen.
			var cu = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var item in Fields.GetFieldNames())
			{

				// Created fields are set only on the first insert, so later saves keep the
				// original creator and creation time. Updated fields are stamped on every save,
				// new or not.
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than clearing it, so an
						// earlier value or a caller-supplied value survives.
						if (cu.GetCurrentUser().UserId != null)
							this.Fields[item].CurrentValue = cu.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC, and is read separately for each
					// field, so two stamped fields can differ by a few ticks.
					if (item.EndsWith("CreatedOn"))
						this.Fields[item].CurrentValue = DateTime.Now;
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (cu.GetCurrentUser().UserId != null)
						this.Fields[item].CurrentValue = cu.GetCurrentUser().UserId;
				}
				if (item.EndsWith("UpdatedOn"))
					this.Fields[item].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, the save skips audit stamping, so the caller must fill the Updated fields
		/// itself. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before each save, in a fixed order: audit stamping, then validation, then key
		/// generation. Stamping comes first so validation sees the final audit values, and a key is
		/// only generated once validation has passed, so an invalid save throws without taking a
		/// key from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation aborts the save by throwing, and the message lists every
			// recorded field error, each on its own line. With no recorded errors the list is
			// empty but the exception is still thrown.
			if (!ValidateThis())
			{
				var strMessage = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null, so the loop is guarded; the message
				// then holds only the fixed text.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						strMessage.Append(Environment.NewLine);
						strMessage.Append(item.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strMessage.ToString(), this);
			}


			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null. Composite keys, non-string keys and keys the caller already set
			// are left as they are.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only null triggers generation. An empty string counts as a set key and
						// is saved as given.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its identifier
							// scheme. When it says no, the key stays null and the save goes ahead
							// with it.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{


								var key = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field from outside the entity, for example from checks on
		/// related data. Because ValidateThis counts all recorded errors, this error blocks the
		/// next save until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion
	}
}

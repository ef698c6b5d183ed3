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
	/// <summary>
	/// Entity class which represents the entity 'RiskAssessmentVessel'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class RiskAssessmentVesselEntity : CommonEntityBase
    {
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity> _jsaBookmarks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity> _jsaHazards;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaRiskAssessmentEntity> _jsaRiskAssessments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity> _mocBookmarks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocHazardEntity> _mocHazards;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocRiskAssessmentEntity> _mocRiskAssessments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentHazardsEntity> _riskAssessmentHazards;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity> _riskAssessmentVesselBookmarks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistEntity> _riskAssessmentVesselChecklists;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>
		/// Runs once per type, before first use, so the shared custom-property dictionaries exist
		/// before any instance or static property reads them.
		/// </summary>
		static RiskAssessmentVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public RiskAssessmentVesselEntity():base("RiskAssessmentVesselEntity")
		{
			// A new entity gets freshly created fields and no validator; the same path is used by
			// every constructor that is not for deserialization.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentVesselEntity(IEntityFields2 fields):base("RiskAssessmentVesselEntity")
		{
			// When fields are passed in they are used as they are, so their values and states come
			// from the caller rather than being reset.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RiskAssessmentVesselEntity</param>
		public RiskAssessmentVesselEntity(IValidator validator):base("RiskAssessmentVesselEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> CTor</summary>
		public RiskAssessmentVesselEntity(System.String ravId):base("RiskAssessmentVesselEntity")
		{
			// The key is assigned after initialization because the fields object must exist before
			// SetValue can store into it.
			InitClassEmpty(null, null);
			RavId = ravId;
		}

		/// <summary> CTor</summary>
		public RiskAssessmentVesselEntity(System.String ravId, IValidator validator):base("RiskAssessmentVesselEntity")
		{
			// As above, the validator is attached first, so it already sees the key being set.
			InitClassEmpty(validator, null);
			RavId = ravId;
		}


		/// <summary>CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections travel by another route, so they are neither
			// read here nor written in GetObjectData; both sides must use the same check or the
			// stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Values are looked up by name, not by position, so the order of these reads need
				// not follow the order in GetObjectData. A null stored there comes back as null
				// and the collection is created lazily later.
				_jsaBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>)info.GetValue("_jsaBookmarks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>));
				_jsaHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>)info.GetValue("_jsaHazards", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>));
				_jsaRiskAssessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaRiskAssessmentEntity>)info.GetValue("_jsaRiskAssessments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaRiskAssessmentEntity>));
				_mocBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>)info.GetValue("_mocBookmarks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>));
				_mocHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocHazardEntity>)info.GetValue("_mocHazards", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocHazardEntity>));
				_mocRiskAssessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocRiskAssessmentEntity>)info.GetValue("_mocRiskAssessments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocRiskAssessmentEntity>));
				_riskAssessmentHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentHazardsEntity>)info.GetValue("_riskAssessmentHazards", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentHazardsEntity>));
				_riskAssessmentVesselBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>)info.GetValue("_riskAssessmentVesselBookmarks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>));
				_riskAssessmentVesselChecklists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistEntity>)info.GetValue("_riskAssessmentVesselChecklists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistEntity>));

				// Rebuilds the field metadata that is not serialized; it must run after the
				// collections are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method looks up in the entity's <see cref="RelationCollection"/> what property has to be set (or added to, if
		/// it's a 1:n relation). It will set the object reference if property is 1:1. For m:1 relations it will look if the reference collection
		/// is available and set it accordingly. It will set it directly in the member variable holding the related entity, which is faster than
		/// using the properties. </remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case labels must match the navigator property names exactly; names not listed
			// here go to the partial hook instead of being ignored.
			switch(propertyName)
			{
				case "JsaBookmarks":
					// The cast throws if the entity does not match the collection type, so a wrong
					// entity for a name fails loudly rather than being stored.
					this.JsaBookmarks.Add((JsaBookmarkEntity)entity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)entity);
					break;
				case "JsaRiskAssessments":
					this.JsaRiskAssessments.Add((JsaRiskAssessmentEntity)entity);
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)entity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)entity);
					break;
				case "MocRiskAssessments":
					this.MocRiskAssessments.Add((MocRiskAssessmentEntity)entity);
					break;
				case "RiskAssessmentHazards":
					this.RiskAssessmentHazards.Add((RiskAssessmentHazardsEntity)entity);
					break;
				case "RiskAssessmentVesselBookmarks":
					this.RiskAssessmentVesselBookmarks.Add((RiskAssessmentVesselBookmarkEntity)entity);
					break;
				case "RiskAssessmentVesselChecklists":
					this.RiskAssessmentVesselChecklists.Add((RiskAssessmentVesselChecklistEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>In case this entity is the subtype of another entity, returns the RelationCollection to navigate from the super-type entity to this entity.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Goes through the static version so that instance and static lookups always agree.
			return RiskAssessmentVesselEntity.GetRelationsForField(fieldName);
		}

		/// <summary>In case this entity is the subtype of another entity, returns the RelationCollection to navigate from the super-type entity to this entity.</summary>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Each known navigator yields exactly one relation; an unknown name yields an empty
			// collection.
			switch(fieldName)
			{
				case "JsaBookmarks":
					// All nine relations join on RavId, so every child collection depends on this
					// entity's key.
					toReturn.Add(RiskAssessmentVesselEntity.Relations.JsaBookmarkEntityUsingRavId);
					break;
				case "JsaHazards":
					toReturn.Add(RiskAssessmentVesselEntity.Relations.JsaHazardEntityUsingRavId);
					break;
				case "JsaRiskAssessments":
					toReturn.Add(RiskAssessmentVesselEntity.Relations.JsaRiskAssessmentEntityUsingRavId);
					break;
				case "MocBookmarks":
					toReturn.Add(RiskAssessmentVesselEntity.Relations.MocBookmarkEntityUsingRavId);
					break;
				case "MocHazards":
					toReturn.Add(RiskAssessmentVesselEntity.Relations.MocHazardEntityUsingRavId);
					break;
				case "MocRiskAssessments":
					toReturn.Add(RiskAssessmentVesselEntity.Relations.MocRiskAssessmentEntityUsingRavId);
					break;
				case "RiskAssessmentHazards":
					toReturn.Add(RiskAssessmentVesselEntity.Relations.RiskAssessmentHazardsEntityUsingRavId);
					break;
				case "RiskAssessmentVesselBookmarks":
					toReturn.Add(RiskAssessmentVesselEntity.Relations.RiskAssessmentVesselBookmarkEntityUsingRavId);
					break;
				case "RiskAssessmentVesselChecklists":
					toReturn.Add(RiskAssessmentVesselEntity.Relations.RiskAssessmentVesselChecklistEntityUsingRavId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will check if the entity has any one way relation. </summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which to check for being a one way relation</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This side has no one-way relations of its own, so the answer always comes from the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null name asks whether the entity has any one-way relation at all.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the passed in RelatedEntity into the GraphHandle traversing to walk a fieldname mapping for 
		/// a given value pair contained in an Entity, identified by the corresponding Handle.</summary>
		/// <param name="relatedEntity">The Entity to assign to the a given GraphHandle, in the same context
		/// navigated by its fieldname counterpart</param>
		/// <param name="fieldName">The name of the Field that identifies which property to assign relatedEntity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Mirrors SetRelatedEntityProperty, but unknown names are silently ignored here rather
			// than passed to a hook.
			switch(fieldName)
			{
				case "JsaBookmarks":
					this.JsaBookmarks.Add((JsaBookmarkEntity)relatedEntity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)relatedEntity);
					break;
				case "JsaRiskAssessments":
					this.JsaRiskAssessments.Add((JsaRiskAssessmentEntity)relatedEntity);
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)relatedEntity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)relatedEntity);
					break;
				case "MocRiskAssessments":
					this.MocRiskAssessments.Add((MocRiskAssessmentEntity)relatedEntity);
					break;
				case "RiskAssessmentHazards":
					this.RiskAssessmentHazards.Add((RiskAssessmentHazardsEntity)relatedEntity);
					break;
				case "RiskAssessmentVesselBookmarks":
					this.RiskAssessmentVesselBookmarks.Add((RiskAssessmentVesselBookmarkEntity)relatedEntity);
					break;
				case "RiskAssessmentVesselChecklists":
					this.RiskAssessmentVesselChecklists.Add((RiskAssessmentVesselChecklistEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity (or entities when it concerns a 1:n relation) which are
		/// related to this entity via the fieldName and the relationtype passed in. Used for deleting an
		/// entity from the datasource, which is related to the current entity.</summary>
		/// <param name="relatedEntity">The entity to unset as an related entity in this entity</param>
		/// <param name="fieldName">The name of the Field that identifies which property to use to unset the entity referenced by relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity as well. Only usefull in 1:1 scenario's.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base class so that the child's reference back to this
			// entity is handled as well; unknown names do nothing.
			switch(fieldName)
			{
				case "JsaBookmarks":
					base.PerformRelatedEntityRemoval((IEntityCollection2)JsaBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaHazards":
					base.PerformRelatedEntityRemoval((IEntityCollection2)JsaHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaRiskAssessments":
					base.PerformRelatedEntityRemoval((IEntityCollection2)JsaRiskAssessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocBookmarks":
					base.PerformRelatedEntityRemoval((IEntityCollection2)MocBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocHazards":
					base.PerformRelatedEntityRemoval((IEntityCollection2)MocHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocRiskAssessments":
					base.PerformRelatedEntityRemoval((IEntityCollection2)MocRiskAssessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentHazards":
					base.PerformRelatedEntityRemoval((IEntityCollection2)RiskAssessmentHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentVesselBookmarks":
					base.PerformRelatedEntityRemoval((IEntityCollection2)RiskAssessmentVesselBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentVesselChecklists":
					base.PerformRelatedEntityRemoval((IEntityCollection2)RiskAssessmentVesselChecklists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity references and which are depending upon this entity in some way. This set of
		/// entities always contains entities that would be deleted as well when this entity is deleted, but the result set isn't limited to that
		/// set.</summary>
		/// <returns>Collection with all entities referenced by this entity and which depend on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity is listed as one this entity depends on, so none is saved before
			// it on that basis.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity references and which are dependent on it in some way.</summary>
		/// <returns>Collection with all entities referenced by this entity and which are dependent on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// No related entity is listed as dependent, so recursive saves reach the children only
			// through the member collections.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all collections this entity contains</summary>
		/// <returns>Collection with all collections this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property here creates the collection if it was null, so the returned
			// list never holds null entries.
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(JsaBookmarks);
			toReturn.Add(JsaHazards);
			toReturn.Add(JsaRiskAssessments);
			toReturn.Add(MocBookmarks);
			toReturn.Add(MocHazards);
			toReturn.Add(MocRiskAssessments);
			toReturn.Add(RiskAssessmentHazards);
			toReturn.Add(RiskAssessmentVesselBookmarks);
			toReturn.Add(RiskAssessmentVesselChecklists);
			return toReturn;
		}
		

		#region Custom Serialization logic
		/// <summary>Writes the member collections of this entity into the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, or any collection on an entity marked for deletion, are
				// written as null to keep the stream small and avoid sending children that will
				// not be saved.
				info.AddValue("_jsaBookmarks", ((_jsaBookmarks!=null) && (_jsaBookmarks.Count>0) && !this.MarkedForDeletion)?_jsaBookmarks:null);
				info.AddValue("_jsaHazards", ((_jsaHazards!=null) && (_jsaHazards.Count>0) && !this.MarkedForDeletion)?_jsaHazards:null);
				info.AddValue("_jsaRiskAssessments", ((_jsaRiskAssessments!=null) && (_jsaRiskAssessments.Count>0) && !this.MarkedForDeletion)?_jsaRiskAssessments:null);
				info.AddValue("_mocBookmarks", ((_mocBookmarks!=null) && (_mocBookmarks.Count>0) && !this.MarkedForDeletion)?_mocBookmarks:null);
				info.AddValue("_mocHazards", ((_mocHazards!=null) && (_mocHazards.Count>0) && !this.MarkedForDeletion)?_mocHazards:null);
				info.AddValue("_mocRiskAssessments", ((_mocRiskAssessments!=null) && (_mocRiskAssessments.Count>0) && !this.MarkedForDeletion)?_mocRiskAssessments:null);
				info.AddValue("_riskAssessmentHazards", ((_riskAssessmentHazards!=null) && (_riskAssessmentHazards.Count>0) && !this.MarkedForDeletion)?_riskAssessmentHazards:null);
				info.AddValue("_riskAssessmentVesselBookmarks", ((_riskAssessmentVesselBookmarks!=null) && (_riskAssessmentVesselBookmarks.Count>0) && !this.MarkedForDeletion)?_riskAssessmentVesselBookmarks:null);
				info.AddValue("_riskAssessmentVesselChecklists", ((_riskAssessmentVesselChecklists!=null) && (_riskAssessmentVesselChecklists.Count>0) && !this.MarkedForDeletion)?_riskAssessmentVesselChecklists:null);
			}

			// The base class writes the fields afterwards; changing this order does not matter for
			// name-based lookup, but the base call must not be dropped.
			base.GetObjectData(info, context);
		}
		#endregion
		

		/// <summary>Returns the relations of this entity (charactertized by their meta-data, not the actual relations). This method is used for
		/// deserialization of entity graphs. Overrides base implementation.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call; it holds only metadata, so nothing is
			// shared between calls.
			return new RiskAssessmentVesselRelations().GetAllRelations();
		}
        
		/// <summary>Gets a predicate bucket which filters the related 'JsaBookmarks' on this entity</summary>
		/// <returns>a predicate bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares on the current RavId; if the key is still null the bucket
			// matches rows whose foreign key equals null rather than every row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaBookmarkFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related 'JsaHazards' on this entity</summary>
		/// <returns>a predicate bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaHazardFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related 'JsaRiskAssessments' on this entity</summary>
		/// <returns>a predicate bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaRiskAssessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaRiskAssessmentFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related 'MocBookmarks' on this entity</summary>
		/// <returns>a predicate bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocBookmarkFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related 'MocHazards' on this entity</summary>
		/// <returns>a predicate bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocHazardFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related 'MocRiskAssessments' on this entity</summary>
		/// <returns>a predicate bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocRiskAssessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocRiskAssessmentFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related 'RiskAssessmentHazards' on this entity</summary>
		/// <returns>a predicate bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentHazardsFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related 'RiskAssessmentVesselBookmarks' on this entity</summary>
		/// <returns>a predicate bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVesselBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselBookmarkFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related 'RiskAssessmentVesselChecklists' on this entity</summary>
		/// <returns>a predicate bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVesselChecklists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object instance which is capable of creating new entity objects for this type of entity.
		/// This factory is used when an action has to be performed on an unknown typed entity.</summary>
		/// <returns>an IEntityFactory2 instance capable of creating new entity instances of this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache, so repeated calls share one factory instance per
			// type.
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory));
		}
		
		/// <summary>Adds the member collections of this entity, stored in the passed in collectionsQueue, to the queue. If an entity has no member collections, don't override this
		/// method. Otherwise, call the base class first then add all member collections to the queue.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first, and GetFromMemberEntityCollectionsQueue dequeues in
			// the same order; the nine collections below must keep the same order in this method,
			// in that one and in CreateMemberEntityCollectionsQueue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are enqueued, so a collection never accessed goes in as null and
			// keeps its place in the queue.
			collectionsQueue.Enqueue(_jsaBookmarks);
			collectionsQueue.Enqueue(_jsaHazards);
			collectionsQueue.Enqueue(_jsaRiskAssessments);
			collectionsQueue.Enqueue(_mocBookmarks);
			collectionsQueue.Enqueue(_mocHazards);
			collectionsQueue.Enqueue(_mocRiskAssessments);
			collectionsQueue.Enqueue(_riskAssessmentHazards);
			collectionsQueue.Enqueue(_riskAssessmentVesselBookmarks);
			collectionsQueue.Enqueue(_riskAssessmentVesselChecklists);
		}

		/// <summary>Gets the member collections of this entity, needed for a fetch. It will dequeue the amount of collections it has added in AddToMemberEntityCollectionsQueue() from the queue.
		/// If no collections were added to the queue in AddToMemberEntityCollectionsQueue(), no dequeueing will occur.</summary>
		/// <param name="collectionsQueue">Queue to remove the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeuing must follow the exact order used when enqueuing; swapping two lines would
			// cast a collection to the wrong type and throw.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_jsaBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>)collectionsQueue.Dequeue();
			_jsaHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>)collectionsQueue.Dequeue();
			_jsaRiskAssessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaRiskAssessmentEntity>)collectionsQueue.Dequeue();
			_mocBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>)collectionsQueue.Dequeue();
			_mocHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocHazardEntity>)collectionsQueue.Dequeue();
			_mocRiskAssessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocRiskAssessmentEntity>)collectionsQueue.Dequeue();
			_riskAssessmentHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentHazardsEntity>)collectionsQueue.Dequeue();
			_riskAssessmentVesselBookmarks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>)collectionsQueue.Dequeue();
			_riskAssessmentVesselChecklists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has the member collections populated. If it doensn't, it won't add the collections to the queue in AddToMemberEntityCollectionsQueue()</summary>		
		/// <returns>true if the entity has populated collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The result is true as soon as any one collection has been created, even if it is
			// empty.
			bool hasEntityCollections=false;
			hasEntityCollections|=(_jsaBookmarks!= null);
			hasEntityCollections|=(_jsaHazards!= null);
			hasEntityCollections|=(_jsaRiskAssessments!= null);
			hasEntityCollections|=(_mocBookmarks!= null);
			hasEntityCollections|=(_mocHazards!= null);
			hasEntityCollections|=(_mocRiskAssessments!= null);
			hasEntityCollections|=(_riskAssessmentHazards!= null);
			hasEntityCollections|=(_riskAssessmentVesselBookmarks!= null);
			hasEntityCollections|=(_riskAssessmentVesselChecklists!= null);
			// A populated base class also counts, so the queue methods run whenever either level
			// holds collections.
			return hasEntityCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the memberentity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue to create.</param>
		/// <param name="requiredQueue">queue containing booleans which indicate that the collection needs to be created or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each required flag is consumed in the same order as the fields; a false flag still
			// enqueues a null so positions stay aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaRiskAssessmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocRiskAssessmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentHazardsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentHazardsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselChecklistEntityFactory))) : null);
		}
		
		/// <summary>Gets a dictionary of instantiated members, keyed on name. The dictionary contains instantiated members which are of importance for the persistence of the entity.</summary>
		/// <returns>Dictionary with the relatedentities currently referenced in memory, using the associaterole as the key value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are the navigator names, and null collections are included so every relation
			// always has an entry.
			var toReturn = new Dictionary<string, object>();

			toReturn.Add("JsaBookmarks", _jsaBookmarks);
			toReturn.Add("JsaHazards", _jsaHazards);
			toReturn.Add("JsaRiskAssessments", _jsaRiskAssessments);
			toReturn.Add("MocBookmarks", _mocBookmarks);
			toReturn.Add("MocHazards", _mocHazards);
			toReturn.Add("MocRiskAssessments", _mocRiskAssessments);
			toReturn.Add("RiskAssessmentHazards", _riskAssessmentHazards);
			toReturn.Add("RiskAssessmentVesselBookmarks", _riskAssessmentVesselBookmarks);
			toReturn.Add("RiskAssessmentVesselChecklists", _riskAssessmentVesselChecklists);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary per field is added so that lookups by field name never miss,
			// even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Adding the same field name twice would throw on type initialization, so each name
			// must appear once.
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavActivity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavCrm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavLastAss", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavMoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavNextAss", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavRevTeam", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavSystem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RiskAssessmentVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hook runs before fields exist, so code in it must not read field values.
			OnInitializing();

			// A null fields argument means a new entity, and fresh fields are created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Gets a relationobject which represents a self-join relation.</summary>
		/// <returns>IRelation instance which represents a self-join relation on this entity type.</returns>
		public static RiskAssessmentVesselRelations Relations
		{
			// A new relations object is returned on every access; callers must not expect the same
			// instance.
			get { return new RiskAssessmentVesselRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Is always empty, is never used in this type of entity.</remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			// Shared by all instances; changing this dictionary affects every entity of this type.
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'JsaBookmarks'. </summary>
		/// <returns>Prefetch path element (IPrefetchPath2) which can be used for an eager fetch of all related 'JsaBookmarks'</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaBookmarks
		{
			// Index zero is valid only because GetRelationsForField returns one relation for this
			// name; a misspelt name would make the lookup throw.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("JsaBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, 0, null, null, null, null, "JsaBookmarks", RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'JsaHazards'. </summary>
		/// <returns>Prefetch path element (IPrefetchPath2) which can be used for an eager fetch of all related 'JsaHazards'</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaHazards
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazards", RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'JsaRiskAssessments'. </summary>
		/// <returns>Prefetch path element (IPrefetchPath2) which can be used for an eager fetch of all related 'JsaRiskAssessments'</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaRiskAssessments
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("JsaRiskAssessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, 0, null, null, null, null, "JsaRiskAssessments", RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'MocBookmarks'. </summary>
		/// <returns>Prefetch path element (IPrefetchPath2) which can be used for an eager fetch of all related 'MocBookmarks'</returns>
		public static IPrefetchPathElement2 PrefetchPathMocBookmarks
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("MocBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocBookmarkEntity, 0, null, null, null, null, "MocBookmarks", RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'MocHazards'. </summary>
		/// <returns>Prefetch path element (IPrefetchPath2) which can be used for an eager fetch of all related 'MocHazards'</returns>
		public static IPrefetchPathElement2 PrefetchPathMocHazards
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))), (IEntityRelation)GetRelationsForField("MocHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, 0, null, null, null, null, "MocHazards", RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'MocRiskAssessments'. </summary>
		/// <returns>Prefetch path element (IPrefetchPath2) which can be used for an eager fetch of all related 'MocRiskAssessments'</returns>
		public static IPrefetchPathElement2 PrefetchPathMocRiskAssessments
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("MocRiskAssessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocRiskAssessmentEntity, 0, null, null, null, null, "MocRiskAssessments", RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'RiskAssessmentHazards'. </summary>
		/// <returns>Prefetch path element (IPrefetchPath2) which can be used for an eager fetch of all related 'RiskAssessmentHazards'</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentHazards
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentHazardsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentHazardsEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, 0, null, null, null, null, "RiskAssessmentHazards", RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'RiskAssessmentVesselBookmarks'. </summary>
		/// <returns>Prefetch path element (IPrefetchPath2) which can be used for an eager fetch of all related 'RiskAssessmentVesselBookmarks'</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVesselBookmarks
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVesselBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselBookmarkEntity, 0, null, null, null, null, "RiskAssessmentVesselBookmarks", RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'RiskAssessmentVesselChecklists'. </summary>
		/// <returns>Prefetch path element (IPrefetchPath2) which can be used for an eager fetch of all related 'RiskAssessmentVesselChecklists'</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVesselChecklists
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselChecklistEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVesselChecklists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistEntity, 0, null, null, null, null, "RiskAssessmentVesselChecklists", RelationType.OneToMany);}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Is always empty, is never used in this type of entity.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RiskAssessmentVesselEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Is always empty, is never used in this type of entity.</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
				
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Is always empty, is never used in this type of entity.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RiskAssessmentVesselEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the RagId field. </summary>
		public virtual System.String RagId
		{
			// Passing true makes a null database value come back as the type's default instead of
			// null.
			get { return (System.String)GetValue((int)RiskAssessmentVesselFieldIndex.RagId, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RagId, value);}
		}
			
		/// <summary>Gets or sets the RavActive field. </summary>
		public virtual System.Nullable<System.Boolean> RavActive
		{
			// Passing false keeps a database null as null, which the nullable type can hold.
			get { return (System.Nullable<System.Boolean>)GetValue((int)RiskAssessmentVesselFieldIndex.RavActive, false); }
			set { SetValue((int)RiskAssessmentVesselFieldIndex.RavActive, value); }
		}

		/// <summary>Gets or sets the RavActivity field. </summary>
		public virtual System.String RavActivity
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselFieldIndex.RavActivity, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavActivity, value);}
		}
			
		/// <summary>Gets or sets the RavCrm field. </summary>
		public virtual System.Nullable<System.Boolean> RavCrm
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)RiskAssessmentVesselFieldIndex.RavCrm, false); }
			set { SetValue((int)RiskAssessmentVesselFieldIndex.RavCrm, value); }
		}

		/// <summary>Gets or sets the RavId field. </summary>
		public virtual System.String RavId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselFieldIndex.RavId, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavId, value);}
		}
			
		/// <summary>Gets or sets the RavInterval field. </summary>
		public virtual System.Nullable<System.Int32> RavInterval
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)RiskAssessmentVesselFieldIndex.RavInterval, false); }
			set { SetValue((int)RiskAssessmentVesselFieldIndex.RavInterval, value); }
		}

		/// <summary>Gets or sets the RavLastAss field. </summary>
		public virtual System.DateTime RavLastAss
		{
			// The default is needed here because a null could not be cast to a non-nullable
			// DateTime; a missing date reads as DateTime.MinValue.
			get { return (System.DateTime)GetValue((int)RiskAssessmentVesselFieldIndex.RavLastAss, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavLastAss, value);}
		}

		/// <summary>Gets or sets the RavMoc field. </summary>
		public virtual System.Nullable<System.Boolean> RavMoc
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)RiskAssessmentVesselFieldIndex.RavMoc, false); }
			set { SetValue((int)RiskAssessmentVesselFieldIndex.RavMoc, value); }
		}

		/// <summary>Gets or sets the RavNextAss field. </summary>
		public virtual System.DateTime RavNextAss
		{
			get { return (System.DateTime)GetValue((int)RiskAssessmentVesselFieldIndex.RavNextAss, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavNextAss, value);}
		}

		/// <summary>Gets or sets the RavOriginator field. </summary>
		public virtual System.String RavOriginator
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselFieldIndex.RavOriginator, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavOriginator, value);}
		}
			
		/// <summary>Gets or sets the RavRef field. </summary>
		public virtual System.Nullable<System.Int32> RavRef
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)RiskAssessmentVesselFieldIndex.RavRef, false); }
			set { SetValue((int)RiskAssessmentVesselFieldIndex.RavRef, value); }
		}

		/// <summary>Gets or sets the RavRevTeam field. </summary>
		public virtual System.String RavRevTeam
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselFieldIndex.RavRevTeam, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavRevTeam, value);}
		}
			
		/// <summary>Gets or sets the RavSystem field. </summary>
		public virtual System.String RavSystem
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselFieldIndex.RavSystem, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavSystem, value);}
		}
			
		/// <summary>Gets or sets the RavUpdatedBy field. </summary>
		public virtual System.String RavUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselFieldIndex.RavUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavUpdatedBy, value);}
		}
			
		/// <summary>Gets or sets the RavUpdatedOn field. </summary>
		public virtual System.DateTime RavUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RiskAssessmentVesselFieldIndex.RavUpdatedOn, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavUpdatedOn, value);}
		}
			
		/// <summary>Gets or sets the RavUpdatedSite field. </summary>
		public virtual System.String RavUpdatedSite
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselFieldIndex.RavUpdatedSite, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.RavUpdatedSite, value);}
		}
			
		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			// As with the dates, a null row guid reads as Guid.Empty instead of failing the cast.
			get { return (System.Guid)GetValue((int)RiskAssessmentVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.Rowguid, value);}
		}
			
		/// <summary>Gets or sets the VesId field. </summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)RiskAssessmentVesselFieldIndex.VesId, value);}
		}
			
		/// <summary>Retrieves the related entities of type 'JsaBookmarkEntity' using a relation of type '1:n'. Returns a collection of related entities</summary>
		[TypeContainedAttribute(typeof(JsaBookmarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaBookmarkEntity> JsaBookmarks
		{
			// The collection is created on first access and cached in the field, so later calls
			// return the same instance.
			get { return GetOrCreateEntityCollection<JsaBookmarkEntity, JsaBookmarkEntityFactory>("RiskAssessmentVessel", true, false, ref _jsaBookmarks);}
		}
			
		/// <summary>Retrieves the related entities of type 'JsaHazardEntity' using a relation of type '1:n'. Returns a collection of related entities</summary>
		[TypeContainedAttribute(typeof(JsaHazardEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity> JsaHazards
		{
			get { return GetOrCreateEntityCollection<JsaHazardEntity, JsaHazardEntityFactory>("RiskAssessmentVessel", true, false, ref _jsaHazards);}
		}
			
		/// <summary>Retrieves the related entities of type 'JsaRiskAssessmentEntity' using a relation of type '1:n'. Returns a collection of related entities</summary>
		[TypeContainedAttribute(typeof(JsaRiskAssessmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaRiskAssessmentEntity> JsaRiskAssessments
		{
			get { return GetOrCreateEntityCollection<JsaRiskAssessmentEntity, JsaRiskAssessmentEntityFactory>("RiskAssessmentVessel", true, false, ref _jsaRiskAssessments);}
		}
			
		/// <summary>Retrieves the related entities of type 'MocBookmarkEntity' using a relation of type '1:n'. Returns a collection of related entities</summary>
		[TypeContainedAttribute(typeof(MocBookmarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity> MocBookmarks
		{
			get { return GetOrCreateEntityCollection<MocBookmarkEntity, MocBookmarkEntityFactory>("RiskAssessmentVessel", true, false, ref _mocBookmarks);}
		}
			
		/// <summary>Retrieves the related entities of type 'MocHazardEntity' using a relation of type '1:n'. Returns a collection of related entities</summary>
		[TypeContainedAttribute(typeof(MocHazardEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocHazardEntity> MocHazards
		{
			get { return GetOrCreateEntityCollection<MocHazardEntity, MocHazardEntityFactory>("RiskAssessmentVessel", true, false, ref _mocHazards);}
		}
			
		/// <summary>Retrieves the related entities of type 'MocRiskAssessmentEntity' using a relation of type '1:n'. Returns a collection of related entities</summary>
		[TypeContainedAttribute(typeof(MocRiskAssessmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocRiskAssessmentEntity> MocRiskAssessments
		{
			get { return GetOrCreateEntityCollection<MocRiskAssessmentEntity, MocRiskAssessmentEntityFactory>("RiskAssessmentVessel", true, false, ref _mocRiskAssessments);}
		}
			
		/// <summary>Retrieves the related entities of type 'RiskAssessmentHazardsEntity' using a relation of type '1:n'. Returns a collection of related entities</summary>
		[TypeContainedAttribute(typeof(RiskAssessmentHazardsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentHazardsEntity> RiskAssessmentHazards
		{
			get { return GetOrCreateEntityCollection<RiskAssessmentHazardsEntity, RiskAssessmentHazardsEntityFactory>("RiskAssessmentVessel", true, false, ref _riskAssessmentHazards);}
		}
			
		/// <summary>Retrieves the related entities of type 'RiskAssessmentVesselBookmarkEntity' using a relation of type '1:n'. Returns a collection of related entities</summary>
		[TypeContainedAttribute(typeof(RiskAssessmentVesselBookmarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselBookmarkEntity> RiskAssessmentVesselBookmarks
		{
			get { return GetOrCreateEntityCollection<RiskAssessmentVesselBookmarkEntity, RiskAssessmentVesselBookmarkEntityFactory>("RiskAssessmentVessel", true, false, ref _riskAssessmentVesselBookmarks);}
		}
			
		/// <summary>Retrieves the related entities of type 'RiskAssessmentVesselChecklistEntity' using a relation of type '1:n'. Returns a collection of related entities</summary>
		[TypeContainedAttribute(typeof(RiskAssessmentVesselChecklistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistEntity> RiskAssessmentVesselChecklists
		{
			get { return GetOrCreateEntityCollection<RiskAssessmentVesselChecklistEntity, RiskAssessmentVesselChecklistEntityFactory>("RiskAssessmentVessel", true, false, ref _riskAssessmentVesselChecklists);}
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
		
		/// <summary>Gets the type of this entity in integer form.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity; }
		}

		/// <summary> Initializes any collections needed by fields and/or navigator properties which were not initialized in the constructor</summary>
		protected override void OnInitialized()
		{
			// No extra setup is done here; collections are created lazily by their properties.
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// The value is set by ValidateThis and reflects only the last run, not the current state
		/// of the fields.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only on an actual change, so setting the same value twice
				// notifies once at most.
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
		/// Each rule returns an error text, or null or empty when the value passes; any text is
		/// recorded against the field named by the rule's key.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// Only failing rules set errors here; a rule that now passes does not remove
					// an error stored earlier for its field.
					SetEntityFieldError(rule.Key, result, false);
					// Raising the change lets bound views pick up the new error for that field.
					OnPropertyChanged(rule.Key);
				}
			}

			// The outcome counts every field error on the entity, including ones set through
			// SetRelatedEntityFieldError, not only those set by the rules above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved on each call, so a service locator must be configured
			// before any save that does not bypass auditing.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in one of the
			// suffixes below is stamped, whatever its prefix.
			foreach (string field in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities, so updates never overwrite the
				// original creator or time.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id the field keeps whatever value it
						// already had.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = user.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on both insert and update.
				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Order matters below: auditing runs first so validation sees the stamped values, and
			// the key is generated last so an invalid entity never receives one.
			base.OnBeforeEntitySave();
			//if no one force a bypass, we
			//we call the audit fields assignation method
			if(!ByPassAutoAuditing)
			{
				// Setting ByPassAutoAuditing leaves the audit fields as the caller set them.
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				// The error collection may be null, in which case the exception carries only the
				// leading message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				// Throwing here stops the save, so nothing of this entity reaches the database
				// while any field error remains.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}
			//now we insure that we have a valid primary key for new entities
			if(IsNew)
			{
				// Keys are generated only for entities with a single key field; composite keys
				// must be filled in by the caller.
				if(PrimaryKeyFields.Count == 1)
				{
					//we check if this primary key is of type and is a string and explicitly
					//verify that this value has not been assigned
					if((PrimaryKeyFields[0].DataType == typeof(string)) &&
					   (PrimaryKeyFields[0].CurrentValue == null))
					{
						// The generator is resolved only when a key is actually missing, so saves
						// with a key already set do not need it registered.
						var pkValueGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						//we only auto generate primary keys for our standard key sizes
						if(pkValueGenerator.IsEvraToStandardIdentifier(this))
						{
							// The key is written directly into the key field, so RavId becomes
							// available to the children that join on it.
							string tmpKeyValue = pkValueGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = tmpKeyValue;
						}
					}
				}
			}
		}

		///
		///   Helper function to allow the GenericAdapter to set a validation error
		///
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Marks the field as failing and notifies bindings; the error stays until cleared, so
			// the next ValidateThis will report the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
        
		#region Custom .Net Databinding logic

		/// <summary>
		/// Subclass holding consts used when databinding, to provide databinding against fieldnames. </summary>
		public static class MemberNames
		{
            /// <summary>
            /// These names must match the navigator properties and the case labels above; renaming
            /// one side alone breaks binding by name.
            /// </summary>
            public static readonly string JsaBookmarks = "JsaBookmarks";
            public static readonly string JsaHazards = "JsaHazards";
            public static readonly string JsaRiskAssessments = "JsaRiskAssessments";
            public static readonly string MocBookmarks = "MocBookmarks";
            public static readonly string MocHazards = "MocHazards";
            public static readonly string MocRiskAssessments = "MocRiskAssessments";
            public static readonly string RiskAssessmentHazards = "RiskAssessmentHazards";
            public static readonly string RiskAssessmentVesselBookmarks = "RiskAssessmentVesselBookmarks";
            public static readonly string RiskAssessmentVesselChecklists = "RiskAssessmentVesselChecklists";

		}
		#endregion
	}
}

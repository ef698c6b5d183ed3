///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'JsaHazard'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class JsaHazardEntity : CommonEntityBase
	{
		private EntityCollection<JSAAdditionalHazardAnswerEntity> _jSAAdditionalHazardAnswers;
		private EntityCollection<JsaBookmarkEntity> _jsaBookmarks;
		private EntityCollection<JsaCrewHazardEntity> _jsaCrewHazards;
		private EntityCollection<JsaFurtherControlMeasureEntity> _jsaFurtherControlMeasures;
		private JsaJobDetailEntity _jsaJobDetail;
		private JsaRiskAssessmentEntity _jsaRiskAssessment;
		private RAGenHazardAnswerTypeEntity _rAGenHazardAnswerType;
		private RiskAssessmentActivityEntity _riskAssessmentActivity;
		private RiskAssessmentGeneralHazardsEntity _riskAssessmentGeneralHazard;
		private RiskAssessmentHazardsEntity _riskAssessmentHazard;
		private RiskAssessmentVesselEntity _riskAssessmentVessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static JsaHazardEntity()
		{
			// The static tables are built once per process before any instance exists. The
			// instance properties CustomPropertiesOfType and FieldsCustomPropertiesOfType return
			// these shared dictionaries.
			SetupCustomPropertyHashtables();
		}
				
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		public JsaHazardEntity() :base("JsaHazardEntity")
		{
			// Initialization always runs OnInitializing, then fields, then validator, then member
			// setup, then OnInitialized. Passing null fields makes a fresh set.
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaHazardEntity(IEntityFields2 fields):base("JsaHazardEntity")
		{
			InitClassEmpty(null, fields);
		}
						
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this JsaHazardEntity</param>
		public JsaHazardEntity(IValidator validator):base("JsaHazardEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes the class for loading an existing JsaHazardEntity. </summary>
		/// <param name="jahId">PK value for JsaHazard which data should be fetched into this JsaHazard object</param>
		public JsaHazardEntity(System.String jahId):base("JsaHazardEntity")
		{
			// The key is set after initialization, because the fields must exist before a value
			// can be stored in them.
			InitClassEmpty(null, null);
			// Setting JahId only stores the key value. Nothing is read from the database here.
			this.JahId = jahId;
		}
				
		/// <summary> Initializes the class for loading an existing JsaHazardEntity using a custom validator. </summary>
		/// <param name="jahId">PK value for JsaHazard which data should be fetched into this JsaHazard object</param>
		/// <param name="validator">The custom validator object for this JsaHazardEntity</param>
		public JsaHazardEntity(System.String jahId, IValidator validator):base("JsaHazardEntity")
		{
			InitClassEmpty(validator, null);
			this.JahId = jahId;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaHazardEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary starts empty after deserialization, because the delegates are
			// not part of the serialized data.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// Under Fast serialization optimization, related entities and collections are not read
			// here. The framework restores them another way, so this block only handles the
			// standard format.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The names read back must match the names written in GetObjectData exactly, or
				// the value is not found.
				this._jSAAdditionalHazardAnswers = (EntityCollection<JSAAdditionalHazardAnswerEntity>)info.GetValue("_jSAAdditionalHazardAnswers", typeof(EntityCollection<JSAAdditionalHazardAnswerEntity>));
				this._jsaBookmarks = (EntityCollection<JsaBookmarkEntity>)info.GetValue("_jsaBookmarks", typeof(EntityCollection<JsaBookmarkEntity>));
				this._jsaCrewHazards = (EntityCollection<JsaCrewHazardEntity>)info.GetValue("_jsaCrewHazards", typeof(EntityCollection<JsaCrewHazardEntity>));
				this._jsaFurtherControlMeasures = (EntityCollection<JsaFurtherControlMeasureEntity>)info.GetValue("_jsaFurtherControlMeasures", typeof(EntityCollection<JsaFurtherControlMeasureEntity>));
				this._jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				// A related entity may have been written as null, either because none was set or
				// because this entity was marked for deletion. The null checks keep the AfterSave
				// subscription from failing in those cases.
				if(_jsaJobDetail!=null)
				{
					// The subscription is restored here because event handlers do not survive
					// serialization. Without it, this entity is not notified when the related
					// entity is saved.
					_jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._jsaRiskAssessment = (JsaRiskAssessmentEntity)info.GetValue("_jsaRiskAssessment", typeof(JsaRiskAssessmentEntity));
				if(_jsaRiskAssessment!=null)
				{
					_jsaRiskAssessment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._rAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)info.GetValue("_rAGenHazardAnswerType", typeof(RAGenHazardAnswerTypeEntity));
				if(_rAGenHazardAnswerType!=null)
				{
					_rAGenHazardAnswerType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._riskAssessmentActivity = (RiskAssessmentActivityEntity)info.GetValue("_riskAssessmentActivity", typeof(RiskAssessmentActivityEntity));
				if(_riskAssessmentActivity!=null)
				{
					_riskAssessmentActivity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)info.GetValue("_riskAssessmentGeneralHazard", typeof(RiskAssessmentGeneralHazardsEntity));
				if(_riskAssessmentGeneralHazard!=null)
				{
					_riskAssessmentGeneralHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._riskAssessmentHazard = (RiskAssessmentHazardsEntity)info.GetValue("_riskAssessmentHazard", typeof(RiskAssessmentHazardsEntity));
				if(_riskAssessmentHazard!=null)
				{
					_riskAssessmentHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._riskAssessmentVessel = (RiskAssessmentVesselEntity)info.GetValue("_riskAssessmentVessel", typeof(RiskAssessmentVesselEntity));
				if(_riskAssessmentVessel!=null)
				{
					_riskAssessmentVessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced based on the FK field is unset and if possible the
		/// referenced entity is set based on the new FK value</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is changed directly, the matching related entity is detached and
			// the other side is told. The FK value itself is left as the caller set it, so
			// resetFKFields is false.
			switch((JsaHazardFieldIndex)fieldIndex)
			{
				case JsaHazardFieldIndex.JjdId:
					DesetupSyncJsaJobDetail(true, false);
					break;
				case JsaHazardFieldIndex.JraId:
					DesetupSyncJsaRiskAssessment(true, false);
					break;
				case JsaHazardFieldIndex.RagId:
					DesetupSyncRiskAssessmentActivity(true, false);
					break;
				case JsaHazardFieldIndex.RahId:
					DesetupSyncRiskAssessmentHazard(true, false);
					break;
				case JsaHazardFieldIndex.RavId:
					DesetupSyncRiskAssessmentVessel(true, false);
					break;
				case JsaHazardFieldIndex.RghId:
					DesetupSyncRiskAssessmentGeneralHazard(true, false);
					break;
				case JsaHazardFieldIndex.RhtId:
					DesetupSyncRAGenHazardAnswerType(true, false);
					break;
				// FK fields not listed here, and all non-FK fields, go to the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 related entity property,
		/// the entity is set as the 1:1 related entity of this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaJobDetail":
					// Single related entities go through their property setters, so the same sync
					// runs as when a caller sets them. Collection names add to the collection
					// instead of replacing it.
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				case "JsaRiskAssessment":
					this.JsaRiskAssessment = (JsaRiskAssessmentEntity)entity;
					break;
				case "RAGenHazardAnswerType":
					this.RAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)entity;
					break;
				case "RiskAssessmentActivity":
					this.RiskAssessmentActivity = (RiskAssessmentActivityEntity)entity;
					break;
				case "RiskAssessmentGeneralHazard":
					this.RiskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)entity;
					break;
				case "RiskAssessmentHazard":
					this.RiskAssessmentHazard = (RiskAssessmentHazardsEntity)entity;
					break;
				case "RiskAssessmentVessel":
					this.RiskAssessmentVessel = (RiskAssessmentVesselEntity)entity;
					break;
				case "JSAAdditionalHazardAnswers":
					// Reading the collection property creates the collection if it is still null,
					// so Add never runs on a null member.
					this.JSAAdditionalHazardAnswers.Add((JSAAdditionalHazardAnswerEntity)entity);
					break;
				case "JsaBookmarks":
					this.JsaBookmarks.Add((JsaBookmarkEntity)entity);
					break;
				case "JsaCrewHazards":
					this.JsaCrewHazards.Add((JsaCrewHazardEntity)entity);
					break;
				case "JsaFurtherControlMeasures":
					this.JsaFurtherControlMeasures.Add((JsaFurtherControlMeasureEntity)entity);
					break;
				default:
					// Names not known here go to a hook that the base class can override.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, which are of one or more FieldCompareSetPredicates, for a relation of type 'one to one' or 'many to one'. </summary>
		/// <param name="fieldName">Name of the field fetched</param>
		/// <returns>Collection with relations, of type FieldCompareSetPredicate based relations, or an empty collection if no such relations are present in this entity for the field mentioned</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity, which are of one or more FieldCompareSetPredicates, for a relation of type 'one to one' or 'many to one'. </summary>
		/// <param name="fieldName">Name of the field fetched</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call. An unknown field name returns an empty
			// collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaJobDetail":
					toReturn.Add(Relations.JsaJobDetailEntityUsingJjdId);
					break;
				case "JsaRiskAssessment":
					toReturn.Add(Relations.JsaRiskAssessmentEntityUsingJraId);
					break;
				case "RAGenHazardAnswerType":
					toReturn.Add(Relations.RAGenHazardAnswerTypeEntityUsingRhtId);
					break;
				case "RiskAssessmentActivity":
					toReturn.Add(Relations.RiskAssessmentActivityEntityUsingRagId);
					break;
				case "RiskAssessmentGeneralHazard":
					toReturn.Add(Relations.RiskAssessmentGeneralHazardsEntityUsingRghId);
					break;
				case "RiskAssessmentHazard":
					toReturn.Add(Relations.RiskAssessmentHazardsEntityUsingRahId);
					break;
				case "RiskAssessmentVessel":
					toReturn.Add(Relations.RiskAssessmentVesselEntityUsingRavId);
					break;
				case "JSAAdditionalHazardAnswers":
					toReturn.Add(Relations.JSAAdditionalHazardAnswerEntityUsingJahId);
					break;
				case "JsaBookmarks":
					toReturn.Add(Relations.JsaBookmarkEntityUsingJahId);
					break;
				case "JsaCrewHazards":
					toReturn.Add(Relations.JsaCrewHazardEntityUsingJahId);
					break;
				case "JsaFurtherControlMeasures":
					toReturn.Add(Relations.JsaFurtherControlMeasureEntityUsingJahId);
					break;
				default:
					break;
			}
			// Each known name yields exactly one relation. The prefetch path properties rely on
			// that by taking index 0.
			return toReturn;
		}

		/// <summary>Determine whether a property is a 1:n related entity property i.e. OneWay relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if property is 1:n related</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int typeCount = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays
					// zero and the answer comes from the base class.
					return typeCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a regular
		/// related entity property, the entity is added to the collection identified by the propertyname.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field on which the relation is based on</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
				case "JsaRiskAssessment":
					SetupSyncJsaRiskAssessment(relatedEntity);
					break;
				case "RAGenHazardAnswerType":
					SetupSyncRAGenHazardAnswerType(relatedEntity);
					break;
				case "RiskAssessmentActivity":
					SetupSyncRiskAssessmentActivity(relatedEntity);
					break;
				case "RiskAssessmentGeneralHazard":
					SetupSyncRiskAssessmentGeneralHazard(relatedEntity);
					break;
				case "RiskAssessmentHazard":
					SetupSyncRiskAssessmentHazard(relatedEntity);
					break;
				case "RiskAssessmentVessel":
					SetupSyncRiskAssessmentVessel(relatedEntity);
					break;
				case "JSAAdditionalHazardAnswers":
					this.JSAAdditionalHazardAnswers.Add((JSAAdditionalHazardAnswerEntity)relatedEntity);
					break;
				case "JsaBookmarks":
					this.JsaBookmarks.Add((JsaBookmarkEntity)relatedEntity);
					break;
				case "JsaCrewHazards":
					this.JsaCrewHazards.Add((JsaCrewHazardEntity)relatedEntity);
					break;
				case "JsaFurtherControlMeasures":
					this.JsaFurtherControlMeasures.Add((JsaFurtherControlMeasureEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> the other side of this relation should be signaled for synchronization.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting from the other side resets the FK field, so it no longer points at the
			// removed entity. It does not signal back, which avoids an unset loop between the two
			// sides.
			switch(fieldName)
			{
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
				case "JsaRiskAssessment":
					DesetupSyncJsaRiskAssessment(false, true);
					break;
				case "RAGenHazardAnswerType":
					DesetupSyncRAGenHazardAnswerType(false, true);
					break;
				case "RiskAssessmentActivity":
					DesetupSyncRiskAssessmentActivity(false, true);
					break;
				case "RiskAssessmentGeneralHazard":
					DesetupSyncRiskAssessmentGeneralHazard(false, true);
					break;
				case "RiskAssessmentHazard":
					DesetupSyncRiskAssessmentHazard(false, true);
					break;
				case "RiskAssessmentVessel":
					DesetupSyncRiskAssessmentVessel(false, true);
					break;
				case "JSAAdditionalHazardAnswers":
					// Removal from a collection is delegated to the base class, which also decides
					// whether the many-to-one side is signalled.
					this.PerformRelatedEntityRemoval(this.JSAAdditionalHazardAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaBookmarks":
					this.PerformRelatedEntityRemoval(this.JsaBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaCrewHazards":
					this.PerformRelatedEntityRemoval(this.JsaCrewHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaFurtherControlMeasures":
					this.PerformRelatedEntityRemoval(this.JsaFurtherControlMeasures, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on the current object and have to be saved first. Needed to save an object graph bottom up.</summary>
		/// <returns>List of entities which are in a depend on relation with the current object or an empty list.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity reports no entities that must be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending on the current object and have to be saved afterwards. Needed to save an object graph bottom up.</summary>
		/// <returns>List of entities which are in a dependend by relation with the current object or an empty list</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The many-to-one parents that are actually set are returned. Unset references are
			// skipped, so the list can be empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._jsaJobDetail!=null)
			{
				toReturn.Add(this._jsaJobDetail);
			}
			if(this._jsaRiskAssessment!=null)
			{
				toReturn.Add(this._jsaRiskAssessment);
			}
			if(this._rAGenHazardAnswerType!=null)
			{
				toReturn.Add(this._rAGenHazardAnswerType);
			}
			if(this._riskAssessmentActivity!=null)
			{
				toReturn.Add(this._riskAssessmentActivity);
			}
			if(this._riskAssessmentGeneralHazard!=null)
			{
				toReturn.Add(this._riskAssessmentGeneralHazard);
			}
			if(this._riskAssessmentHazard!=null)
			{
				toReturn.Add(this._riskAssessmentHazard);
			}
			if(this._riskAssessmentVessel!=null)
			{
				toReturn.Add(this._riskAssessmentVessel);
			}
			return toReturn;
		}

		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections, one for each member collection (1:n) related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// These getters run through the properties, so any collection that was still null is
			// created here.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.JSAAdditionalHazardAnswers);
			toReturn.Add(this.JsaBookmarks);
			toReturn.Add(this.JsaCrewHazards);
			toReturn.Add(this.JsaFurtherControlMeasures);
			return toReturn;
		}


		/// <summary> Implementation of ISerializable.GetObjectData. Used during serialization of the entity.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections that are null or empty are written as null to keep the payload
				// small. The receiving side sees null and creates an empty collection on first
				// access through the property.
				info.AddValue("_jSAAdditionalHazardAnswers", ((_jSAAdditionalHazardAnswers!=null) && (_jSAAdditionalHazardAnswers.Count>0) && !this.MarkedForDeletion)?_jSAAdditionalHazardAnswers:null);
				info.AddValue("_jsaBookmarks", ((_jsaBookmarks!=null) && (_jsaBookmarks.Count>0) && !this.MarkedForDeletion)?_jsaBookmarks:null);
				info.AddValue("_jsaCrewHazards", ((_jsaCrewHazards!=null) && (_jsaCrewHazards.Count>0) && !this.MarkedForDeletion)?_jsaCrewHazards:null);
				info.AddValue("_jsaFurtherControlMeasures", ((_jsaFurtherControlMeasures!=null) && (_jsaFurtherControlMeasures.Count>0) && !this.MarkedForDeletion)?_jsaFurtherControlMeasures:null);
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
				info.AddValue("_jsaRiskAssessment", (!this.MarkedForDeletion?_jsaRiskAssessment:null));
				info.AddValue("_rAGenHazardAnswerType", (!this.MarkedForDeletion?_rAGenHazardAnswerType:null));
				info.AddValue("_riskAssessmentActivity", (!this.MarkedForDeletion?_riskAssessmentActivity:null));
				info.AddValue("_riskAssessmentGeneralHazard", (!this.MarkedForDeletion?_riskAssessmentGeneralHazard:null));
				info.AddValue("_riskAssessmentHazard", (!this.MarkedForDeletion?_riskAssessmentHazard:null));
				info.AddValue("_riskAssessmentVessel", (!this.MarkedForDeletion?_riskAssessmentVessel:null));
			}
		
			// The base class writes the field values after the related members. It runs under both
			// serialization modes.
			base.GetObjectData(info, context);
		}

		/// <summary> Creates the information for all the metadata for the relations this entity has to other entities.</summary>
		/// <returns>List with all entity relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaHazardRelations().GetAllRelations();
		}
				/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoJSAAdditionalHazardAnswers()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JSAAdditionalHazardAnswerFields.JahId, null, ComparisonOperator.Equal, this.JahId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoJsaBookmarks()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaBookmarkFields.JahId, null, ComparisonOperator.Equal, this.JahId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewHazards()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaCrewHazardFields.JahId, null, ComparisonOperator.Equal, this.JahId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoJsaFurtherControlMeasures()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaFurtherControlMeasureFields.JahId, null, ComparisonOperator.Equal, this.JahId));
			return bucket;
		}
				/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoJsaRiskAssessment()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaRiskAssessmentFields.JraId, null, ComparisonOperator.Equal, this.JraId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRAGenHazardAnswerType()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RAGenHazardAnswerTypeFields.RhtId, null, ComparisonOperator.Equal, this.RhtId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentActivity()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentActivityFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentGeneralHazard()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentGeneralHazardsFields.RghId, null, ComparisonOperator.Equal, this.RghId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentHazard()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentHazardsFields.RahId, null, ComparisonOperator.Equal, this.RahId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVessel()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}

	
		/// <summary> Creates a new IEntityFactory2 object which is capable of creating new entity objects and related factory objects.</summary>
		/// <returns>Created IEntityFactory2 object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must be the same as the order of dequeueing below and of the
			// required flags in CreateMemberEntityCollectionsQueue. A mismatch casts a queue entry
			// to the wrong collection type.
			collectionsQueue.Enqueue(this._jSAAdditionalHazardAnswers);
			collectionsQueue.Enqueue(this._jsaBookmarks);
			collectionsQueue.Enqueue(this._jsaCrewHazards);
			collectionsQueue.Enqueue(this._jsaFurtherControlMeasures);
		}
		
		/// <summary> Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order mirrors the enqueue order above.
			this._jSAAdditionalHazardAnswers = (EntityCollection<JSAAdditionalHazardAnswerEntity>)collectionsQueue.Dequeue();
			this._jsaBookmarks = (EntityCollection<JsaBookmarkEntity>)collectionsQueue.Dequeue();
			this._jsaCrewHazards = (EntityCollection<JsaCrewHazardEntity>)collectionsQueue.Dequeue();
			this._jsaFurtherControlMeasures = (EntityCollection<JsaFurtherControlMeasureEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>determines whether this entity has a populated member collections</summary>
		/// <returns>true if one or more member collections are populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when empty. Touching a
			// collection property is enough to make this return true.
			toReturn |= this._jSAAdditionalHazardAnswers != null;
			toReturn |= this._jsaBookmarks != null;
			toReturn |= this._jsaCrewHazards != null;
			toReturn |= this._jsaFurtherControlMeasures != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections which are marked as required in the required queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue which tells for each collection whether it has to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is read per collection, in the same order as the enqueue and
			// dequeue methods. A false flag queues null so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JSAAdditionalHazardAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAAdditionalHazardAnswerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaFurtherControlMeasureEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaFurtherControlMeasureEntityFactory))) : null);
		}


		/// <summary>Gets the related data of the entities which are related to this entity.</summary>
		/// <returns>Dictionary with the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys are the member names used in SetRelatedEntityProperty. Null members are
			// still added under their key.
			toReturn.Add("JsaJobDetail", this._jsaJobDetail);
			toReturn.Add("JsaRiskAssessment", this._jsaRiskAssessment);
			toReturn.Add("RAGenHazardAnswerType", this._rAGenHazardAnswerType);
			toReturn.Add("RiskAssessmentActivity", this._riskAssessmentActivity);
			toReturn.Add("RiskAssessmentGeneralHazard", this._riskAssessmentGeneralHazard);
			toReturn.Add("RiskAssessmentHazard", this._riskAssessmentHazard);
			toReturn.Add("RiskAssessmentVessel", this._riskAssessmentVessel);
			toReturn.Add("JSAAdditionalHazardAnswers", this._jSAAdditionalHazardAnswers);
			toReturn.Add("JsaBookmarks", this._jsaBookmarks);
			toReturn.Add("JsaCrewHazards", this._jsaCrewHazards);
			toReturn.Add("JsaFurtherControlMeasures", this._jsaFurtherControlMeasures);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary. The keys must match the entity's
			// field names for lookups by field name to find them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahConsequences", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahControls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahInitialLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahInitialSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahIsAdditionalHazard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RghId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _jsaJobDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler built here must match the one attached in setup for the unsubscribe to
			// take effect. The property name, relation and inverse name "JsaHazards" must also
			// match those used in setup.
			base.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JsaHazards", resetFKFields, new int[] { (int)JsaHazardFieldIndex.JjdId } );		
			// The member is cleared only after the base class has detached from the old instance,
			// which it still needs to reach.
			_jsaJobDetail = null;
		}
		
		/// <summary> setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Without this check the entity would be
			// detached and reattached, and its FK fields reset for no reason.
			if(_jsaJobDetail!=relatedEntity)
			{		
				// The old entity is detached first and told to drop this one, and the FK is reset,
				// before the new one is assigned. The FK is then taken from the new entity during
				// setup.
				DesetupSyncJsaJobDetail(true, true);
				_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
				// The empty array means no field of the related entity is mirrored into this one.
				// That is also why the property-changed handler below does nothing.
				base.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type JsaJobDetailEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent parameters</param>
		private void OnJsaJobDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related entity is handled. The handler exists so setup and
			// desetup have a matching delegate to attach and detach.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _jsaRiskAssessment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaRiskAssessment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _jsaRiskAssessment, new PropertyChangedEventHandler( OnJsaRiskAssessmentPropertyChanged ), "JsaRiskAssessment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.JsaRiskAssessmentEntityUsingJraIdStatic, true, signalRelatedEntity, "JsaHazards", resetFKFields, new int[] { (int)JsaHazardFieldIndex.JraId } );		
			_jsaRiskAssessment = null;
		}
		
		/// <summary> setups the sync logic for member _jsaRiskAssessment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaRiskAssessment(IEntityCore relatedEntity)
		{
			if(_jsaRiskAssessment!=relatedEntity)
			{		
				DesetupSyncJsaRiskAssessment(true, true);
				_jsaRiskAssessment = (JsaRiskAssessmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _jsaRiskAssessment, new PropertyChangedEventHandler( OnJsaRiskAssessmentPropertyChanged ), "JsaRiskAssessment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.JsaRiskAssessmentEntityUsingJraIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type JsaRiskAssessmentEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent parameters</param>
		private void OnJsaRiskAssessmentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _rAGenHazardAnswerType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRAGenHazardAnswerType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _rAGenHazardAnswerType, new PropertyChangedEventHandler( OnRAGenHazardAnswerTypePropertyChanged ), "RAGenHazardAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RAGenHazardAnswerTypeEntityUsingRhtIdStatic, true, signalRelatedEntity, "JsaHazards", resetFKFields, new int[] { (int)JsaHazardFieldIndex.RhtId } );		
			_rAGenHazardAnswerType = null;
		}
		
		/// <summary> setups the sync logic for member _rAGenHazardAnswerType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRAGenHazardAnswerType(IEntityCore relatedEntity)
		{
			if(_rAGenHazardAnswerType!=relatedEntity)
			{		
				DesetupSyncRAGenHazardAnswerType(true, true);
				_rAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _rAGenHazardAnswerType, new PropertyChangedEventHandler( OnRAGenHazardAnswerTypePropertyChanged ), "RAGenHazardAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RAGenHazardAnswerTypeEntityUsingRhtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type RAGenHazardAnswerTypeEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent parameters</param>
		private void OnRAGenHazardAnswerTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _riskAssessmentActivity</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentActivity(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, signalRelatedEntity, "JsaHazards", resetFKFields, new int[] { (int)JsaHazardFieldIndex.RagId } );		
			_riskAssessmentActivity = null;
		}
		
		/// <summary> setups the sync logic for member _riskAssessmentActivity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentActivity(IEntityCore relatedEntity)
		{
			if(_riskAssessmentActivity!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentActivity(true, true);
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type RiskAssessmentActivityEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent parameters</param>
		private void OnRiskAssessmentActivityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _riskAssessmentGeneralHazard</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentGeneralHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, signalRelatedEntity, "JsaHazards", resetFKFields, new int[] { (int)JsaHazardFieldIndex.RghId } );		
			_riskAssessmentGeneralHazard = null;
		}
		
		/// <summary> setups the sync logic for member _riskAssessmentGeneralHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentGeneralHazard(IEntityCore relatedEntity)
		{
			if(_riskAssessmentGeneralHazard!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentGeneralHazard(true, true);
				_riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type RiskAssessmentGeneralHazardsEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent parameters</param>
		private void OnRiskAssessmentGeneralHazardPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _riskAssessmentHazard</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, signalRelatedEntity, "JsaHazards", resetFKFields, new int[] { (int)JsaHazardFieldIndex.RahId } );		
			_riskAssessmentHazard = null;
		}
		
		/// <summary> setups the sync logic for member _riskAssessmentHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentHazard(IEntityCore relatedEntity)
		{
			if(_riskAssessmentHazard!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentHazard(true, true);
				_riskAssessmentHazard = (RiskAssessmentHazardsEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type RiskAssessmentHazardsEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent parameters</param>
		private void OnRiskAssessmentHazardPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _riskAssessmentVessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, signalRelatedEntity, "JsaHazards", resetFKFields, new int[] { (int)JsaHazardFieldIndex.RavId } );		
			_riskAssessmentVessel = null;
		}
		
		/// <summary> setups the sync logic for member _riskAssessmentVessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentVessel(IEntityCore relatedEntity)
		{
			if(_riskAssessmentVessel!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentVessel(true, true);
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaHazardRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type RiskAssessmentVesselEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent parameters</param>
		private void OnRiskAssessmentVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaHazardEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as they are, not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static JsaHazardRelations Relations
		{
			// A new relations object is created on each access, so callers should keep the result
			// when they need it more than once.
			get { return new JsaHazardRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JSAAdditionalHazardAnswerEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJSAAdditionalHazardAnswers
		{
			// Index 0 depends on GetRelationsForField returning exactly one relation for this
			// name. An unknown name would make the indexer throw.
			get { return new PrefetchPathElement2(new EntityCollection<JSAAdditionalHazardAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAAdditionalHazardAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("JSAAdditionalHazardAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAAdditionalHazardAnswerEntity, 0, null, null, null, null, "JSAAdditionalHazardAnswers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaBookmarkEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaBookmarks
		{
			get { return new PrefetchPathElement2(new EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("JsaBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, 0, null, null, null, null, "JsaBookmarks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaCrewHazardEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaCrewHazards
		{
			get { return new PrefetchPathElement2(new EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaCrewHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, 0, null, null, null, null, "JsaCrewHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaFurtherControlMeasureEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaFurtherControlMeasures
		{
			get { return new PrefetchPathElement2(new EntityCollection<JsaFurtherControlMeasureEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaFurtherControlMeasureEntityFactory))), (IEntityRelation)GetRelationsForField("JsaFurtherControlMeasures")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaFurtherControlMeasureEntity, 0, null, null, null, null, "JsaFurtherControlMeasures", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaJobDetailEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			// Many-to-one paths use a non-generic collection built from the target factory. The
			// fetched parent is then set through the single-entity property.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaRiskAssessmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaRiskAssessment
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("JsaRiskAssessment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, 0, null, null, null, null, "JsaRiskAssessment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RAGenHazardAnswerTypeEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRAGenHazardAnswerType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardAnswerTypeEntityFactory))), (IEntityRelation)GetRelationsForField("RAGenHazardAnswerType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardAnswerTypeEntity, 0, null, null, null, null, "RAGenHazardAnswerType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentActivityEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentActivity
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentActivity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, 0, null, null, null, null, "RiskAssessmentActivity", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentGeneralHazardsEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentGeneralHazard
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGeneralHazardsEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentGeneralHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGeneralHazardsEntity, 0, null, null, null, null, "RiskAssessmentGeneralHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentHazardsEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentHazard
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentHazardsEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, 0, null, null, null, null, "RiskAssessmentHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentVesselEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, 0, null, null, null, null, "RiskAssessmentVessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Custom properties which may have been set on this instance. Is NEVER persisted.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			// This returns the shared static dictionary, so a change made through any instance is
			// seen by all of them.
			get { return CustomProperties; }
		}

		/// <summary>Dictionary containing the custom properties per field. Is NEVER persisted</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Custom field properties which may have been set on fields in this instance. Is NEVER persisted.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets or sets the JahActive field. Mapped on target field "JsaHazard.JahActive"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahActive"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.Nullable<System.Boolean> JahActive
		{
			// The nullable columns are read through a cast to a nullable type, so a database null
			// comes back as null.
			get { return (System.Nullable<System.Boolean>)GetValue((int)JsaHazardFieldIndex.JahActive, false); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahActive, value); }		
		}
		/// <summary> Gets or sets the JahComments field. Mapped on target field "JsaHazard.JahComments"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahComments"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahComments
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahComments, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahComments, value); }		
		}
		/// <summary> Gets or sets the JahConsequences field. Mapped on target field "JsaHazard.JahConsequences"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahConsequences"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahConsequences
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahConsequences, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahConsequences, value); }		
		}
		/// <summary> Gets or sets the JahControls field. Mapped on target field "JsaHazard.JahControls"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahControls"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahControls
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahControls, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahControls, value); }		
		}
		/// <summary> Gets or sets the JahDeleted field. Mapped on target field "JsaHazard.JahDeleted"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahDeleted"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.Nullable<System.Boolean> JahDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)JsaHazardFieldIndex.JahDeleted, false); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahDeleted, value); }		
		}
		/// <summary> Gets or sets the JahDescription field. Mapped on target field "JsaHazard.JahDescription"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahDescription"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahDescription
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahDescription, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahDescription, value); }		
		}
		/// <summary> Gets or sets the JahId field. Mapped on target field "JsaHazard.JahId"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahId"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahId
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahId, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahId, value); }		
		}
		/// <summary> Gets or sets the JahInitialLikelihood field. Mapped on target field "JsaHazard.JahInitialLikelihood"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahInitialLikelihood"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahInitialLikelihood
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahInitialLikelihood, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahInitialLikelihood, value); }		
		}
		/// <summary> Gets or sets the JahInitialSeverity field. Mapped on target field "JsaHazard.JahInitialSeverity"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahInitialSeverity"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahInitialSeverity
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahInitialSeverity, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahInitialSeverity, value); }		
		}
		/// <summary> Gets or sets the JahIsAdditionalHazard field. Mapped on target field "JsaHazard.JahIsAdditionalHazard"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahIsAdditionalHazard"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.Nullable<System.Boolean> JahIsAdditionalHazard
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)JsaHazardFieldIndex.JahIsAdditionalHazard, false); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahIsAdditionalHazard, value); }		
		}
		/// <summary> Gets or sets the JahLevel field. Mapped on target field "JsaHazard.JahLevel"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahLevel"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.Nullable<System.Int32> JahLevel
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)JsaHazardFieldIndex.JahLevel, false); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahLevel, value); }		
		}
		/// <summary> Gets or sets the JahLikelihood field. Mapped on target field "JsaHazard.JahLikelihood"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahLikelihood"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahLikelihood
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahLikelihood, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahLikelihood, value); }		
		}
		/// <summary> Gets or sets the JahNo field. Mapped on target field "JsaHazard.JahNo"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahNo"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.Nullable<System.Int32> JahNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)JsaHazardFieldIndex.JahNo, false); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahNo, value); }		
		}
		/// <summary> Gets or sets the JahSeverity field. Mapped on target field "JsaHazard.JahSeverity"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahSeverity"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahSeverity
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahSeverity, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahSeverity, value); }		
		}
		/// <summary> Gets or sets the JahUpdatedBy field. Mapped on target field "JsaHazard.JahUpdatedBy"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahUpdatedBy"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahUpdatedBy, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahUpdatedBy, value); }		
		}
		/// <summary> Gets or sets the JahUpdatedOn field. Mapped on target field "JsaHazard.JahUpdatedOn"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahUpdatedOn"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.DateTime JahUpdatedOn
		{
			// This is cast to a non-nullable DateTime. The save path always stamps it unless
			// auditing is bypassed.
			get { return (System.DateTime)GetValue((int)JsaHazardFieldIndex.JahUpdatedOn, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahUpdatedOn, value); }		
		}
		/// <summary> Gets or sets the JahUpdatedSite field. Mapped on target field "JsaHazard.JahUpdatedSite"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.JahUpdatedSite"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JahUpdatedSite
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JahUpdatedSite, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JahUpdatedSite, value); }		
		}
		/// <summary> Gets or sets the JjdId field. Mapped on target field "JsaHazard.JjdId"<br/><br/></summary>
		/// <value>The field's value mapped on the target field "JsaHazard.JjdId". It can be the return value of a function mapped on the target field, if a function has been defined on the target field. <i>NULL</i>, if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JjdId
		{
			// FK columns are plain strings. Changing one directly detaches the matching related
			// entity through PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JjdId, value); }		
		}
		/// <summary> Gets or sets the JraId field. Mapped on target field "JsaHazard.JraId"<br/><br/></summary>
		/// <value>The field's value mapped on the target field "JsaHazard.JraId". It can be the return value of a function mapped on the target field, if a function has been defined on the target field. <i>NULL</i>, if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String JraId
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.JraId, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.JraId, value); }		
		}
		/// <summary> Gets or sets the RagId field. Mapped on target field "JsaHazard.RagId"<br/><br/></summary>
		/// <value>The field's value mapped on the target field "JsaHazard.RagId". It can be the return value of a function mapped on the target field, if a function has been defined on the target field. <i>NULL</i>, if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.RagId, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.RagId, value); }		
		}
		/// <summary> Gets or sets the RahId field. Mapped on target field "JsaHazard.RahId"<br/><br/></summary>
		/// <value>The field's value mapped on the target field "JsaHazard.RahId". It can be the return value of a function mapped on the target field, if a function has been defined on the target field. <i>NULL</i>, if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String RahId
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.RahId, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.RahId, value); }		
		}
		/// <summary> Gets or sets the RavId field. Mapped on target field "JsaHazard.RavId"<br/><br/></summary>
		/// <value>The field's value mapped on the target field "JsaHazard.RavId". It can be the return value of a function mapped on the target field, if a function has been defined on the target field. <i>NULL</i>, if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String RavId
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.RavId, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.RavId, value); }		
		}
		/// <summary> Gets or sets the RghId field. Mapped on target field "JsaHazard.RghId"<br/><br/></summary>
		/// <value>The field's value mapped on the target field "JsaHazard.RghId". It can be the return value of a function mapped on the target field, if a function has been defined on the target field. <i>NULL</i>, if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String RghId
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.RghId, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.RghId, value); }		
		}
		/// <summary> Gets or sets the RhtId field. Mapped on target field "JsaHazard.RhtId"<br/><br/></summary>
		/// <value>The field's value mapped on the target field "JsaHazard.RhtId". It can be the return value of a function mapped on the target field, if a function has been defined on the target field. <i>NULL</i>, if the value is read as <i>NULL</i> from the database</value>
		public virtual System.String RhtId
		{
			get { return (System.String)GetValue((int)JsaHazardFieldIndex.RhtId, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.RhtId, value); }		
		}
		/// <summary> Gets or sets the Rowguid field. Mapped on target field "JsaHazard.Rowguid"<br/><br/></summary>
		/// <remarks>Solely mapped to a database field.</remarks>
		/// <value>The field's value mapped on the target field "JsaHazard.Rowguid"<br/><br/>, or null if the value is read as <i>NULL</i> from the database</value>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaHazardFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaHazardFieldIndex.Rowguid, value); }		
		}

		/// <summary> Gets the collection of JSAAdditionalHazardAnswerEntity objects which are immediately related to this entity via a relation of type '1:n'<br/><br/></summary>
		[TypeContainedAttribute(typeof(JSAAdditionalHazardAnswerEntity))]
		public virtual EntityCollection<JSAAdditionalHazardAnswerEntity> JSAAdditionalHazardAnswers
		{
			get
			{
				// The collection is created on first access and stored in the backing field
				// through the ref argument. "JsaHazard" is the name of the navigator on the child
				// side.
				return GetOrCreateEntityCollection<JSAAdditionalHazardAnswerEntity, JSAAdditionalHazardAnswerEntityFactory>("JsaHazard", true, false, ref _jSAAdditionalHazardAnswers);
			}
		}
		/// <summary> Gets the collection of JsaBookmarkEntity objects which are immediately related to this entity via a relation of type '1:n'<br/><br/></summary>
		[TypeContainedAttribute(typeof(JsaBookmarkEntity))]
		public virtual EntityCollection<JsaBookmarkEntity> JsaBookmarks
		{
			get
			{
				return GetOrCreateEntityCollection<JsaBookmarkEntity, JsaBookmarkEntityFactory>("JsaHazard", true, false, ref _jsaBookmarks);
			}
		}
		/// <summary> Gets the collection of JsaCrewHazardEntity objects which are immediately related to this entity via a relation of type '1:n'<br/><br/></summary>
		[TypeContainedAttribute(typeof(JsaCrewHazardEntity))]
		public virtual EntityCollection<JsaCrewHazardEntity> JsaCrewHazards
		{
			get
			{
				return GetOrCreateEntityCollection<JsaCrewHazardEntity, JsaCrewHazardEntityFactory>("JsaHazard", true, false, ref _jsaCrewHazards);
			}
		}
		/// <summary> Gets the collection of JsaFurtherControlMeasureEntity objects which are immediately related to this entity via a relation of type '1:n'<br/><br/></summary>
		[TypeContainedAttribute(typeof(JsaFurtherControlMeasureEntity))]
		public virtual EntityCollection<JsaFurtherControlMeasureEntity> JsaFurtherControlMeasures
		{
			get
			{
				return GetOrCreateEntityCollection<JsaFurtherControlMeasureEntity, JsaFurtherControlMeasureEntityFactory>("JsaHazard", true, false, ref _jsaFurtherControlMeasures);
			}
		}

		/// <summary> Gets / sets the related entity of type 'JsaJobDetailEntity'. Returns null if no related entity is set.<br/><br/></summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get
			{
				return _jsaJobDetail;
			}
			set
			{
				// While deserializing, the sync is set up directly, because the other side of the
				// graph may not be restored yet. Outside deserialization, the navigator setter
				// also updates the JsaHazards collection on the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					// Passing the current member lets the base class compare old against new and
					// do nothing when they are the same.
					SetSingleRelatedEntityNavigator(value, "JsaHazards", "JsaJobDetail", _jsaJobDetail, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'JsaRiskAssessmentEntity'. Returns null if no related entity is set.<br/><br/></summary>
		[Browsable(false)]
		public virtual JsaRiskAssessmentEntity JsaRiskAssessment
		{
			get
			{
				return _jsaRiskAssessment;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncJsaRiskAssessment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaHazards", "JsaRiskAssessment", _jsaRiskAssessment, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'RAGenHazardAnswerTypeEntity'. Returns null if no related entity is set.<br/><br/></summary>
		[Browsable(false)]
		public virtual RAGenHazardAnswerTypeEntity RAGenHazardAnswerType
		{
			get
			{
				return _rAGenHazardAnswerType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRAGenHazardAnswerType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaHazards", "RAGenHazardAnswerType", _rAGenHazardAnswerType, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'RiskAssessmentActivityEntity'. Returns null if no related entity is set.<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentActivityEntity RiskAssessmentActivity
		{
			get
			{
				return _riskAssessmentActivity;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentActivity(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaHazards", "RiskAssessmentActivity", _riskAssessmentActivity, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'RiskAssessmentGeneralHazardsEntity'. Returns null if no related entity is set.<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentGeneralHazardsEntity RiskAssessmentGeneralHazard
		{
			get
			{
				return _riskAssessmentGeneralHazard;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentGeneralHazard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaHazards", "RiskAssessmentGeneralHazard", _riskAssessmentGeneralHazard, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'RiskAssessmentHazardsEntity'. Returns null if no related entity is set.<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentHazardsEntity RiskAssessmentHazard
		{
			get
			{
				return _riskAssessmentHazard;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentHazard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaHazards", "RiskAssessmentHazard", _riskAssessmentHazard, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'RiskAssessmentVesselEntity'. Returns null if no related entity is set.<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentVesselEntity RiskAssessmentVessel
		{
			get
			{
				return _riskAssessmentVessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaHazards", "RiskAssessmentVessel", _riskAssessmentVessel, true);
				}
			}
		}
		/// <summary>Returns the inheritance hierarchy type of this entity, which is none.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns if the entity object implements a base type which is used in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get{ return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity; }
		}

		#region Included code

		
		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>
		/// Raised when the validation state of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets or sets whether the entity passed its validation rules.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is only raised when the value actually flips. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read twice, once for the null check and once for the call,
					// with no local copy.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Execute Validation rules for this entity 
		/// </summary>
		/// <returns>
		/// Returns True if the Entity passes validation requirements 
		/// Returns False if the Entity fails validation requirement. The failing message will be
		/// assigned based on the Field Name to this entity field Collection.
		/// </returns>
		public bool ValidateThis()
		{
			//Execute each validation rules  
			foreach (var kvp in _validationRules)
			{
				//get the result 
				string result = kvp.Value();

				//if the result of validation is not equal to null or empty, then it has error 
				if (!string.IsNullOrEmpty(result))
				{
					//set the entity field 
					SetEntityFieldError(kvp.Key, result, false);

					//Property Changed for the Error field self invoking  
					OnPropertyChanged(kvp.Key);
				}
			}

			//Check the Error too, if there's no more error for each bindable control property , then it's valid
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			//Return the result 
			return IsValidEntity;
		}
		/// <summary>
		/// Sets the audit fields (created/updated by and on) of this entity.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved from the service locator on every save unless
			// auditing is bypassed. An IContextUserService must therefore be registered wherever
			// this entity is saved.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			//Iterating  on the Entity fields fields
			foreach (var field in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				//New Entity 
				if (this.IsNew)
				{
					//if it's created field , then set the created by and created on 
					if (field.EndsWith("CreatedBy"))
					{
						// The current user is only written when its UserId is not null. With no
						// user id, the field keeps whatever value it already had instead of being
						// cleared.
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC. Rows saved from hosts in
					// different time zones carry times that cannot be compared directly.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				//if it's update by field , then set the updated by and updated on 
				if (field.EndsWith("UpdatedBy"))
				{
					// The user is fetched twice per field, once for the null check and once for
					// the value. Both calls are expected to return the same user within one save.
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
				}
				//if it's updated on field , then set the updated on only 
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}


		/// <summary>
		/// Gets or sets whether the audit fields are left untouched when the entity is saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Setting the field audit column auto set on Database Save 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			//On the overriden call the base 
			base.OnBeforeEntitySave();
			//unless auto auditing is bypassed
			if (ByPassAutoAuditing != true)
				//Call the method to set audit fields
				SetAuditFields();

			//Validate the entity before perform save 
			if (!ValidateThis())
			{
				// The message lists every recorded field error, each on its own line. Errors set
				// earlier through SetRelatedEntityFieldError appear here as well.
				var erro = new StringBuilder();
				//Showing the validation errors 
				if (DataErrorInfoErrorsPerField != null)
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						erro.Append(Environment.NewLine);
						erro.Append(kvp.Value);
					}
				// The entity itself goes into the exception so callers can inspect its field
				// errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + erro.ToString(), this);
			}

			//Set the newly primary key if the entity is new 
			if (IsNew)
			{
				// The generated key is only assigned when four things are all true. The entity is
				// new. It has exactly one primary key field. That field is typed as string. No
				// value has been set on it yet. Composite keys, numeric keys and keys the caller
				// already filled in are never touched.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved through the service locator on each
							// save of a qualifying new entity, so an IPrimaryKeyGenerator must be
							// registered before the first save. Otherwise resolution fails inside
							// the save.
							var pkFormat = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it supplies the key. When
							// it declines, the key stays null and the save continues with whatever
							// the database does for a null key.
							if (pkFormat.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKey = pkFormat.GeneratePrimaryKey(this);
								// A null result from the generator leaves the key field unchanged
								// rather than writing null over it.
								if (newPrimaryKey != null)
								{
									PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
								}
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Setting the field related error 
		/// </summary>
		/// <param name="fieldname">The field name this class </param>
		/// <param name="result">The error message if the validation fail </param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			//Set the enttiy error 
			SetEntityFieldError(fieldname, result, false);

			//Set the raise property changed event for this field 
			OnPropertyChanged(fieldname);
		}


		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaJobDetail</summary>
			public static readonly string JsaJobDetail = "JsaJobDetail";
			/// <summary>Member name JsaRiskAssessment</summary>
			public static readonly string JsaRiskAssessment = "JsaRiskAssessment";
			/// <summary>Member name RAGenHazardAnswerType</summary>
			public static readonly string RAGenHazardAnswerType = "RAGenHazardAnswerType";
			/// <summary>Member name RiskAssessmentActivity</summary>
			public static readonly string RiskAssessmentActivity = "RiskAssessmentActivity";
			/// <summary>Member name RiskAssessmentGeneralHazard</summary>
			public static readonly string RiskAssessmentGeneralHazard = "RiskAssessmentGeneralHazard";
			/// <summary>Member name RiskAssessmentHazard</summary>
			public static readonly string RiskAssessmentHazard = "RiskAssessmentHazard";
			/// <summary>Member name RiskAssessmentVessel</summary>
			public static readonly string RiskAssessmentVessel = "RiskAssessmentVessel";
			/// <summary>Member name JSAAdditionalHazardAnswers</summary>
			public static readonly string JSAAdditionalHazardAnswers = "JSAAdditionalHazardAnswers";
			/// <summary>Member name JsaBookmarks</summary>
			public static readonly string JsaBookmarks = "JsaBookmarks";
			/// <summary>Member name JsaCrewHazards</summary>
			public static readonly string JsaCrewHazards = "JsaCrewHazards";
			/// <summary>Member name JsaFurtherControlMeasures</summary>
			public static readonly string JsaFurtherControlMeasures = "JsaFurtherControlMeasures";
		}
	}
}

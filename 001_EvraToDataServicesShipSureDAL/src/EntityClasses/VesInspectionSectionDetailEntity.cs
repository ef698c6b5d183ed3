using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesInspectionSectionDetail'.<br/><br/></summary>
	[Serializable]
	public class VesInspectionSectionDetailEntity : CommonEntityBase
	{
		private EntityCollection<VesselInspectionSectionListAnswerEntity> _vesselInspectionSectionListAnswers;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup1;
		private InspectionTemplateScaleEntity _inspectionTemplateScale;
		private InspectionTemplateSectionDetailEntity _inspectionTemplateSectionDetail;
		private VesInspectionSectionEntity _vesInspectionSection;




    	private static Dictionary<string, string> _customProperties;
    	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

	private bool _isValid = false;
	
    	/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is processed.</summary>
		static VesInspectionSectionDetailEntity()
		{
			// The static dictionaries are filled once per type before any instance is created.
			// Each field gets an empty custom property table.
			SetupCustomPropertyHashtables();
		}

      	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesInspectionSectionDetailEntity():base("VesInspectionSectionDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesInspectionSectionDetailEntity(IEntityFields2 fields):base("VesInspectionSectionDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The validator object for this VesInspectionSectionDetailEntity</param>
		public VesInspectionSectionDetailEntity(IValidator validator):base("VesInspectionSectionDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vsdId">PK value for VesInspectionSectionDetail which data should be fetched into this VesInspectionSectionDetail object</param>
		public VesInspectionSectionDetailEntity(System.String vsdId):base("VesInspectionSectionDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only the primary key value is set here; nothing is fetched from the database by this
			// constructor.
			this.VsdId = vsdId;
		}

		/// <summary> CTor</summary>
		/// <param name="vsdId">PK value for VesInspectionSectionDetail which data should be fetched into this VesInspectionSectionDetail object</param>
		/// <param name="validator">The custom validator object for this VesInspectionSectionDetailEntity</param>
		public VesInspectionSectionDetailEntity(System.String vsdId, IValidator validator):base("VesInspectionSectionDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.VsdId = vsdId;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// Fields passed in by the framework are used as given. Otherwise a fresh empty set is
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}
		
				
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInspectionSectionDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        	// The deserialization constructor bypasses the field initializer path, so the rules
        	// dictionary is created again here. Any rules added before serialization are not
        	// carried over.
        	_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities and collection travel through the
			// framework's own mechanism, so they are read here only in the standard mode. The
			// fields written in GetObjectData must match this list name for name.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			_vesselInspectionSectionListAnswers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInspectionSectionListAnswerEntity>)info.GetValue("_vesselInspectionSectionListAnswers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInspectionSectionListAnswerEntity>));
			_inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
			if(_inspectionAttributeLookup!=null)
			{
				// The after-save handler is reattached to each restored related entity, because
				// event subscriptions are not serialized.
				_inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_inspectionAttributeLookup1 = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup1", typeof(InspectionAttributeLookupEntity));
			if(_inspectionAttributeLookup1!=null)
			{
				_inspectionAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_inspectionTemplateScale = (InspectionTemplateScaleEntity)info.GetValue("_inspectionTemplateScale", typeof(InspectionTemplateScaleEntity));
			if(_inspectionTemplateScale!=null)
			{
				_inspectionTemplateScale.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_inspectionTemplateSectionDetail = (InspectionTemplateSectionDetailEntity)info.GetValue("_inspectionTemplateSectionDetail", typeof(InspectionTemplateSectionDetailEntity));
			if(_inspectionTemplateSectionDetail!=null)
			{
				_inspectionTemplateSectionDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_vesInspectionSection = (VesInspectionSectionEntity)info.GetValue("_vesInspectionSection", typeof(VesInspectionSectionEntity));
			if(_vesInspectionSection!=null)
			{
				_vesInspectionSection.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

				// FixupDeserialization runs only after all related members are restored, so the
				// field info it applies finds the relations in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}







		/// <summary>Performs the desync setup when a new value is set for the passed in field index for a fk field.</summary>
		/// <param name="fieldIndex">Index of the field to setup the FK entity field behavior for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without resetting
			// the field just set. For example, setting VisId drops the cached VesInspectionSection
			// so it no longer disagrees with the new id.
			switch((VesInspectionSectionDetailFieldIndex)fieldIndex)
			{
				// The two lookup relations share the InspectionAttributeLookup type but use
				// different keys. IalIdQuestionType belongs to InspectionAttributeLookup and
				// IalIdType to InspectionAttributeLookup1, and they must not be swapped.
				case VesInspectionSectionDetailFieldIndex.IalIdQuestionType:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case VesInspectionSectionDetailFieldIndex.IalIdType:
					DesetupSyncInspectionAttributeLookup1(true, false);
					break;
				case VesInspectionSectionDetailFieldIndex.SclIdConditonRating:
					DesetupSyncInspectionTemplateScale(true, false);
					break;
				case VesInspectionSectionDetailFieldIndex.SdlId:
					DesetupSyncInspectionTemplateSectionDetail(true, false);
					break;
				case VesInspectionSectionDetailFieldIndex.VisId:
					DesetupSyncVesInspectionSection(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionAttributeLookup1":
					this.InspectionAttributeLookup1 = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionTemplateScale":
					this.InspectionTemplateScale = (InspectionTemplateScaleEntity)entity;
					break;
				case "InspectionTemplateSectionDetail":
					this.InspectionTemplateSectionDetail = (InspectionTemplateSectionDetailEntity)entity;
					break;
				case "VesInspectionSection":
					this.VesInspectionSection = (VesInspectionSectionEntity)entity;
					break;
				case "VesselInspectionSectionListAnswers":
					this.VesselInspectionSectionListAnswers.Add((VesselInspectionSectionListAnswerEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the "fieldName" field</summary>
		/// <param name="fieldName">Name of the field.</param>
       	/// <returns>Relations collection or an empty collection if the field isn't one of the PK or FK fields of this entity type</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entitytype for a field with the name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdQuestionType);
					break;
				case "InspectionAttributeLookup1":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdType);
					break;
				case "InspectionTemplateScale":
					toReturn.Add(Relations.InspectionTemplateScaleEntityUsingSclIdConditonRating);
					break;
				case "InspectionTemplateSectionDetail":
					toReturn.Add(Relations.InspectionTemplateSectionDetailEntityUsingSdlId);
					break;
				case "VesInspectionSection":
					toReturn.Add(Relations.VesInspectionSectionEntityUsingVisId);
					break;
				case "VesselInspectionSectionListAnswers":
					toReturn.Add(Relations.VesselInspectionSectionListAnswerEntityUsingVsdId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// 			will check if the entity has any one way relation. </summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check for 1:1/M:1 relations, or null to check if the entity has any relation which is a 1:1 or M:1.</param>
		/// <returns>True if the relation is a one way relation, false otherwise. If propertyName is null, it returns true if the entity has at least one 1:1 or M:1 self servicing relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer comes
					// from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

        /// <summary>Sets an entity as a related entity of this entity. Used by prefetch path logic.</summary>
        /// <param name="relatedEntity">Entity to set as a related entity</param>
        /// <param name="fieldName">Name of field mapped onto relation to set</param>
        /// <remarks>This sets the related entity field with the corresponding field name ("Xyz") or adds it to a collection, when
        /// a collection navigator with the field name ("XyzCollection") is specified</remarks> 
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "InspectionAttributeLookup1":
					SetupSyncInspectionAttributeLookup1(relatedEntity);
					break;
				case "InspectionTemplateScale":
					SetupSyncInspectionTemplateScale(relatedEntity);
					break;
				case "InspectionTemplateSectionDetail":
					SetupSyncInspectionTemplateSectionDetail(relatedEntity);
					break;
				case "VesInspectionSection":
					SetupSyncVesInspectionSection(relatedEntity);
					break;
				case "VesselInspectionSectionListAnswers":
					this.VesselInspectionSectionListAnswers.Add((VesselInspectionSectionListAnswerEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the entity specified as a related entity of this entity. If it is held in a collection, it is removed from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of field mapped onto relation to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the related entity of the removal</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "InspectionAttributeLookup1":
					DesetupSyncInspectionAttributeLookup1(false, true);
					break;
				case "InspectionTemplateScale":
					DesetupSyncInspectionTemplateScale(false, true);
					break;
				case "InspectionTemplateSectionDetail":
					DesetupSyncInspectionTemplateSectionDetail(false, true);
					break;
				case "VesInspectionSection":
					DesetupSyncVesInspectionSection(false, true);
					break;
				case "VesselInspectionSectionListAnswers":
					this.PerformRelatedEntityRemoval(this.VesselInspectionSectionListAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities which are depending on this entity instance, so which have a FK field to this entity as a target.</summary>
        /// <returns>Entities which depend on this instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
        {
			// Nothing holds a foreign key to this entity through a single-entity reference, so
			// this list is always empty. The answers are reached through the member collection
			// instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
        }

		/// <summary>Gets a list of all entities which are depended upon on this entity instance, so which have a FK field to the depended on entity.</summary>
        /// <returns>Entities which this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
        {
			// Only the related entities that are set are returned. These are the ones whose keys
			// this entity references, so the framework can save them first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			if(_inspectionAttributeLookup1!=null)
			{
				toReturn.Add(_inspectionAttributeLookup1);
			}
			if(_inspectionTemplateScale!=null)
			{
				toReturn.Add(_inspectionTemplateScale);
			}
			if(_inspectionTemplateSectionDetail!=null)
			{
				toReturn.Add(_inspectionTemplateSectionDetail);
			}
			if(_vesInspectionSection!=null)
			{
				toReturn.Add(_vesInspectionSection);
			}
			return toReturn;
        }




		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
        /// <returns>A list with 0 or more IEntityCollection references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesselInspectionSectionListAnswers);

			return toReturn;
        }


		/// <summary>Populates the 'GetObjectData' of the actual Entity class.</summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			// An empty answers collection, or any related data on an entity marked for deletion,
			// is written as null to keep the payload small. The reader then gets null for those
			// members.
			info.AddValue("_vesselInspectionSectionListAnswers", ((_vesselInspectionSectionListAnswers!=null) && (_vesselInspectionSectionListAnswers.Count>0) && !this.MarkedForDeletion)?_vesselInspectionSectionListAnswers:null);
			info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));
			info.AddValue("_inspectionAttributeLookup1", (!this.MarkedForDeletion?_inspectionAttributeLookup1:null));
			info.AddValue("_inspectionTemplateScale", (!this.MarkedForDeletion?_inspectionTemplateScale:null));
			info.AddValue("_inspectionTemplateSectionDetail", (!this.MarkedForDeletion?_inspectionTemplateSectionDetail:null));
			info.AddValue("_vesInspectionSection", (!this.MarkedForDeletion?_vesInspectionSection:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, whether they're mapped as field on this entity or as property on the entity (1:1 relations)</summary>
        /// <returns>A list with all relations this Entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesInspectionSectionDetailRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entities which are mapped on a property using the relation the property is mapped on, using the relation predicate bucket specified.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselInspectionSectionListAnswers()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// The filter uses this entity's current VsdId. If VsdId is null, it compares against
			// null and matches no rows for a new entity.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(VesselInspectionSectionListAnswerFields.VsdId, null, ComparisonOperator.Equal, this.VsdId));
			return filter;
		}
		
		/// <summary>Retrieves the related entities which are mapped on a property using the relation the property is mapped on, using the relation predicate bucket specified.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdQuestionType));
			return filter;
		}
		
		/// <summary>Retrieves the related entities which are mapped on a property using the relation the property is mapped on, using the relation predicate bucket specified.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup1()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdType));
			return filter;
		}
		
		/// <summary>Retrieves the related entities which are mapped on a property using the relation the property is mapped on, using the relation predicate bucket specified.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateScale()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateScaleFields.SclId, null, ComparisonOperator.Equal, this.SclIdConditonRating));
			return filter;
		}
		
		/// <summary>Retrieves the related entities which are mapped on a property using the relation the property is mapped on, using the relation predicate bucket specified.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSectionDetail()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateSectionDetailFields.SdlId, null, ComparisonOperator.Equal, this.SdlId));
			return filter;
		}
		
		/// <summary>Retrieves the related entities which are mapped on a property using the relation the property is mapped on, using the relation predicate bucket specified.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSection()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionSectionFields.VisId, null, ComparisonOperator.Equal, this.VisId));
			return filter;
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdQuestionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclIdConditonRating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SdlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdAppRefId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdBoleanAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdDateAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdNumericAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdQuestionReferenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdTextAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdUpdatedOn", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.InspectionAttributeLookupEntityUsingIalIdQuestionTypeStatic, true, signalRelatedEntity, "VesInspectionSectionDetails", resetFKFields, new int[] { (int)VesInspectionSectionDetailFieldIndex.IalIdQuestionType } );
			_inspectionAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			// A reference equality check makes assigning the same instance again a no-op. This
			// avoids detaching and reattaching handlers and resetting the foreign key field.
			if(_inspectionAttributeLookup!=relatedEntity)
			{
				// The previous related entity is detached and the foreign key is reset before the
				// new one is attached. This way the new entity's key is synced in place of a stale
				// value.
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.InspectionAttributeLookupEntityUsingIalIdQuestionTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _inspectionAttributeLookup</summary>
		private void OnInspectionAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





		/// <summary>Removes the sync logic for member _inspectionAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name here is VesInspectionSectionDetails1, which tells this
			// relation apart from the other lookup relation on the same target type.
			this.PerformDesetupSyncRelatedEntity(_inspectionAttributeLookup1, new PropertyChangedEventHandler( OnInspectionAttributeLookup1PropertyChanged ), "InspectionAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.InspectionAttributeLookupEntityUsingIalIdTypeStatic, true, signalRelatedEntity, "VesInspectionSectionDetails1", resetFKFields, new int[] { (int)VesInspectionSectionDetailFieldIndex.IalIdType } );
			_inspectionAttributeLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookup1!=relatedEntity)
			{
				DesetupSyncInspectionAttributeLookup1(true, true);
				_inspectionAttributeLookup1 = (InspectionAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_inspectionAttributeLookup1, new PropertyChangedEventHandler( OnInspectionAttributeLookup1PropertyChanged ), "InspectionAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.InspectionAttributeLookupEntityUsingIalIdTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _inspectionAttributeLookup1</summary>
		private void OnInspectionAttributeLookup1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}






		/// <summary>Removes the sync logic for member _inspectionTemplateScale</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplateScale(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_inspectionTemplateScale, new PropertyChangedEventHandler( OnInspectionTemplateScalePropertyChanged ), "InspectionTemplateScale", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.InspectionTemplateScaleEntityUsingSclIdConditonRatingStatic, true, signalRelatedEntity, "VesInspectionSectionDetails", resetFKFields, new int[] { (int)VesInspectionSectionDetailFieldIndex.SclIdConditonRating } );
			_inspectionTemplateScale = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionTemplateScale</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionTemplateScale(IEntityCore relatedEntity)
		{
			if(_inspectionTemplateScale!=relatedEntity)
			{
				DesetupSyncInspectionTemplateScale(true, true);
				_inspectionTemplateScale = (InspectionTemplateScaleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_inspectionTemplateScale, new PropertyChangedEventHandler( OnInspectionTemplateScalePropertyChanged ), "InspectionTemplateScale", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.InspectionTemplateScaleEntityUsingSclIdConditonRatingStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _inspectionTemplateScale</summary>
		private void OnInspectionTemplateScalePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}






		/// <summary>Removes the sync logic for member _inspectionTemplateSectionDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplateSectionDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_inspectionTemplateSectionDetail, new PropertyChangedEventHandler( OnInspectionTemplateSectionDetailPropertyChanged ), "InspectionTemplateSectionDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.InspectionTemplateSectionDetailEntityUsingSdlIdStatic, true, signalRelatedEntity, "VesInspectionSectionDetails", resetFKFields, new int[] { (int)VesInspectionSectionDetailFieldIndex.SdlId } );
			_inspectionTemplateSectionDetail = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionTemplateSectionDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionTemplateSectionDetail(IEntityCore relatedEntity)
		{
			if(_inspectionTemplateSectionDetail!=relatedEntity)
			{
				DesetupSyncInspectionTemplateSectionDetail(true, true);
				_inspectionTemplateSectionDetail = (InspectionTemplateSectionDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_inspectionTemplateSectionDetail, new PropertyChangedEventHandler( OnInspectionTemplateSectionDetailPropertyChanged ), "InspectionTemplateSectionDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.InspectionTemplateSectionDetailEntityUsingSdlIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _inspectionTemplateSectionDetail</summary>
		private void OnInspectionTemplateSectionDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}






		/// <summary>Removes the sync logic for member _vesInspectionSection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInspectionSection(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesInspectionSection, new PropertyChangedEventHandler( OnVesInspectionSectionPropertyChanged ), "VesInspectionSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.VesInspectionSectionEntityUsingVisIdStatic, true, signalRelatedEntity, "VesInspectionSectionDetails", resetFKFields, new int[] { (int)VesInspectionSectionDetailFieldIndex.VisId } );
			_vesInspectionSection = null;
		}
		
		/// <summary>setups the sync logic for member _vesInspectionSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInspectionSection(IEntityCore relatedEntity)
		{
			if(_vesInspectionSection!=relatedEntity)
			{
				DesetupSyncVesInspectionSection(true, true);
				_vesInspectionSection = (VesInspectionSectionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesInspectionSection, new PropertyChangedEventHandler( OnVesInspectionSectionPropertyChanged ), "VesInspectionSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionDetailRelations.VesInspectionSectionEntityUsingVisIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _vesInspectionSection</summary>
		private void OnVesInspectionSectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating a new instance of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue (detailsQueue).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The base class goes first, then the answers
			// collection.
			collectionsQueue.Enqueue(_vesselInspectionSectionListAnswers);

		}

		/// <summary>Gets from collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesselInspectionSectionListAnswers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInspectionSectionListAnswerEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// The collection counts as populated once it has been created, even when it is empty.
			toReturn |= (_vesselInspectionSectionListAnswers != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// An answers collection is created only when the required queue says so, and null is
			// queued otherwise to keep positions aligned with the dequeue side.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselInspectionSectionListAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselInspectionSectionListAnswerEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary with the related entities which are directly related (so not via another entity) to the entity of this given instance. Is used to get the entity instances
		/// related to the other entities of a graph.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("InspectionAttributeLookup1", _inspectionAttributeLookup1);
			toReturn.Add("InspectionTemplateScale", _inspectionTemplateScale);
			toReturn.Add("InspectionTemplateSectionDetail", _inspectionTemplateSectionDetail);
			toReturn.Add("VesInspectionSection", _vesInspectionSection);
			toReturn.Add("VesselInspectionSectionListAnswers", _vesselInspectionSectionListAnswers);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Gets the relations object for this entity type, which gives access to the relations of this entity.</summary>
		public static VesInspectionSectionDetailRelations Relations
		{
			// A new relations object is returned on every access, so callers should not rely on
			// reference identity between calls.
			get { return new VesInspectionSectionDetailRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselInspectionSectionListAnswer'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathVesselInspectionSectionListAnswers
		{
			get
			{
				IEntityFactory2 factoryToUse = EntityFactoryCache2.GetEntityFactory(typeof(VesselInspectionSectionListAnswerEntityFactory));
				// Index 0 is the single relation GetRelationsForField returns for this name.
				// Renaming the case in that switch would make this indexer fail.
				return new PrefetchPathElement2(new EntityCollection<VesselInspectionSectionListAnswerEntity>(factoryToUse), (IEntityRelation)GetRelationsForField("VesselInspectionSectionListAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInspectionSectionListAnswerEntity, 0, null, null, null, null, "VesselInspectionSectionListAnswers", RelationType.OneToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InspectionAttributeLookup'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			get
			{
				IEntityFactory2 factoryToUse = EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory));
				return new PrefetchPathElement2(new EntityCollection(factoryToUse), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", RelationType.ManyToOne);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InspectionAttributeLookup'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup1
		{
			get
			{
				IEntityFactory2 factoryToUse = EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory));
				return new PrefetchPathElement2(new EntityCollection(factoryToUse), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup1", RelationType.ManyToOne);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InspectionTemplateScale'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateScale
		{
			get
			{
				IEntityFactory2 factoryToUse = EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateScaleEntityFactory));
				return new PrefetchPathElement2(new EntityCollection(factoryToUse), (IEntityRelation)GetRelationsForField("InspectionTemplateScale")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, 0, null, null, null, null, "InspectionTemplateScale", RelationType.ManyToOne);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InspectionTemplateSectionDetail'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSectionDetail
		{
			get
			{
				IEntityFactory2 factoryToUse = EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionDetailEntityFactory));
				return new PrefetchPathElement2(new EntityCollection(factoryToUse), (IEntityRelation)GetRelationsForField("InspectionTemplateSectionDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionDetailEntity, 0, null, null, null, null, "InspectionTemplateSectionDetail", RelationType.ManyToOne);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInspectionSection'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionSection
		{
			get
			{
				IEntityFactory2 factoryToUse = EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionEntityFactory));
				return new PrefetchPathElement2(new EntityCollection(factoryToUse), (IEntityRelation)GetRelationsForField("VesInspectionSection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionEntity, 0, null, null, null, null, "VesInspectionSection", RelationType.ManyToOne);
			}
		}
		/// <summary>Gets the custom properties for this entity type</summary>
    	/// <remarks>Only useful for entity inheritance scenario's, to make it possible to get the TypeDefinition object of the actual entity in code which only has a reference to a superType. Usage: GetCustomPropertiesForType( entity.GetType() ).</remarks>
		[Browsable(false), XmlIgnore]
    	protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the fields custom properties.</summary>
		/// <value>The fields custom properties.</value>
		[Browsable(false), XmlIgnore]
    	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets the custom properties for this object.</summary>
    	/// <remarks>Used by DatabaseGeneric typed datasets and Floaters</remarks>
        public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Gets the fields custom properties for this object.</summary>
    	/// <remarks>Used by DatabaseGeneric typed datasets and Floaters</remarks>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns true if this entity is in a Entity Hierarchy of the type passed</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a Sub Type Entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the entity's type enum value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity; }
		}




		/// <summary>Gets or sets the IalIdQuestionType field.<br/><br/></summary>
		public virtual System.String IalIdQuestionType
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.IalIdQuestionType, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.IalIdQuestionType, value); }
		}

		/// <summary>Gets or sets the IalIdType field.<br/><br/></summary>
		public virtual System.String IalIdType
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.IalIdType, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.IalIdType, value); }
		}

		/// <summary>Gets or sets the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesInspectionSectionDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the SclIdConditonRating field.<br/><br/></summary>
		public virtual System.String SclIdConditonRating
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.SclIdConditonRating, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.SclIdConditonRating, value); }
		}

		/// <summary>Gets or sets the SdlId field.<br/><br/></summary>
		public virtual System.String SdlId
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.SdlId, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.SdlId, value); }
		}

		/// <summary>Gets or sets the VisId field.<br/><br/></summary>
		public virtual System.String VisId
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.VisId, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VisId, value); }
		}

		/// <summary>Gets or sets the VsdAppRefId field.<br/><br/></summary>
		public virtual Nullable<System.Guid> VsdAppRefId
		{
			get { return (Nullable<System.Guid>)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdAppRefId, false); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdAppRefId, value); }
		}

		/// <summary>Gets or sets the VsdBoleanAnswer field.<br/><br/></summary>
		public virtual Nullable<System.Boolean> VsdBoleanAnswer
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdBoleanAnswer, false); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdBoleanAnswer, value); }
		}

		/// <summary>Gets or sets the VsdComment field.<br/><br/></summary>
		public virtual System.String VsdComment
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdComment, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdComment, value); }
		}

		/// <summary>Gets or sets the VsdCreatedBy field.<br/><br/></summary>
		public virtual System.String VsdCreatedBy
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdCreatedBy, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdCreatedBy, value); }
		}

		/// <summary>Gets or sets the VsdCreatedOn field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> VsdCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdCreatedOn, false); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdCreatedOn, value); }
		}

		/// <summary>Gets or sets the VsdDateAnswer field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> VsdDateAnswer
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdDateAnswer, false); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdDateAnswer, value); }
		}

		/// <summary>Gets or sets the VsdDeleted field.<br/><br/></summary>
		public virtual Nullable<System.Boolean> VsdDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdDeleted, false); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdDeleted, value); }
		}

		/// <summary>Gets or sets the VsdDescription field.<br/><br/></summary>
		public virtual System.String VsdDescription
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdDescription, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdDescription, value); }
		}

		/// <summary>Gets or sets the VsdId field.<br/><br/></summary>
		public virtual System.String VsdId
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdId, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdId, value); }
		}

		/// <summary>Gets or sets the VsdNumericAnswer field.<br/><br/></summary>
		public virtual Nullable<System.Decimal> VsdNumericAnswer
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdNumericAnswer, false); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdNumericAnswer, value); }
		}

		/// <summary>Gets or sets the VsdQuestionReferenceNumber field.<br/><br/></summary>
		public virtual System.String VsdQuestionReferenceNumber
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdQuestionReferenceNumber, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdQuestionReferenceNumber, value); }
		}

		/// <summary>Gets or sets the VsdSequence field.<br/><br/></summary>
		public virtual Nullable<System.Decimal> VsdSequence
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdSequence, false); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdSequence, value); }
		}

		/// <summary>Gets or sets the VsdTextAnswer field.<br/><br/></summary>
		public virtual System.String VsdTextAnswer
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdTextAnswer, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdTextAnswer, value); }
		}

		/// <summary>Gets or sets the VsdUpdatedBy field.<br/><br/></summary>
		public virtual System.String VsdUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdUpdatedBy, true); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdUpdatedBy, value); }
		}

		/// <summary>Gets or sets the VsdUpdatedOn field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> VsdUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesInspectionSectionDetailFieldIndex.VsdUpdatedOn, false); }
			set	{ SetValue((int)VesInspectionSectionDetailFieldIndex.VsdUpdatedOn, value); }
		}

		/// <summary>Gets / sets the related entities in the EntityCollection 'VesselInspectionSectionListAnswers'</summary>
		[TypeContainedAttribute(typeof(VesselInspectionSectionListAnswerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInspectionSectionListAnswerEntity> VesselInspectionSectionListAnswers { get { return GetOrCreateEntityCollection<VesselInspectionSectionListAnswerEntity, VesselInspectionSectionListAnswerEntityFactory>("VesInspectionSectionDetail", true, false, ref _vesselInspectionSectionListAnswers); } }
	
		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get { return _inspectionAttributeLookup; }
			// During deserialization the relation is rewired directly, without going through the
			// navigator logic that would signal the other side and alter foreign key fields.
			set { if(this.IsDeserializing) { SetupSyncInspectionAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "VesInspectionSectionDetails", "InspectionAttributeLookup", _inspectionAttributeLookup, true);} }
		}
		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup1
		{
			get { return _inspectionAttributeLookup1; }
			// The navigator name VesInspectionSectionDetails1 must match the one used in
			// DesetupSyncInspectionAttributeLookup1.
			set { if(this.IsDeserializing) { SetupSyncInspectionAttributeLookup1(value); } else { SetSingleRelatedEntityNavigator(value, "VesInspectionSectionDetails1", "InspectionAttributeLookup1", _inspectionAttributeLookup1, true);} }
		}
		/// <summary>Gets / sets related entity of type 'InspectionTemplateScaleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual InspectionTemplateScaleEntity InspectionTemplateScale
		{
			get { return _inspectionTemplateScale; }
			set { if(this.IsDeserializing) { SetupSyncInspectionTemplateScale(value); } else { SetSingleRelatedEntityNavigator(value, "VesInspectionSectionDetails", "InspectionTemplateScale", _inspectionTemplateScale, true);} }
		}
		/// <summary>Gets / sets related entity of type 'InspectionTemplateSectionDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual InspectionTemplateSectionDetailEntity InspectionTemplateSectionDetail
		{
			get { return _inspectionTemplateSectionDetail; }
			set { if(this.IsDeserializing) { SetupSyncInspectionTemplateSectionDetail(value); } else { SetSingleRelatedEntityNavigator(value, "VesInspectionSectionDetails", "InspectionTemplateSectionDetail", _inspectionTemplateSectionDetail, true);} }
		}
		/// <summary>Gets / sets related entity of type 'VesInspectionSectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VesInspectionSectionEntity VesInspectionSection
		{
			get { return _vesInspectionSection; }
			set { if(this.IsDeserializing) { SetupSyncVesInspectionSection(value); } else { SetSingleRelatedEntityNavigator(value, "VesInspectionSectionDetails", "VesInspectionSection", _vesInspectionSection, true);} }
		}

        /// <summary>Member Names class to provide a type safe way to indicate member names</summary>
        public static class MemberNames
        {
			/// <summary>Member name InspectionAttributeLookup</summary>
			public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
			/// <summary>Member name InspectionAttributeLookup1</summary>
			public static readonly string InspectionAttributeLookup1 = "InspectionAttributeLookup1";
			/// <summary>Member name InspectionTemplateScale</summary>
			public static readonly string InspectionTemplateScale = "InspectionTemplateScale";
			/// <summary>Member name InspectionTemplateSectionDetail</summary>
			public static readonly string InspectionTemplateSectionDetail = "InspectionTemplateSectionDetail";
			/// <summary>Member name VesInspectionSection</summary>
			public static readonly string VesInspectionSection = "VesInspectionSection";
			/// <summary>Member name VesselInspectionSectionListAnswers</summary>
			public static readonly string VesselInspectionSectionListAnswers = "VesselInspectionSectionListAnswers";

        }








		/// <summary>Executes when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		/// <summary>Implementation of event handler</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Checking whether entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;

					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
            
        }

		/// <summary>
		/// Validate entity and call DataErrorInfo for errors
		/// </summary>
		public bool ValidateThis()
        {
            //iterate thru the _validationRules, set fields related to the rule's fields in error
            foreach (var ruleField in _validationRules) 
            { 
                // Each rule returns an error message, or null or empty when the rule passes. A
                // passing rule does not clear an error an earlier run left on the same field.
                var result = ruleField.Value(); 
                if (!string.IsNullOrEmpty(result)) 
                {
                    // The error is stored under the rule's key, which is taken as a field name.
                    // OnPropertyChanged is raised for that key so bound UI refreshes its error
                    // display.
                    this.SetEntityFieldError(ruleField.Key, result, false);
                    OnPropertyChanged(ruleField.Key);
                }
            }
	       
            // Validity depends on every error recorded on the entity, not just those from this
            // run. An error set earlier through SetRelatedEntityFieldError also keeps the entity
            // invalid.
            IsValidEntity=(DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

		/// <summary>
		/// Sets the user information using the user service when there is an context. If no context available it will not set anything.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a registration for
			// IContextUserService must exist in the current service locator, or the save fails
			// before validation.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity those are
			// VsdCreatedBy, VsdCreatedOn, VsdUpdatedBy and VsdUpdatedOn.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only for an entity that has not been saved yet.
				// Update fields are written on every save, including the first, so a new row gets
				// both.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value untouched rather than
						// clearing it.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is used, not UTC, so stored stamps depend
						// on the server's time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps whatever UpdatedBy already held.
					if (userService.GetCurrentUser().UserId != null)
					{
					Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// If set to true, no default auditing will take place, if false it will take place.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Executes when entity is to be saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true lets a caller keep audit values it has set
			// itself, such as during an import. Validation and key generation still run either
			// way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
            
            // Validation runs after the audit fields are set, so rules see the stamped CreatedBy,
            // CreatedOn, UpdatedBy and UpdatedOn values. Any failure throws before a primary key
            // is generated, so an invalid new entity never gets a key assigned.
            if (!ValidateThis())
            {
	            var sb = new StringBuilder();
	            // DataErrorInfoErrorsPerField can be null when no field has ever been flagged, so
	            // the message is built only when errors exist. Each error goes on its own line
	            // after the fixed prefix.
	            if (DataErrorInfoErrorsPerField != null)
	            {
		            foreach (var error in DataErrorInfoErrorsPerField)
		            {
			            sb.Append(Environment.NewLine);
			            sb.Append(error.Value);
		            }
	            }
				// Throwing here stops the save. The exception carries this entity so the caller
				// can inspect the flagged fields.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. A caller-supplied key is kept, and composite or
			// non-string keys are left to the caller or the database.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (((IFieldInfo) PrimaryKeyFields[0]).DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue==null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether the standard identifier
							// scheme applies. When it returns false, the key stays null and the
							// save goes ahead without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the related entity field error
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets a caller record an error found on a related entity against one of this
			// entity's fields. It makes ValidateThis report the entity as invalid until the error
			// is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}

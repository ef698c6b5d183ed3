namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Using directives

	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;

	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Collections.Generic;
	using EvraTo.DataServices.Shared.Interfaces;
	using System.Linq;
    using Microsoft.Practices.ServiceLocation;

    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsingStatements
    // __LLBLGENPRO_USER_CODE_REGION_END

    #endregion


	/// <summary>
	/// Entity class which represents the entity 'DefectAttributeLookup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class DefectAttributeLookupEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary>
		/// Each suffix (_, __, 1 to 4) is a separate foreign key column on the same child type, as
		/// GetRelationsForField shows. The field stays null until its property getter first runs.
		/// </summary>
		private EntityCollection<DefectReportWorkOrderEntity>	_defectReportWorkOrders;
		/// <summary>
		/// Holds DefectReportWorkOrder rows linked through DalIdOffhirePeriod, while the unsuffixed
		/// field uses DalIdImpactOfDefect.
		/// </summary>
		private EntityCollection<DefectReportWorkOrderEntity>	_defectReportWorkOrders_;
		/// <summary>
		/// The seven DefectWorkOrder collections are, in order: Category, ImpactOfDefect,
		/// OffhirePeriod, Priority, SiteType, StaffType and Status.
		/// </summary>
		private EntityCollection<DefectWorkOrderEntity>	_defectWorkOrders;
		private EntityCollection<DefectWorkOrderEntity>	_defectWorkOrders_;
		private EntityCollection<DefectWorkOrderEntity>	_defectWorkOrders__;
		private EntityCollection<DefectWorkOrderEntity>	_defectWorkOrders1;
		private EntityCollection<DefectWorkOrderEntity>	_defectWorkOrders2;
		private EntityCollection<DefectWorkOrderEntity>	_defectWorkOrders3;
		private EntityCollection<DefectWorkOrderEntity>	_defectWorkOrders4;
		private EntityCollection<DefectWorkOrderAccessoryWorkEntity>	_defectWorkOrderAccessoryWorks;
		/// <summary>
		/// The unsuffixed field links through DalIdCocStatus and the _ field through
		/// DalIdFlagStatus.
		/// </summary>
		private EntityCollection<DefectWorkOrderCocDetailEntity>	_defectWorkOrderCocDetails;
		private EntityCollection<DefectWorkOrderCocDetailEntity>	_defectWorkOrderCocDetails_;
		private EntityCollection<DefectWorkOrderDocumentEntity>	_defectWorkOrderDocuments;
		private EntityCollection<DefectWorkOrderRescheduledEntity>	_defectWorkOrderRescheduleds;
		private EntityCollection<RiskAssessmentAreaEntity>	_riskAssessmentAreas;
		/// <summary>
		/// Static and shared by every instance. The static constructor fills it once, before any
		/// instance exists.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_END


        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static DefectAttributeLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Field name mapped to a check. ValidateThis treats a null or empty result as a pass and
        /// any other text as the error message for that field.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> CTor</summary>
		public DefectAttributeLookupEntity():base("DefectAttributeLookupEntity")
		{
			// Fields and validator are left to defaults. Every constructor goes through
			// InitClassEmpty so the init hooks always run in the same order.
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to use for this entity, field values and state will be copied over from fields</param>
		public DefectAttributeLookupEntity(IEntityFields2 fields):base("DefectAttributeLookupEntity")
		{
			// When fields is non-null it is used instead of a new set, so the state passed in
			// carries over.
			InitClassEmpty(null, fields);
		}

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this DefectAttributeLookupEntity</param>
		public DefectAttributeLookupEntity(IValidator validator):base("DefectAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="dalId">PK value for DefectAttributeLookup which data should be fetched into this DefectAttributeLookup object</param>
        public DefectAttributeLookupEntity(System.String dalId):base("DefectAttributeLookupEntity")
		{
			// Fields must exist before DalId is set, so initialisation comes first. Setting the
			// key only assigns it and does not load any data.
			InitClassEmpty(null, null);
			this.DalId = dalId;
		}

		/// <summary> CTor</summary>
		/// <param name="dalId">PK value for DefectAttributeLookup which data should be fetched into this DefectAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this DefectAttributeLookupEntity</param>
        public DefectAttributeLookupEntity(System.String dalId, IValidator validator):base("DefectAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.DalId = dalId;
		}

        /// <summary> Private CTor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected DefectAttributeLookupEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Under Fast optimisation GetObjectData writes none of these entries, so reading them
			// here would fail. The reader and the writer must use the same condition and the same
			// key names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A stored null stands for a collection that was null, empty or marked for
				// deletion when written. The getter recreates it on the next access.
				_defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>)info.GetValue("_defectReportWorkOrders", typeof(EntityCollection<DefectReportWorkOrderEntity>));
				_defectReportWorkOrders_ = (EntityCollection<DefectReportWorkOrderEntity>)info.GetValue("_defectReportWorkOrders_", typeof(EntityCollection<DefectReportWorkOrderEntity>));
				_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EntityCollection<DefectWorkOrderEntity>));
				_defectWorkOrders_ = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders_", typeof(EntityCollection<DefectWorkOrderEntity>));
				_defectWorkOrders__ = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders__", typeof(EntityCollection<DefectWorkOrderEntity>));
				_defectWorkOrders1 = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders1", typeof(EntityCollection<DefectWorkOrderEntity>));
				_defectWorkOrders2 = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders2", typeof(EntityCollection<DefectWorkOrderEntity>));
				_defectWorkOrders3 = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders3", typeof(EntityCollection<DefectWorkOrderEntity>));
				_defectWorkOrders4 = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders4", typeof(EntityCollection<DefectWorkOrderEntity>));
				_defectWorkOrderAccessoryWorks = (EntityCollection<DefectWorkOrderAccessoryWorkEntity>)info.GetValue("_defectWorkOrderAccessoryWorks", typeof(EntityCollection<DefectWorkOrderAccessoryWorkEntity>));
				_defectWorkOrderCocDetails = (EntityCollection<DefectWorkOrderCocDetailEntity>)info.GetValue("_defectWorkOrderCocDetails", typeof(EntityCollection<DefectWorkOrderCocDetailEntity>));
				_defectWorkOrderCocDetails_ = (EntityCollection<DefectWorkOrderCocDetailEntity>)info.GetValue("_defectWorkOrderCocDetails_", typeof(EntityCollection<DefectWorkOrderCocDetailEntity>));
				_defectWorkOrderDocuments = (EntityCollection<DefectWorkOrderDocumentEntity>)info.GetValue("_defectWorkOrderDocuments", typeof(EntityCollection<DefectWorkOrderDocumentEntity>));
				_defectWorkOrderRescheduleds = (EntityCollection<DefectWorkOrderRescheduledEntity>)info.GetValue("_defectWorkOrderRescheduleds", typeof(EntityCollection<DefectWorkOrderRescheduledEntity>));
				_riskAssessmentAreas = (EntityCollection<RiskAssessmentAreaEntity>)info.GetValue("_riskAssessmentAreas", typeof(EntityCollection<RiskAssessmentAreaEntity>));

				// Runs after every collection has been restored, so the fix-up sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		
		/// <summary>Sets a related entity property in this entity, which contradicts with a one-on-one relation. Used by the entity collection framework.</summary>
		/// <param name="propertyName">Name of the related entity property on which to set the related entity</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Don't use it to set equal properties (in m:1 or 1:1 relations) to update referential integrity, use SetRelatedEntity</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			// The case strings must match the navigator names in MemberNames. Any other name goes
			// to OnSetRelatedEntityProperty rather than being dropped.
			switch (propertyName) 
			{
				// Reading the property creates the collection if it is still null, so the cast and
				// Add never act on null.
				case "DefectReportWorkOrders":
					((CollectionCore<DefectReportWorkOrderEntity>)DefectReportWorkOrders).Add((DefectReportWorkOrderEntity)entity);
					break;
				case "DefectReportWorkOrders_":
					((CollectionCore<DefectReportWorkOrderEntity>)DefectReportWorkOrders_).Add((DefectReportWorkOrderEntity)entity);
					break;
				case "DefectWorkOrders":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders).Add((DefectWorkOrderEntity)entity);
					break;
				case "DefectWorkOrders_":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders_).Add((DefectWorkOrderEntity)entity);
					break;
				case "DefectWorkOrders__":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders__).Add((DefectWorkOrderEntity)entity);
					break;
				case "DefectWorkOrders1":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders1).Add((DefectWorkOrderEntity)entity);
					break;
				case "DefectWorkOrders2":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders2).Add((DefectWorkOrderEntity)entity);
					break;
				case "DefectWorkOrders3":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders3).Add((DefectWorkOrderEntity)entity);
					break;
				case "DefectWorkOrders4":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders4).Add((DefectWorkOrderEntity)entity);
					break;
				case "DefectWorkOrderAccessoryWorks":
					((CollectionCore<DefectWorkOrderAccessoryWorkEntity>)DefectWorkOrderAccessoryWorks).Add((DefectWorkOrderAccessoryWorkEntity)entity);
					break;
				case "DefectWorkOrderCocDetails":
					((CollectionCore<DefectWorkOrderCocDetailEntity>)DefectWorkOrderCocDetails).Add((DefectWorkOrderCocDetailEntity)entity);
					break;
				case "DefectWorkOrderCocDetails_":
					((CollectionCore<DefectWorkOrderCocDetailEntity>)DefectWorkOrderCocDetails_).Add((DefectWorkOrderCocDetailEntity)entity);
					break;
				case "DefectWorkOrderDocuments":
					((CollectionCore<DefectWorkOrderDocumentEntity>)DefectWorkOrderDocuments).Add((DefectWorkOrderDocumentEntity)entity);
					break;
				case "DefectWorkOrderRescheduleds":
					((CollectionCore<DefectWorkOrderRescheduledEntity>)DefectWorkOrderRescheduleds).Add((DefectWorkOrderRescheduledEntity)entity);
					break;
				case "RiskAssessmentAreas":
					((CollectionCore<RiskAssessmentAreaEntity>)RiskAssessmentAreas).Add((RiskAssessmentAreaEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection which represent the relations for the specified fieldname, which should be a fieldname which represents a foreign key field
		/// mapped onto an entity field or is a property holding a collection of entities. </summary>
		/// <param name="fieldName">Name of the field to produce the relations for</param>
		/// <returns>relations which represent this relationship</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance method and the static prefetch properties both use this one switch, so
			// their mappings cannot drift apart.
			return DefectAttributeLookupEntity.GetRelationsForField(fieldName);
		}

        internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, never null. Callers that index
			// [0] need a name that is present in the switch.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DefectReportWorkOrders":
					// Each case adds exactly one relation. That is why the prefetch path
					// properties can take element [0].
					toReturn.Add(Relations.DefectReportWorkOrderEntityUsingDalIdImpactOfDefect);
					break;
				case "DefectReportWorkOrders_":
					toReturn.Add(Relations.DefectReportWorkOrderEntityUsingDalIdOffhirePeriod);
					break;
				case "DefectWorkOrders":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDalIdCategory);
					break;
				case "DefectWorkOrders_":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDalIdImpactOfDefect);
					break;
				case "DefectWorkOrders__":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDalIdOffhirePeriod);
					break;
				case "DefectWorkOrders1":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDalIdPriority);
					break;
				case "DefectWorkOrders2":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDalIdSiteType);
					break;
				case "DefectWorkOrders3":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDalIdStaffType);
					break;
				case "DefectWorkOrders4":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDalIdStatus);
					break;
				case "DefectWorkOrderAccessoryWorks":
					toReturn.Add(Relations.DefectWorkOrderAccessoryWorkEntityUsingDalId);
					break;
				case "DefectWorkOrderCocDetails":
					toReturn.Add(Relations.DefectWorkOrderCocDetailEntityUsingDalIdCocStatus);
					break;
				case "DefectWorkOrderCocDetails_":
					toReturn.Add(Relations.DefectWorkOrderCocDetailEntityUsingDalIdFlagStatus);
					break;
				case "DefectWorkOrderDocuments":
					toReturn.Add(Relations.DefectWorkOrderDocumentEntityUsingDalId);
					break;
				case "DefectWorkOrderRescheduleds":
					toReturn.Add(Relations.DefectWorkOrderRescheduledEntityUsingDalIdStatus);
					break;
				case "RiskAssessmentAreas":
					toReturn.Add(Relations.RiskAssessmentAreaEntityUsingDalIdSystemAreaGroup);
					break;
				default:
					break;
			}
			return toReturn;
		}

		
		/// <summary>Checks if there are any one-way relations present. Called by CheckIfThereAreRelatedEntities</summary>
		/// <returns>true if at least one one-way relation is present, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays at zero and the answer
			// comes entirely from the base class.
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					{
						break;
					}
				case null:
					{
						break;
					}
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		
		
		/// <summary><br/> Sets the related entity property to the entity specified. The property name is derived from the fieldName specified. In case of a 1:1 relation 
		/// the referential integrity is also guarded, meaning in that case that when the entity is 'A', the property 'B' will be set to point at Entity 'A'.
		/// Can be used to update existing relations, or set new relations, which will be persisted after a call to Save().</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the relatedEntity in this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, an unknown field name is ignored here with no
			// fallback.
			switch(fieldName)
			{
				case "DefectReportWorkOrders":
					((CollectionCore<DefectReportWorkOrderEntity>)DefectReportWorkOrders).Add((DefectReportWorkOrderEntity)relatedEntity);
					break;
				case "DefectReportWorkOrders_":
					((CollectionCore<DefectReportWorkOrderEntity>)DefectReportWorkOrders_).Add((DefectReportWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders).Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrders_":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders_).Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrders__":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders__).Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrders1":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders1).Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrders2":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders2).Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrders3":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders3).Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrders4":
					((CollectionCore<DefectWorkOrderEntity>)DefectWorkOrders4).Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrderAccessoryWorks":
					((CollectionCore<DefectWorkOrderAccessoryWorkEntity>)DefectWorkOrderAccessoryWorks).Add((DefectWorkOrderAccessoryWorkEntity)relatedEntity);
					break;
				case "DefectWorkOrderCocDetails":
					((CollectionCore<DefectWorkOrderCocDetailEntity>)DefectWorkOrderCocDetails).Add((DefectWorkOrderCocDetailEntity)relatedEntity);
					break;
				case "DefectWorkOrderCocDetails_":
					((CollectionCore<DefectWorkOrderCocDetailEntity>)DefectWorkOrderCocDetails_).Add((DefectWorkOrderCocDetailEntity)relatedEntity);
					break;
				case "DefectWorkOrderDocuments":
					((CollectionCore<DefectWorkOrderDocumentEntity>)DefectWorkOrderDocuments).Add((DefectWorkOrderDocumentEntity)relatedEntity);
					break;
				case "DefectWorkOrderRescheduleds":
					((CollectionCore<DefectWorkOrderRescheduledEntity>)DefectWorkOrderRescheduleds).Add((DefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "RiskAssessmentAreas":
					((CollectionCore<RiskAssessmentAreaEntity>)RiskAssessmentAreas).Add((RiskAssessmentAreaEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <summary> Unsets the related entity property denoted with the passed in property name to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the relatedEntity to null in this entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified, otherwise it will not</param>
		/// <remarks>In an 1:1 relation, when the field name is FK mapped and the entity is PK side, the referential integratity is also guarded, meaning the property
		/// set, will also get reset to null.</remarks>
		protected override void UnsetRelatedEntity (IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{

				// Removes relatedEntity from the matching collection. signalRelatedEntityManyToOne
				// decides whether the child's many-to-one side is told about it.
				case "DefectReportWorkOrders":
					this.PerformRelatedEntityRemoval(DefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectReportWorkOrders_":
					this.PerformRelatedEntityRemoval(DefectReportWorkOrders_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders":
					this.PerformRelatedEntityRemoval(DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders_":
					this.PerformRelatedEntityRemoval(DefectWorkOrders_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders__":
					this.PerformRelatedEntityRemoval(DefectWorkOrders__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders1":
					this.PerformRelatedEntityRemoval(DefectWorkOrders1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders2":
					this.PerformRelatedEntityRemoval(DefectWorkOrders2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders3":
					this.PerformRelatedEntityRemoval(DefectWorkOrders3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders4":
					this.PerformRelatedEntityRemoval(DefectWorkOrders4, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderAccessoryWorks":
					this.PerformRelatedEntityRemoval(DefectWorkOrderAccessoryWorks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderCocDetails":
					this.PerformRelatedEntityRemoval(DefectWorkOrderCocDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderCocDetails_":
					this.PerformRelatedEntityRemoval(DefectWorkOrderCocDetails_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderDocuments":
					this.PerformRelatedEntityRemoval(DefectWorkOrderDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderRescheduleds":
					this.PerformRelatedEntityRemoval(DefectWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentAreas":
					this.PerformRelatedEntityRemoval(RiskAssessmentAreas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Collects all related entities in the entity, which are not 1:1 target sides (that is, the opposite side of relation is not always the same type).  </summary>
		/// <returns>A list of all related entities, recursively collected.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because every relation here is 1:n with this entity on the one side.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Collects all related entities related to this entity which are depending entities, so which will be deleted when this entity is deleted and refetching
		/// has to happen (e.g. 1:1 target).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty. Deleting this entity removes no dependent rows through these
			// relations, so none need refetching.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}



		/// <summary>Collects all related EntityCollections which aren't empty, recursively, so only the collections with Entities inside will be returned. 
		/// Recursively means: also the EntityCollections inside this entity which aren't empty, will be asked for their not empty entity collections.</summary>
		/// <returns>All not empty EntityCollections in this collection, recursively.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading each property forces its collection into existence, so all fifteen are
			// returned even when they are empty.
			toReturn.Add(DefectReportWorkOrders);
			toReturn.Add(DefectReportWorkOrders_);
			toReturn.Add(DefectWorkOrders);
			toReturn.Add(DefectWorkOrders_);
			toReturn.Add(DefectWorkOrders__);
			toReturn.Add(DefectWorkOrders1);
			toReturn.Add(DefectWorkOrders2);
			toReturn.Add(DefectWorkOrders3);
			toReturn.Add(DefectWorkOrders4);
			toReturn.Add(DefectWorkOrderAccessoryWorks);
			toReturn.Add(DefectWorkOrderCocDetails);
			toReturn.Add(DefectWorkOrderCocDetails_);
			toReturn.Add(DefectWorkOrderDocuments);
			toReturn.Add(DefectWorkOrderRescheduleds);
			toReturn.Add(RiskAssessmentAreas);

			return toReturn;
		}
		
		/// <summary> Implementation of the GetObjectData function for custom serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Fast optimisation skips these entries completely. The deserialisation constructor
			// uses the same test.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null is written when a collection is null, empty, or when this entity is marked
				// for deletion, so related rows of a deleted entity are not carried across.
				info.AddValue("_defectReportWorkOrders", ((_defectReportWorkOrders!=null) && (_defectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrders:null);
				info.AddValue("_defectReportWorkOrders_", ((_defectReportWorkOrders_!=null) && (_defectReportWorkOrders_.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrders_:null);
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				info.AddValue("_defectWorkOrders_", ((_defectWorkOrders_!=null) && (_defectWorkOrders_.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders_:null);
				info.AddValue("_defectWorkOrders__", ((_defectWorkOrders__!=null) && (_defectWorkOrders__.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders__:null);
				info.AddValue("_defectWorkOrders1", ((_defectWorkOrders1!=null) && (_defectWorkOrders1.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders1:null);
				info.AddValue("_defectWorkOrders2", ((_defectWorkOrders2!=null) && (_defectWorkOrders2.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders2:null);
				info.AddValue("_defectWorkOrders3", ((_defectWorkOrders3!=null) && (_defectWorkOrders3.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders3:null);
				info.AddValue("_defectWorkOrders4", ((_defectWorkOrders4!=null) && (_defectWorkOrders4.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders4:null);
				info.AddValue("_defectWorkOrderAccessoryWorks", ((_defectWorkOrderAccessoryWorks!=null) && (_defectWorkOrderAccessoryWorks.Count>0) && !this.MarkedForDeletion)?_defectWorkOrderAccessoryWorks:null);
				info.AddValue("_defectWorkOrderCocDetails", ((_defectWorkOrderCocDetails!=null) && (_defectWorkOrderCocDetails.Count>0) && !this.MarkedForDeletion)?_defectWorkOrderCocDetails:null);
				info.AddValue("_defectWorkOrderCocDetails_", ((_defectWorkOrderCocDetails_!=null) && (_defectWorkOrderCocDetails_.Count>0) && !this.MarkedForDeletion)?_defectWorkOrderCocDetails_:null);
				info.AddValue("_defectWorkOrderDocuments", ((_defectWorkOrderDocuments!=null) && (_defectWorkOrderDocuments.Count>0) && !this.MarkedForDeletion)?_defectWorkOrderDocuments:null);
				info.AddValue("_defectWorkOrderRescheduleds", ((_defectWorkOrderRescheduleds!=null) && (_defectWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion)?_defectWorkOrderRescheduleds:null);
				info.AddValue("_riskAssessmentAreas", ((_riskAssessmentAreas!=null) && (_riskAssessmentAreas.Count>0) && !this.MarkedForDeletion)?_riskAssessmentAreas:null);

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataForFastSerialization
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// Runs in every mode, so the base class always writes its own state.
			base.GetObjectData(info, context);
		}
		
		#region Class Property Declarations
		/// <summary>Creates and returns a new IRelationCollection with all relations this entity has</summary>
		/// <returns>new IRelationCollection</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on each call.
			return new DefectAttributeLookupRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectReportWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Loads children whose ImpactOfDefect column equals this DalId, for example every
			// DefectReportWorkOrder that carries this lookup's key.
			bucket.PredicateExpression.Add(DefectReportWorkOrderFields.DalIdImpactOfDefect == this.DalId);

			return bucket;
		}		

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectReportWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Same pattern as above, but matching on the OffhirePeriod column.
			bucket.PredicateExpression.Add(DefectReportWorkOrderFields.DalIdOffhirePeriod == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Each DefectWorkOrder bucket filters on a different column, so one lookup row can be
			// found through several buckets.
			bucket.PredicateExpression.Add(DefectWorkOrderFields.DalIdCategory == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderFields.DalIdImpactOfDefect == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderFields.DalIdOffhirePeriod == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderFields.DalIdPriority == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderFields.DalIdSiteType == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderFields.DalIdStaffType == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders4()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderFields.DalIdStatus == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrderAccessoryWork' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrderAccessoryWorks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderAccessoryWorkFields.DalId == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrderCocDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrderCocDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderCocDetailFields.DalIdCocStatus == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrderCocDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrderCocDetails_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderCocDetailFields.DalIdFlagStatus == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrderDocument' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrderDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderDocumentFields.DalId == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectWorkOrderRescheduled' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(DefectWorkOrderRescheduledFields.DalIdStatus == this.DalId);

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'RiskAssessmentArea' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentAreas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(RiskAssessmentAreaFields.DalIdSystemAreaGroup == this.DalId);

			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache instead of being created for each entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory));
		}
		#endregion


		#region Custom Property Hashtable Setup		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called only from the static constructor. It assigns new dictionaries, so calling it
			// again would replace the shared ones.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty dictionary. The keys must match the entity's field names
			// exactly.
			_fieldsCustomProperties.Add("DalActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion



    	/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this DefectAttributeLookupEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a new default field set.
			this.Fields = fields ?? CreateFields();
			// The validator can be null. Fields and validator are set before InitClassMembers so
			// the injection and hooks in it can see them.
			this.Validator = validator;



			// Runs between OnInitializing and OnInitialized, so subclasses see member setup
			// already done when OnInitialized fires.
			InitClassMembers();

			OnInitialized();
		}
		
		#region Included code

		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ParticularType'.<br/><br/></summary>
	[Serializable]
	public class ParticularTypeEntity : CommonEntityBase
	{
		private EntityCollection<ElbParameterParticularTypeEntity> _elbParameterParticularTypes;
		private EntityCollection<PpmComponentTypeEntity> _ppmComponentTypes;
		private EntityCollection<PMSLibraryComponentEntity> _pMSLibraryComponents;
		private EntityCollection<ENTPURCHPARTICULAREntity> _eNTPURCHPARTICULARs;
		private EntityCollection<MstMainEngineEntity> _mstMainEngines;
		private EntityCollection<VesparticularEntity> _vesparticular;
		private EntityCollection<VesparticularTemplateEntity> _vesparticularTemplates;
		private EntityCollection<VesselTankCargoCraneEntity> _vesselTankCargoCranes;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ParticularTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>CTor</summary>
		public ParticularTypeEntity():base("ParticularTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ParticularTypeEntity(IEntityFields2 fields):base("ParticularTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ParticularTypeEntity</param>
		public ParticularTypeEntity(IValidator validator):base("ParticularTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="pptId">PK value for ParticularType which data should be fetched into this ParticularType object</param>
		public ParticularTypeEntity(System.String pptId):base("ParticularTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, not fetched; the entity stays new until an adapter
			// fills it.
			this.PptId = pptId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="pptId">PK value for ParticularType which data should be fetched into this ParticularType object</param>
		/// <param name="validator">The custom validator object for this ParticularTypeEntity</param>
		public ParticularTypeEntity(System.String pptId, IValidator validator):base("ParticularTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.PptId = pptId;
		}

		/// <summary> Private CTor, for (de)serialization initialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ParticularTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode these collections are not written, so they are not read
			// back here either; the two branches must match GetObjectData exactly, name for name.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_elbParameterParticularTypes = (EntityCollection<ElbParameterParticularTypeEntity>)info.GetValue("_elbParameterParticularTypes", typeof(EntityCollection<ElbParameterParticularTypeEntity>));
				_ppmComponentTypes = (EntityCollection<PpmComponentTypeEntity>)info.GetValue("_ppmComponentTypes", typeof(EntityCollection<PpmComponentTypeEntity>));
				_pMSLibraryComponents = (EntityCollection<PMSLibraryComponentEntity>)info.GetValue("_pMSLibraryComponents", typeof(EntityCollection<PMSLibraryComponentEntity>));
				_eNTPURCHPARTICULARs = (EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_eNTPURCHPARTICULARs", typeof(EntityCollection<ENTPURCHPARTICULAREntity>));
				_mstMainEngines = (EntityCollection<MstMainEngineEntity>)info.GetValue("_mstMainEngines", typeof(EntityCollection<MstMainEngineEntity>));
				_vesparticular = (EntityCollection<VesparticularEntity>)info.GetValue("_vesparticular", typeof(EntityCollection<VesparticularEntity>));
				_vesparticularTemplates = (EntityCollection<VesparticularTemplateEntity>)info.GetValue("_vesparticularTemplates", typeof(EntityCollection<VesparticularTemplateEntity>));
				_vesselTankCargoCranes = (EntityCollection<VesselTankCargoCraneEntity>)info.GetValue("_vesselTankCargoCranes", typeof(EntityCollection<VesselTankCargoCraneEntity>));

				// Related entities are re-linked to this entity only after all collections are
				// restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property for which the entity property has to be set.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The case names must match the property names and MemberNames; an unknown name is
				// passed to OnSetRelatedEntityProperty rather than being ignored.
				case "ElbParameterParticularTypes":
					((CollectionCore<ElbParameterParticularTypeEntity>)ElbParameterParticularTypes).Add((ElbParameterParticularTypeEntity)entity);
					break;
				case "PpmComponentTypes":
					((CollectionCore<PpmComponentTypeEntity>)PpmComponentTypes).Add((PpmComponentTypeEntity)entity);
					break;
				case "PMSLibraryComponents":
					((CollectionCore<PMSLibraryComponentEntity>)PMSLibraryComponents).Add((PMSLibraryComponentEntity)entity);
					break;
				case "ENTPURCHPARTICULARs":
					((CollectionCore<ENTPURCHPARTICULAREntity>)ENTPURCHPARTICULARs).Add((ENTPURCHPARTICULAREntity)entity);
					break;
				case "MstMainEngines":
					((CollectionCore<MstMainEngineEntity>)MstMainEngines).Add((MstMainEngineEntity)entity);
					break;
				case "Vesparticular":
					((CollectionCore<VesparticularEntity>)Vesparticular).Add((VesparticularEntity)entity);
					break;
				case "VesparticularTemplates":
					((CollectionCore<VesparticularTemplateEntity>)VesparticularTemplates).Add((VesparticularTemplateEntity)entity);
					break;
				case "VesselTankCargoCranes":
					((CollectionCore<VesselTankCargoCraneEntity>)VesselTankCargoCranes).Add((VesselTankCargoCraneEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the property with the name specified.</summary>
		/// <param name="fieldName">Name of the field which property represents the RelationCollection to return.</param>
		/// <returns>RelationCollection for the property with the name specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return (ParticularTypeEntity.GetRelationsForField(fieldName));
		}

		/// <summary>Gets the relations collection for the property with the name specified. Static implementation for usage by EntityQuery(Of T). </summary>
		/// <param name="fieldName">Name of the field which property represents the RelationCollection to return.</param>
		/// <returns>RelationCollection for the property with the name specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name yields an empty collection, so the prefetch properties that
			// index element 0 would throw for a name missing from this switch.
			switch (fieldName)
			{
				case "ElbParameterParticularTypes":
					toReturn.Add(ParticularTypeEntity.Relations.ElbParameterParticularTypeEntityUsingPptId);
					break;
				case "PpmComponentTypes":
					toReturn.Add(ParticularTypeEntity.Relations.PpmComponentTypeEntityUsingPptId);
					break;
				case "PMSLibraryComponents":
					toReturn.Add(ParticularTypeEntity.Relations.PMSLibraryComponentEntityUsingPptId);
					break;
				case "ENTPURCHPARTICULARs":
					toReturn.Add(ParticularTypeEntity.Relations.ENTPURCHPARTICULAREntityUsingPptId);
					break;
				case "MstMainEngines":
					toReturn.Add(ParticularTypeEntity.Relations.MstMainEngineEntityUsingPptId);
					break;
				case "Vesparticular":
					toReturn.Add(ParticularTypeEntity.Relations.VesparticularEntityUsingPptId);
					break;
				case "VesparticularTemplates":
					toReturn.Add(ParticularTypeEntity.Relations.VesparticularTemplateEntityUsingPptId);
					break;
				case "VesselTankCargoCranes":
					toReturn.Add(ParticularTypeEntity.Relations.VesselTankCargoCraneEntityUsingPptId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true if the passed property name is one of the one way relations defined in this entity, so for a RelationCount greater than 0</summary>
		/// <returns>True if the passed propertyname is one of the oneway-relations, otherwise false</returns>
		/// <remarks>Is used by deserialization to determine whether to fixup oneway-relations in related entities after fetch</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// This entity has no one-way relations, so the answer always comes from the base
			// class.
			switch(propertyName) {
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the passed in entity (related entity) to the property specified</summary>
		/// <param name="relatedEntity">Entity to set to the property</param>
		/// <param name="fieldName">Name of the property to set the entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "ElbParameterParticularTypes":
					((CollectionCore<ElbParameterParticularTypeEntity>)ElbParameterParticularTypes).Add((ElbParameterParticularTypeEntity)relatedEntity);
					break;
				case "PpmComponentTypes":
					((CollectionCore<PpmComponentTypeEntity>)PpmComponentTypes).Add((PpmComponentTypeEntity)relatedEntity);
					break;
				case "PMSLibraryComponents":
					((CollectionCore<PMSLibraryComponentEntity>)PMSLibraryComponents).Add((PMSLibraryComponentEntity)relatedEntity);
					break;
				case "ENTPURCHPARTICULARs":
					((CollectionCore<ENTPURCHPARTICULAREntity>)ENTPURCHPARTICULARs).Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				case "MstMainEngines":
					((CollectionCore<MstMainEngineEntity>)MstMainEngines).Add((MstMainEngineEntity)relatedEntity);
					break;
				case "Vesparticular":
					((CollectionCore<VesparticularEntity>)Vesparticular).Add((VesparticularEntity)relatedEntity);
					break;
				case "VesparticularTemplates":
					((CollectionCore<VesparticularTemplateEntity>)VesparticularTemplates).Add((VesparticularTemplateEntity)relatedEntity);
					break;
				case "VesselTankCargoCranes":
					((CollectionCore<VesselTankCargoCraneEntity>)VesselTankCargoCranes).Add((VesselTankCargoCraneEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the passed in entity (related entity) which was set as a property of this entity</summary>
		/// <param name="relatedEntity">Entity to set to the property</param>
		/// <param name="fieldName">Name of the property to set the entity to</param>
		/// <param name="signalRelatedEntityManyToOne">True if the reference from the passed in entity to this entity needs to be removed, otherwise false. References only need to be removed if the passed in entity removed works as a related container entity itself.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbParameterParticularTypes":
					this.PerformRelatedEntityRemoval(ElbParameterParticularTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmComponentTypes":
					this.PerformRelatedEntityRemoval(PpmComponentTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryComponents":
					this.PerformRelatedEntityRemoval(PMSLibraryComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHPARTICULARs":
					this.PerformRelatedEntityRemoval(ENTPURCHPARTICULARs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MstMainEngines":
					this.PerformRelatedEntityRemoval(MstMainEngines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesparticular":
					this.PerformRelatedEntityRemoval(Vesparticular, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesparticularTemplates":
					this.PerformRelatedEntityRemoval(VesparticularTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankCargoCranes":
					this.PerformRelatedEntityRemoval(VesselTankCargoCranes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity references, that have a RelationType as m:1 or 1:1 or 1:n with this entity as PK side.</summary>
		/// <returns>List with all 'Master' / 'Parent'  side related entities</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Both lists are empty because this entity is only on the parent side of its
			// relations; its children are reached through the member collections instead.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities referencing this Entity, that have a RelationType as 1:1 or 1:n or m:1 with this entity as FK side (so the opposite relations of GetDependingRelatedEntities)</summary>
		/// <returns>List with all 'Detail' / 'Child'  side related entities</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the EntityCollections residing in this entity which store entities which have this entity as a direct dependency</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ElbParameterParticularTypes);
			toReturn.Add(this.PpmComponentTypes);
			toReturn.Add(this.PMSLibraryComponents);
			toReturn.Add(this.ENTPURCHPARTICULARs);
			toReturn.Add(this.MstMainEngines);
			toReturn.Add(this.Vesparticular);
			toReturn.Add(this.VesparticularTemplates);
			toReturn.Add(this.VesselTankCargoCranes);
			return toReturn;
		}

		/// <summary>Adds the populated member collections of this entity to the info object for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null to keep the payload small and to avoid sending children of a row
				// being deleted. After deserialization such a collection is recreated empty on
				// first access.
				info.AddValue("_elbParameterParticularTypes", ((_elbParameterParticularTypes!=null) && (_elbParameterParticularTypes.Count>0) && !this.MarkedForDeletion)?_elbParameterParticularTypes:null);
				info.AddValue("_ppmComponentTypes", ((_ppmComponentTypes!=null) && (_ppmComponentTypes.Count>0) && !this.MarkedForDeletion)?_ppmComponentTypes:null);
				info.AddValue("_pMSLibraryComponents", ((_pMSLibraryComponents!=null) && (_pMSLibraryComponents.Count>0) && !this.MarkedForDeletion)?_pMSLibraryComponents:null);
				info.AddValue("_eNTPURCHPARTICULARs", ((_eNTPURCHPARTICULARs!=null) && (_eNTPURCHPARTICULARs.Count>0) && !this.MarkedForDeletion)?_eNTPURCHPARTICULARs:null);
				info.AddValue("_mstMainEngines", ((_mstMainEngines!=null) && (_mstMainEngines.Count>0) && !this.MarkedForDeletion)?_mstMainEngines:null);
				info.AddValue("_vesparticular", ((_vesparticular!=null) && (_vesparticular.Count>0) && !this.MarkedForDeletion)?_vesparticular:null);
				info.AddValue("_vesparticularTemplates", ((_vesparticularTemplates!=null) && (_vesparticularTemplates.Count>0) && !this.MarkedForDeletion)?_vesparticularTemplates:null);
				info.AddValue("_vesselTankCargoCranes", ((_vesselTankCargoCranes!=null) && (_vesselTankCargoCranes.Count>0) && !this.MarkedForDeletion)?_vesselTankCargoCranes:null);
			}

			// Base data is written after the collections; the base constructor reads it before the
			// collections are read in the deserialization constructor.
			base.GetObjectData(info, context);

		}
		
		/// <summary>Gets all the relations of this entity. Is used by Prefetch Path logic</summary>
		protected override List<IEntityRelation> GetAllRelations() => new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ParticularTypeRelations().GetAllRelations();

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a relation collection which represents the relation from this entity to ElbParameterParticularType</summary>
		public virtual IRelationPredicateBucket GetRelationInfoElbParameterParticularTypes()
		{
			var bucket = new RelationPredicateBucket();
			// The bucket filters children by this entity's PptId. When PptId is null the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbParameterParticularTypeFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}
		
		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a relation collection which represents the relation from this entity to PpmComponentType</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmComponentTypes()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmComponentTypeFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}
		
		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a relation collection which represents the relation from this entity to PMSLibraryComponent</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryComponents()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryComponentFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}
		
		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a relation collection which represents the relation from this entity to ENTPURCHPARTICULAR</summary>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULARs()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHPARTICULARFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}
		
		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a relation collection which represents the relation from this entity to MstMainEngine</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMstMainEngines()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MstMainEngineFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}
		
		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a relation collection which represents the relation from this entity to Vesparticular</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}
		
		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a relation collection which represents the relation from this entity to VesparticularTemplate</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticularTemplates()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularTemplateFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}
		
		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a relation collection which represents the relation from this entity to VesselTankCargoCrane</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoCranes()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankCargoCraneFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is used to create a new instance of this entity. The factory instance is stateless and is initialized for every entity class which is defined.</summary>
		/// <returns>Newly created IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is cached and stateless, so one instance serves every entity of this
			// type.
			return EntityFactoryCache2.GetEntityFactory(typeof(ParticularTypeEntityFactory));
		}

		/// <summary>Adds the member collections of this entity, and all it's subTypes, to the passed in queue, having targetdepth as the preferred depth to fill the collections to, breadth first.</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueues here must match the dequeues in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue, because the queue is matched by position only.
			// Adding a collection means adding it at the same place in all three.
			collectionsQueue.Enqueue(this._elbParameterParticularTypes);
			collectionsQueue.Enqueue(this._ppmComponentTypes);
			collectionsQueue.Enqueue(this._pMSLibraryComponents);
			collectionsQueue.Enqueue(this._eNTPURCHPARTICULARs);
			collectionsQueue.Enqueue(this._mstMainEngines);
			collectionsQueue.Enqueue(this._vesparticular);
			collectionsQueue.Enqueue(this._vesparticularTemplates);
			collectionsQueue.Enqueue(this._vesselTankCargoCranes);
		}
	
		/// <summary>Takes the member collections of this entity from the passed in queue, after the base classes have taken theirs</summary>
		/// <param name="collectionsQueue">Queue to take the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Base collections are taken first because the base enqueued them first; each cast
			// fails if the queue order has drifted.
			this._elbParameterParticularTypes = (EntityCollection<ElbParameterParticularTypeEntity>)collectionsQueue.Dequeue();
			this._ppmComponentTypes = (EntityCollection<PpmComponentTypeEntity>)collectionsQueue.Dequeue();
			this._pMSLibraryComponents = (EntityCollection<PMSLibraryComponentEntity>)collectionsQueue.Dequeue();
			this._eNTPURCHPARTICULARs = (EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
			this._mstMainEngines = (EntityCollection<MstMainEngineEntity>)collectionsQueue.Dequeue();
			this._vesparticular = (EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			this._vesparticularTemplates = (EntityCollection<VesparticularTemplateEntity>)collectionsQueue.Dequeue();
			this._vesselTankCargoCranes = (EntityCollection<VesselTankCargoCraneEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has populated any of the member collections, or any of it's subtype's member collections</summary>
		/// <returns>true if a value was populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created but left empty still counts as populated; only null
			// counts as absent.
			toReturn |= this._elbParameterParticularTypes != null;
			toReturn |= this._ppmComponentTypes != null;
			toReturn |= this._pMSLibraryComponents != null;
			toReturn |= this._eNTPURCHPARTICULARs != null;
			toReturn |= this._mstMainEngines != null;
			toReturn |= this._vesparticular != null;
			toReturn |= this._vesparticularTemplates != null;
			toReturn |= this._vesselTankCargoCranes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates entity collections required to buffer the results of this entity's subtype collections based on the bits set in requiredCollections. </summary>
		/// <param name="collectionsQueue">Queue to add the member collections to</param>
		/// <param name="requiredQueue">bits set which indicate which subtypes' member collections to create for this entity instance</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag per collection, in the same order as the enqueues; a false flag puts null
			// in that slot so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbParameterParticularTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbParameterParticularTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmComponentTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmComponentTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MstMainEngineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesparticularTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))) : null);
		}

		/// <summary>Gets the related entity collections of this entity, by property name.</summary>
		/// <returns>Dictionary with Key is fieldname, Value is the related entity or entity collection requested.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var dictionaryToReturn = new Dictionary<string, object>();
			dictionaryToReturn.Add("ElbParameterParticularTypes", _elbParameterParticularTypes);
			dictionaryToReturn.Add("PpmComponentTypes", _ppmComponentTypes);
			dictionaryToReturn.Add("PMSLibraryComponents", _pMSLibraryComponents);
			dictionaryToReturn.Add("ENTPURCHPARTICULARs", _eNTPURCHPARTICULARs);
			dictionaryToReturn.Add("MstMainEngines", _mstMainEngines);
			dictionaryToReturn.Add("Vesparticular", _vesparticular);
			dictionaryToReturn.Add("VesparticularTemplates", _vesparticularTemplates);
			dictionaryToReturn.Add("VesselTankCargoCranes", _vesselTankCargoCranes);
			return dictionaryToReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the type specific dictionaries for using the Extended Properties functionality</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property dictionary so lookups by field name never miss
			// for a known field.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to set for this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers so that dependency injection and
			// later hooks see a usable field set. Passed-in fields are used as given; otherwise a
			// fresh set is created.
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

    		OnInitialized();
		}

		/// <summary>Retrieves the related entity of type 'ElbParameterParticularTypeEntity' to this entity.</summary>
		[TypeContained(typeof(ElbParameterParticularTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterParticularTypeEntity> ElbParameterParticularTypes
		{
			// The collection is created lazily on first read, so the getter never returns null,
			// but reading it marks the collection as populated for serialization and queue
			// handling.
			get { return GetOrCreateEntityCollection<ElbParameterParticularTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbParameterParticularTypeEntityFactory>("ParticularType", true, false, ref _elbParameterParticularTypes); }
		}

		/// <summary>Retrieves the related entity of type 'PpmComponentTypeEntity' to this entity.</summary>
		[TypeContained(typeof(PpmComponentTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmComponentTypeEntity> PpmComponentTypes
		{
			get { return GetOrCreateEntityCollection<PpmComponentTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmComponentTypeEntityFactory>("ParticularType", true, false, ref _ppmComponentTypes); }
		}

		/// <summary>Retrieves the related entity of type 'PMSLibraryComponentEntity' to this entity.</summary>
		[TypeContained(typeof(PMSLibraryComponentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity> PMSLibraryComponents
		{
			get { return GetOrCreateEntityCollection<PMSLibraryComponentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory>("ParticularType", true, false, ref _pMSLibraryComponents); }
		}

		/// <summary>Retrieves the related entity of type 'ENTPURCHPARTICULAREntity' to this entity.</summary>
		[TypeContained(typeof(ENTPURCHPARTICULAREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULARs
		{
			get { return GetOrCreateEntityCollection<ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("ParticularType", true, false, ref _eNTPURCHPARTICULARs); }
		}

		/// <summary>Retrieves the related entity of type 'MstMainEngineEntity' to this entity.</summary>
		[TypeContained(typeof(MstMainEngineEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity> MstMainEngines
		{
			get { return GetOrCreateEntityCollection<MstMainEngineEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory>("ParticularType", true, false, ref _mstMainEngines); }
		}

		/// <summary>Retrieves the related entity of type 'VesparticularEntity' to this entity.</summary>
		[TypeContained(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticular
		{
			get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("ParticularType", true, false, ref _vesparticular); }
		}

		/// <summary>Retrieves the related entity of type 'VesparticularTemplateEntity' to this entity.</summary>
		[TypeContained(typeof(VesparticularTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity> VesparticularTemplates
		{
			get { return GetOrCreateEntityCollection<VesparticularTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory>("ParticularType", true, false, ref _vesparticularTemplates); }
		}

		/// <summary>Retrieves the related entity of type 'VesselTankCargoCraneEntity' to this entity.</summary>
		[TypeContained(typeof(VesselTankCargoCraneEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity> VesselTankCargoCranes
		{
			get { return GetOrCreateEntityCollection<VesselTankCargoCraneEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory>("ParticularType", true, false, ref _vesselTankCargoCranes); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by the DataAccessAdapter when it executes a llblgenpro auditor action, to check whether it's an action to skip. It will read the custom property 'AuditorActionActionToSkip'</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ParticularTypeEntity.CustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <remarks>Mainly used by the DataAccessAdapter when it executes a llblgenpro auditor action, to check whether it's an action to skip. It will read the custom property 'AuditorActionActionToSkip'</remarks>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>Gets the FieldsCustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ParticularTypeEntity.FieldsCustomProperties; } }

		/// <summary>The PptDeleted property of the Entity ParticularType<br/><br/></summary>
		public virtual System.Boolean PptDeleted
		{ 
			get { return (System.Boolean)GetValue((int)ParticularTypeFieldIndex.PptDeleted, true); }
			set { SetValue((int)ParticularTypeFieldIndex.PptDeleted, value); }		}

		/// <summary>The PptId property of the Entity ParticularType<br/><br/></summary>
		public virtual System.String PptId
		{ 
			get { return (System.String)GetValue((int)ParticularTypeFieldIndex.PptId, true); }
			set { SetValue((int)ParticularTypeFieldIndex.PptId, value); }		}

		/// <summary>The PptType property of the Entity ParticularType<br/><br/></summary>
		public virtual System.String PptType
		{ 
			get { return (System.String)GetValue((int)ParticularTypeFieldIndex.PptType, true); }
			set { SetValue((int)ParticularTypeFieldIndex.PptType, value); }		}

		/// <summary>The PptUpdatedBy property of the Entity ParticularType<br/><br/></summary>
		public virtual System.String PptUpdatedBy
		{ 
			get { return (System.String)GetValue((int)ParticularTypeFieldIndex.PptUpdatedBy, true); }
			set { SetValue((int)ParticularTypeFieldIndex.PptUpdatedBy, value); }		}

		/// <summary>The PptUpdatedOn property of the Entity ParticularType<br/><br/></summary>
		public virtual System.DateTime PptUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)ParticularTypeFieldIndex.PptUpdatedOn, true); }
			set { SetValue((int)ParticularTypeFieldIndex.PptUpdatedOn, value); }		}

		/// <summary>The Rowguid property of the Entity ParticularType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)ParticularTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)ParticularTypeFieldIndex.Rowguid, value); }		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Gets the type of this entity in the form of the matching value in the enum InheritanceInfoProviderInheritedEntityType</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity; } }



		/// <summary>General method which will be called by base class after the initialize of an entity has finished</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		#region Included Code

		public static class MemberNames
		{
			public static readonly string ElbParameterParticularTypes = "ElbParameterParticularTypes";
			public static readonly string PpmComponentTypes = "PpmComponentTypes";
			public static readonly string PMSLibraryComponents = "PMSLibraryComponents";
			public static readonly string ENTPURCHPARTICULARs = "ENTPURCHPARTICULARs";
			public static readonly string MstMainEngines = "MstMainEngines";
			public static readonly string Vesparticular = "Vesparticular";
			public static readonly string VesparticularTemplates = "VesparticularTemplates";
			public static readonly string VesselTankCargoCranes = "VesselTankCargoCranes";
		}

		#endregion // Included Code
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathElbParameterParticularTypes
        {
			// The numbers are the entity type values of this entity and the related entity; they
			// must agree with LLBLGenProEntityTypeValue and the related entity's value.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterParticularTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbParameterParticularTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ElbParameterParticularTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterParticularTypeEntity, 0, null, null, null, null, "ElbParameterParticularTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmComponentTypes
        {
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmComponentTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmComponentTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmComponentTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmComponentTypeEntity, 0, null, null, null, null, "PpmComponentTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPMSLibraryComponents
        {
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PMSLibraryComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, 0, null, null, null, null, "PMSLibraryComponents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULARs
        {
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ENTPURCHPARTICULARs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULARs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMstMainEngines
        {
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MstMainEngines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, 0, null, null, null, null, "MstMainEngines", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesparticular
        {
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesparticularTemplates
        {
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesparticularTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, 0, null, null, null, null, "VesparticularTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankCargoCranes
        {
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankCargoCranes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, 0, null, null, null, null, "VesselTankCargoCranes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

	    /// <summary>Returns the relations object, which represents the relations of this type of entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ParticularTypeRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ParticularTypeRelations(); } }

		/// <summary>Gets the custom properties hashtable of this entity instance</summary>
		/// <remarks>Mainly used by the DataAccessAdapter when it executes a llblgenpro auditor action, to check whether it's an action to skip. It will read the custom property 'AuditorActionActionToSkip'</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		#region Included Code

        public event System.EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so repeated validations
                // with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        private bool _isValid;
    
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the field is fine. The
            // dictionary key is the field name the error is attached to. With no rules registered,
            // validity depends only on errors already stored.
            foreach (var it in _validationRules)
            {
                var errMsg = it.Value();
                if(!String.IsNullOrEmpty(errMsg))
                {
                    // The error is attached without clearing other errors, and PropertyChanged is
                    // raised so bound views refresh the field's error display.
                    SetEntityFieldError(it.Key, errMsg, false);
                    this.OnPropertyChanged(it.Key);
                }
            }
            // Validity is judged from the whole per-field error store, not just from the rules run
            // above, so errors set earlier (for example through SetRelatedEntityFieldError) also
            // make the entity invalid. Rules that now pass do not clear older errors here.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on each save, so a
            // registration must exist before any save or this throws.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that is PptUpdatedBy
            // and PptUpdatedOn; there are no Created fields, so the new-entity branch finds
            // nothing.
            foreach (var field in this.Fields.GetFieldNames())
            {
                // Creation fields are stamped only on the first insert, so later saves keep the
                // original creator and time.
                if (this.IsNew)
                {
					if(field.EndsWith("CreatedBy"))
					{
                        // A null user id leaves the existing value in place instead of clearing
                        // it.
                        if (userService.GetCurrentUser().UserId!=null) { this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId; }
                    }
					if(field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; every save overwrites the
						// Updated time.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
                }
				if(field.EndsWith("UpdatedBy"))
				{
                    if (userService.GetCurrentUser().UserId != null) { this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId; }
				}
				if(field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
            }
        }

        //Field to Suppress Auto Auditing
        [field: System.NonSerialized()]
        public bool ByPassAutoAuditing { get; set; }

        #region Entity Custom Validation
        /// <summary>
        /// Order matters: audit stamping runs first so validation sees the stamped values,
        /// validation runs before key generation so an invalid entity throws before a key is drawn.
        /// Setting ByPassAutoAuditing skips only the stamping; validation and key generation still
        /// run.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if(!ByPassAutoAuditing) {SetAuditFields();}
            if(!ValidateThis())
            {
                System.Text.StringBuilder buder = new System.Text.StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var it in this.DataErrorInfoErrorsPerField)
                    {
                        buder.Append(Environment.NewLine);
                        buder.Append(it.Value);
                    }
                }
                // The message joins every per-field error, one per line, so the caller sees all
                // failures at once rather than the first. Throwing here stops the save for this
                // entity.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + buder.ToString(), this);
            }

			// Only a new entity with exactly one string key column that is still null gets a
			// generated key; composite keys, non-string keys and keys already set are left alone.
			// This runs after validation, so a missing key cannot itself fail validation here. The
			// generator may also decline the entity, in which case the key stays null and the save
			// proceeds without one.
			if(this.IsNew && this.PrimaryKeyFields.Count==1)
			{
				if(this.PrimaryKeyFields[0].DataType==typeof(string))
				{
					if(this.PrimaryKeyFields[0].CurrentValue==null)
					{
                        var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        if(generator.IsEvraToStandardIdentifier(this))
                        {
                            var pkVal = generator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = pkVal;
                        }
					}
				}
			}
        }

        #endregion

        /// <summary>
        /// Lets outside code attach an error to a field without running the rules; the error then
        /// makes the next ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion
	}
}

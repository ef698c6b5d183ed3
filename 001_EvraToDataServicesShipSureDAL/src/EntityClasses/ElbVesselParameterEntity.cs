using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElbVesselParameter'.<br/><br/></summary>
	[Serializable]
	public class ElbVesselParameterEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity> _elbLogBookDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity> _posSeaPassageRunningHours;
		private ElbMeasurementUnitEntity _elbMeasurementUnit;
		private ElbParameterEntity _elbParameter;
		private ElbTypeOfOilEntity _elbTypeOfOil;
		private ElbVesselTabEntity _elbVesselTab;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// The rules are keyed by field name, and that key is also the field an error is recorded
		/// against. The deserialization constructor recreates this as empty, so rules are not
		/// carried across serialization.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ElbVesselParameterEntity()
		{
			// Runs once per type before any instance exists, so the static property tables are
			// never null when read.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Constructor</summary>
		public ElbVesselParameterEntity():base("ElbVesselParameterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Constructor</summary>
		public ElbVesselParameterEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ElbVesselParameterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Constructor</summary>
		public ElbVesselParameterEntity(IValidator validator):base("ElbVesselParameterEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Constructor</summary>
		/// <param name="evpId">PK value for ElbVesselParameter which data should be fetched into this ElbVesselParameter object</param>
		public ElbVesselParameterEntity(System.String evpId):base("ElbVesselParameterEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no fetch happens here. The entity stays new until an adapter
			// fills it.
			this.EvpId = evpId;
		}

		/// <summary>Constructor</summary>
		/// <param name="evpId">PK value for ElbVesselParameter which data should be fetched into this ElbVesselParameter object</param>
		/// <param name="validator">The custom validator object for this ElbVesselParameterEntity</param>
		public ElbVesselParameterEntity(System.String evpId, IValidator validator):base("ElbVesselParameterEntity")
		{
			InitClassEmpty(validator, null);
			this.EvpId = evpId;
		}

		/// <summary>Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbVesselParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// These are always recreated on Deserialization.
			this._validationRules = new Dictionary<string, System.Func<string>>();
			// With Fast serialization optimization the related entities and collections are not
			// read back here. This must mirror GetObjectData, which skips writing them under the
			// same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._elbLogBookDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>)info.GetValue("_elbLogBookDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>));
				this._posSeaPassageRunningHours = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity>)info.GetValue("_posSeaPassageRunningHours", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity>));
				this._elbMeasurementUnit = (ElbMeasurementUnitEntity)info.GetValue("_elbMeasurementUnit", typeof(ElbMeasurementUnitEntity));
				// AfterSave handlers are attached to each restored related entity so this entity
				// is told when that parent is saved, just as live assignment would arrange.
				if(this._elbMeasurementUnit!=null)
				{
					this._elbMeasurementUnit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._elbParameter = (ElbParameterEntity)info.GetValue("_elbParameter", typeof(ElbParameterEntity));
				if(this._elbParameter!=null)
				{
					this._elbParameter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._elbTypeOfOil = (ElbTypeOfOilEntity)info.GetValue("_elbTypeOfOil", typeof(ElbTypeOfOilEntity));
				if(this._elbTypeOfOil!=null)
				{
					this._elbTypeOfOil.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._elbVesselTab = (ElbVesselTabEntity)info.GetValue("_elbVesselTab", typeof(ElbVesselTabEntity));
				if(this._elbVesselTab!=null)
				{
					this._elbVesselTab.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(this._vesparticular!=null)
				{
					this._vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Field info is relinked only after all members are restored, because the fixup
				// works on the fields read by the base constructor.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Desynchronizes the FK fields of the parent Entity (if assigned) if the passed fieldIndex signals an FK field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly detaches the matching related entity object so
			// the two cannot disagree. The related entity is signalled, but the key value just set
			// is not reset. Foreign key fields not listed here fall through to the base.
			switch((ElbVesselParameterFieldIndex)fieldIndex)
			{
				case ElbVesselParameterFieldIndex.ElpId:
					DesetupSyncElbParameter(true, false);
					break;
				case ElbVesselParameterFieldIndex.EtoId:
					DesetupSyncElbTypeOfOil(true, false);
					break;
				case ElbVesselParameterFieldIndex.EvtId:
					DesetupSyncElbVesselTab(true, false);
					break;
				case ElbVesselParameterFieldIndex.MutId:
					DesetupSyncElbMeasurementUnit(true, false);
					break;
				case ElbVesselParameterFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case ElbVesselParameterFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name is a collection, the entity will be added to that collection. Override in derived classes to add related collection</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity which will be set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Collection names add the entity to the collection, and single names replace the
			// current related entity. Names not listed are passed to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "ElbMeasurementUnit":
					this.ElbMeasurementUnit = (ElbMeasurementUnitEntity)entity;
					break;
				case "ElbParameter":
					this.ElbParameter = (ElbParameterEntity)entity;
					break;
				case "ElbTypeOfOil":
					this.ElbTypeOfOil = (ElbTypeOfOilEntity)entity;
					break;
				case "ElbVesselTab":
					this.ElbVesselTab = (ElbVesselTabEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "ElbLogBookDetails":
					this.ElbLogBookDetails.Add((ElbLogBookDetailEntity)entity);
					break;
				case "PosSeaPassageRunningHours":
					this.PosSeaPassageRunningHours.Add((PosSeaPassageRunningHourEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for a property in the field collection which refers to an entity collection, in an inheritance hierarchy</summary>
		/// <param name="fieldName">Name of the field the relation should be returned off</param>
		/// <returns>RelationCollection instance with relations for this field, if applicable</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for a property in the field collection which refers to an entity collection</summary>
		/// <param name="fieldName">Name of the field the relation should be returned off</param>
		/// <returns>RelationCollection instance with relations for this field, if applicable</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error. The prefetch
			// path properties index [0] and so rely on their names being present here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ElbMeasurementUnit":
					toReturn.Add(Relations.ElbMeasurementUnitEntityUsingMutId);
					break;
				case "ElbParameter":
					toReturn.Add(Relations.ElbParameterEntityUsingElpId);
					break;
				case "ElbTypeOfOil":
					toReturn.Add(Relations.ElbTypeOfOilEntityUsingEtoId);
					break;
				case "ElbVesselTab":
					toReturn.Add(Relations.ElbVesselTabEntityUsingEvtId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "ElbLogBookDetails":
					toReturn.Add(Relations.ElbLogBookDetailEntityUsingEvpId);
					break;
				case "PosSeaPassageRunningHours":
					toReturn.Add(Relations.PosSeaPassageRunningHourEntityUsingEvpId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Returns true if the property name given should be handled as a set action on the object as a one-way relation (so not in a back and forth manner)</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property name given should be handled as a set action, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations of its own, so the answer always comes from the base.
			int num=0;
			switch(propertyName)
			{
				default:
					num=(base.CheckOneWayRelations(propertyName))?num+1:num;
					break;
			}
			return (num > 0);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity which will be set.</param>
		/// <param name="fieldName">Name of the field to which to set the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbMeasurementUnit":
					SetupSyncElbMeasurementUnit(relatedEntity);
					break;
				case "ElbParameter":
					SetupSyncElbParameter(relatedEntity);
					break;
				case "ElbTypeOfOil":
					SetupSyncElbTypeOfOil(relatedEntity);
					break;
				case "ElbVesselTab":
					SetupSyncElbVesselTab(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "ElbLogBookDetails":
					this.ElbLogBookDetails.Add((ElbLogBookDetailEntity)relatedEntity);
					break;
				case "PosSeaPassageRunningHours":
					this.PosSeaPassageRunningHours.Add((PosSeaPassageRunningHourEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property name is a collection, the related entity will be removed from that collection.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field to which the related entity was assigned</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting a many-to-one related entity here also resets its key field. Removing from
			// a one-to-many collection is delegated with the caller's signalling choice.
			switch(fieldName)
			{
				case "ElbMeasurementUnit":
					DesetupSyncElbMeasurementUnit(false, true);
					break;
				case "ElbParameter":
					DesetupSyncElbParameter(false, true);
					break;
				case "ElbTypeOfOil":
					DesetupSyncElbTypeOfOil(false, true);
					break;
				case "ElbVesselTab":
					DesetupSyncElbVesselTab(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "ElbLogBookDetails":
					this.PerformRelatedEntityRemoval(this.ElbLogBookDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosSeaPassageRunningHours":
					this.PerformRelatedEntityRemoval(this.PosSeaPassageRunningHours, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are related to (depend on) this entity using relations which have 'DependencyType == Depending'.</summary>
		/// <returns>List of IEntity2 elements.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one through a depending relation, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are related to this entity using relations which have 'DependencyType == Dependent'.</summary>
		/// <returns>List of IEntity2 elements.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only parents already attached are listed. These are entities this row depends on, so
			// they are saved before it and their keys can flow into this entity's foreign key
			// fields.
			if(_elbMeasurementUnit != null)
			{
				toReturn.Add(_elbMeasurementUnit);
			}
			if(_elbParameter != null)
			{
				toReturn.Add(_elbParameter);
			}
			if(_elbTypeOfOil != null)
			{
				toReturn.Add(_elbTypeOfOil);
			}
			if(_elbVesselTab != null)
			{
				toReturn.Add(_elbVesselTab);
			}
			if(_vesparticular != null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ElbLogBookDetails);
			toReturn.Add(this.PosSeaPassageRunningHours);
			return toReturn;
		}
	
		/// <summary>ISerializable member. Does custom serialization of the related entities and collections.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null to keep the payload small. An entity
				// marked for deletion sends no related data at all, so a deleted entity never
				// carries its graph across.
				info.AddValue("_elbLogBookDetails", ((_elbLogBookDetails!=null) && (_elbLogBookDetails.Count>0) && !this.MarkedForDeletion)?_elbLogBookDetails:null);
				info.AddValue("_posSeaPassageRunningHours", ((_posSeaPassageRunningHours!=null) && (_posSeaPassageRunningHours.Count>0) && !this.MarkedForDeletion)?_posSeaPassageRunningHours:null);
				info.AddValue("_elbMeasurementUnit", (!this.MarkedForDeletion?_elbMeasurementUnit:null));
				info.AddValue("_elbParameter", (!this.MarkedForDeletion?_elbParameter:null));
				info.AddValue("_elbTypeOfOil", (!this.MarkedForDeletion?_elbTypeOfOil:null));
				info.AddValue("_elbVesselTab", (!this.MarkedForDeletion?_elbVesselTab:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base writes the entity's own fields. The related-member keys added above must
			// match those read in the deserialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a list of all the relations the entity has.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbVesselParameterRelations().GetAllRelations();
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'ElbLogBookDetail'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBookDetails() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookDetailFields.EvpId), null, ComparisonOperator.Equal, this.EvpId)); }
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'PosSeaPassageRunningHour'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosSeaPassageRunningHours() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaPassageRunningHourFields.EvpId), null, ComparisonOperator.Equal, this.EvpId)); }
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'ElbMeasurementUnit'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbMeasurementUnit() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbMeasurementUnitFields.MutId), null, ComparisonOperator.Equal, this.MutId)); }
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'ElbParameter'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbParameter() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbParameterFields.ElpId), null, ComparisonOperator.Equal, this.ElpId)); }
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'ElbTypeOfOil'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbTypeOfOil() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbTypeOfOilFields.EtoId), null, ComparisonOperator.Equal, this.EtoId)); }
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'ElbVesselTab'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselTab() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbVesselTabFields.EvtId), null, ComparisonOperator.Equal, this.EvtId)); }
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Vesparticular'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId), null, ComparisonOperator.Equal, this.PtrId)); }
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Vessel'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId), null, ComparisonOperator.Equal, this.VesId)); }
	
		/// <summary>Creates a new IEntityFactory2 object for the entity type targeted. </summary>
		/// <returns>Ready to use IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselParameterEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue. Used by helper methods.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and the creation order in CreateMemberEntityCollectionsQueue: log book details
			// first, running hours second.
			collectionsQueue.Enqueue(_elbLogBookDetails);
			collectionsQueue.Enqueue(_posSeaPassageRunningHours);
		}
	
		/// <summary>Gets from queue. Used by helper methods</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as the enqueue above. Swapping the two lines would make
			// the casts fail.
			_elbLogBookDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>)collectionsQueue.Dequeue();
			_posSeaPassageRunningHours = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity>)collectionsQueue.Dequeue();
		}
	
		/// <summary>Determines whether the entity has populated member entity collections. Used by helper methods.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collection; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even when it is
			// empty.
			toReturn = toReturn || (_elbLogBookDetails != null);
			toReturn = toReturn || (_posSeaPassageRunningHours != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue. Used by helper methods.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue telling for each collection whether it has to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection in the same fixed order. A false flag leaves
			// that slot null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbLogBookDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaPassageRunningHourEntityFactory))) : null);
		}
	
		/// <summary>Gets a dictionary list with all the RelatedData</summary>
		/// <returns>Dictionary with key being the property name, and value being either an Entity (1:1) or EntityCollection (1:n)</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Dictionary keys match the member names; null entries are kept for relations not yet
			// loaded.
			toReturn.Add("ElbMeasurementUnit", _elbMeasurementUnit);
			toReturn.Add("ElbParameter", _elbParameter);
			toReturn.Add("ElbTypeOfOil", _elbTypeOfOil);
			toReturn.Add("ElbVesselTab", _elbVesselTab);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("ElbLogBookDetails", _elbLogBookDetails);
			toReturn.Add("PosSeaPassageRunningHours", _posSeaPassageRunningHours);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table. The keys must match the field names exactly
			// for lookups by name to find them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalParameterName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MinValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MutId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesParCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesParticularTypeCode", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _elbMeasurementUnit</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbMeasurementUnit(bool signalRelatedEntity, bool resetFKFields)
		{
			// The old entity is unhooked from this one's ElbVesselParameters side first. The field
			// is cleared afterwards, because the base call needs the current instance to unhook
			// it.
			base.PerformDesetupSyncRelatedEntity( _elbMeasurementUnit, new PropertyChangedEventHandler( OnElbMeasurementUnitPropertyChanged ), "ElbMeasurementUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.ElbMeasurementUnitEntityUsingMutIdStatic, true, signalRelatedEntity, "ElbVesselParameters", resetFKFields, new int[] { (int)ElbVesselParameterFieldIndex.MutId } );		
			_elbMeasurementUnit = null;
		}

		/// <summary>Sets the sync logic for member _elbMeasurementUnit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbMeasurementUnit(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the entity already held does nothing, so no handlers
			// are unhooked and rehooked and the key field is not reset. A different entity first
			// fully detaches the old one, resetting the key, before the new one is attached and
			// its key synced.
			if(_elbMeasurementUnit!=relatedEntity)
			{		
				DesetupSyncElbMeasurementUnit(true, true);
				_elbMeasurementUnit = (ElbMeasurementUnitEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbMeasurementUnit, new PropertyChangedEventHandler( OnElbMeasurementUnitPropertyChanged ), "ElbMeasurementUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.ElbMeasurementUnitEntityUsingMutIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in the related entity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnElbMeasurementUnitPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _elbParameter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _elbParameter, new PropertyChangedEventHandler( OnElbParameterPropertyChanged ), "ElbParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.ElbParameterEntityUsingElpIdStatic, true, signalRelatedEntity, "ElbVesselParameters", resetFKFields, new int[] { (int)ElbVesselParameterFieldIndex.ElpId } );		
			_elbParameter = null;
		}

		/// <summary>Sets the sync logic for member _elbParameter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbParameter(IEntityCore relatedEntity)
		{
			// Same rule as for the measurement unit: only a different instance triggers detach,
			// reset and reattach.
			if(_elbParameter!=relatedEntity)
			{		
				DesetupSyncElbParameter(true, true);
				_elbParameter = (ElbParameterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbParameter, new PropertyChangedEventHandler( OnElbParameterPropertyChanged ), "ElbParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.ElbParameterEntityUsingElpIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in the related entity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnElbParameterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _elbTypeOfOil</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbTypeOfOil(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _elbTypeOfOil, new PropertyChangedEventHandler( OnElbTypeOfOilPropertyChanged ), "ElbTypeOfOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.ElbTypeOfOilEntityUsingEtoIdStatic, true, signalRelatedEntity, "ElbVesselParameters", resetFKFields, new int[] { (int)ElbVesselParameterFieldIndex.EtoId } );		
			_elbTypeOfOil = null;
		}

		/// <summary>Sets the sync logic for member _elbTypeOfOil</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbTypeOfOil(IEntityCore relatedEntity)
		{
			// Only a different oil type instance triggers detach, key reset and reattach.
			if(_elbTypeOfOil!=relatedEntity)
			{		
				DesetupSyncElbTypeOfOil(true, true);
				_elbTypeOfOil = (ElbTypeOfOilEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbTypeOfOil, new PropertyChangedEventHandler( OnElbTypeOfOilPropertyChanged ), "ElbTypeOfOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.ElbTypeOfOilEntityUsingEtoIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in the related entity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnElbTypeOfOilPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _elbVesselTab</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbVesselTab(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _elbVesselTab, new PropertyChangedEventHandler( OnElbVesselTabPropertyChanged ), "ElbVesselTab", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.ElbVesselTabEntityUsingEvtIdStatic, true, signalRelatedEntity, "ElbVesselParameters", resetFKFields, new int[] { (int)ElbVesselParameterFieldIndex.EvtId } );		
			_elbVesselTab = null;
		}

		/// <summary>Sets the sync logic for member _elbVesselTab</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbVesselTab(IEntityCore relatedEntity)
		{
			// Only a different tab instance triggers detach, key reset and reattach.
			if(_elbVesselTab!=relatedEntity)
			{		
				DesetupSyncElbVesselTab(true, true);
				_elbVesselTab = (ElbVesselTabEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbVesselTab, new PropertyChangedEventHandler( OnElbVesselTabPropertyChanged ), "ElbVesselTab", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.ElbVesselTabEntityUsingEvtIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in the related entity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnElbVesselTabPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "ElbVesselParameters", resetFKFields, new int[] { (int)ElbVesselParameterFieldIndex.PtrId } );		
			_vesparticular = null;
		}

		/// <summary>Sets the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Only a different instance triggers detach, key reset and reattach.
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in the related entity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "ElbVesselParameters", resetFKFields, new int[] { (int)ElbVesselParameterFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary>Sets the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Only a different vessel instance triggers detach, key reset and reattach.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselParameterRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in the related entity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbVesselParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Only a null argument creates a fresh field
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbVesselParameterRelations Relations
		{
			// A new relations object is returned on every read, so callers can modify what they
			// receive without affecting later reads.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbVesselParameterRelations(); }
		}


		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Prefetch path ElbLogBookDetail for this entity. Used for prefetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathElbLogBookDetails
		{
			// Index [0] assumes GetRelationsForField knows the name, otherwise the getter throws.
			// The 0 passed for the maximum number of items means no limit is applied.
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbLogBookDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ElbLogBookDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookDetailEntity, 0, null, null, null, null, "ElbLogBookDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch path PosSeaPassageRunningHour for this entity. Used for prefetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathPosSeaPassageRunningHours
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaPassageRunningHourEntityFactory))), (IEntityRelation)GetRelationsForField("PosSeaPassageRunningHours")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaPassageRunningHourEntity, 0, null, null, null, null, "PosSeaPassageRunningHours", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch path ElbMeasurementUnit for this entity. Used for prefetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathElbMeasurementUnit
		{
			// Many-to-one prefetch paths share the same [0] dependency on the relation names
			// above.
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbMeasurementUnitEntityFactory))), (IEntityRelation)GetRelationsForField("ElbMeasurementUnit")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbMeasurementUnitEntity, 0, null, null, null, null, "ElbMeasurementUnit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path ElbParameter for this entity. Used for prefetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathElbParameter
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ElbParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterEntity, 0, null, null, null, null, "ElbParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path ElbTypeOfOil for this entity. Used for prefetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathElbTypeOfOil
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbTypeOfOilEntityFactory))), (IEntityRelation)GetRelationsForField("ElbTypeOfOil")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTypeOfOilEntity, 0, null, null, null, null, "ElbTypeOfOil", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path ElbVesselTab for this entity. Used for prefetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselTab
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselTabEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselTab")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, 0, null, null, null, null, "ElbVesselTab", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path Vesparticular for this entity. Used for prefetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path Vessel for this entity. Used for prefetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The AdditionalParameterName property of the Entity ElbVesselParameter</summary>
		public virtual System.String AdditionalParameterName
		{
			// Reads the current field value. A null cast to string gives null, but the
			// non-nullable IsActive and Rowguid properties would throw on a database null.
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.AdditionalParameterName, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.AdditionalParameterName, value); }
		}

		/// <summary>The ElpId property of the Entity ElbVesselParameter</summary>
		public virtual System.String ElpId
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.ElpId, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.ElpId, value); }
		}

		/// <summary>The EtoId property of the Entity ElbVesselParameter</summary>
		public virtual System.String EtoId
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.EtoId, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.EtoId, value); }
		}

		/// <summary>The EvpCreatedBy property of the Entity ElbVesselParameter</summary>
		public virtual System.String EvpCreatedBy
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.EvpCreatedBy, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.EvpCreatedBy, value); }
		}

		/// <summary>The EvpCreatedOn property of the Entity ElbVesselParameter</summary>
		public virtual Nullable<System.DateTime> EvpCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ElbVesselParameterFieldIndex.EvpCreatedOn, false); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.EvpCreatedOn, value); }
		}

		/// <summary>The EvpId property of the Entity ElbVesselParameter</summary>
		public virtual System.String EvpId
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.EvpId, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.EvpId, value); }
		}

		/// <summary>The EvpUpdatedBy property of the Entity ElbVesselParameter</summary>
		public virtual System.String EvpUpdatedBy
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.EvpUpdatedBy, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.EvpUpdatedBy, value); }
		}

		/// <summary>The EvpUpdatedOn property of the Entity ElbVesselParameter</summary>
		public virtual Nullable<System.DateTime> EvpUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ElbVesselParameterFieldIndex.EvpUpdatedOn, false); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.EvpUpdatedOn, value); }
		}

		/// <summary>The EvtId property of the Entity ElbVesselParameter</summary>
		public virtual System.String EvtId
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.EvtId, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.EvtId, value); }
		}

		/// <summary>The IsActive property of the Entity ElbVesselParameter</summary>
		public virtual System.Boolean IsActive
		{
			// The value is cast to a non-nullable bool, so a null stored value throws here.
			get { return (System.Boolean)GetValue((int)ElbVesselParameterFieldIndex.IsActive, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.IsActive, value); }
		}

		/// <summary>The MaxValue property of the Entity ElbVesselParameter</summary>
		public virtual Nullable<System.Decimal> MaxValue
		{
			// No check in this class ties MaxValue to MinValue; any ordering rule must come from a
			// registered validation rule.
			get { return (Nullable<System.Decimal>)GetValue((int)ElbVesselParameterFieldIndex.MaxValue, false); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.MaxValue, value); }
		}

		/// <summary>The MinValue property of the Entity ElbVesselParameter</summary>
		public virtual Nullable<System.Decimal> MinValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ElbVesselParameterFieldIndex.MinValue, false); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.MinValue, value); }
		}

		/// <summary>The MutId property of the Entity ElbVesselParameter</summary>
		public virtual System.String MutId
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.MutId, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.MutId, value); }
		}

		/// <summary>The PtrId property of the Entity ElbVesselParameter</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.PtrId, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.PtrId, value); }
		}

		/// <summary>The Rowguid property of the Entity ElbVesselParameter</summary>
		public virtual System.Guid Rowguid
		{
			// The value is cast to a non-nullable Guid, so a null stored value throws here.
			get { return (System.Guid)GetValue((int)ElbVesselParameterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity ElbVesselParameter</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.VesId, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.VesId, value); }
		}

		/// <summary>The VesParCode property of the Entity ElbVesselParameter</summary>
		public virtual System.String VesParCode
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.VesParCode, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.VesParCode, value); }
		}

		/// <summary>The VesParticularTypeCode property of the Entity ElbVesselParameter</summary>
		public virtual System.String VesParticularTypeCode
		{
			get { return (System.String)GetValue((int)ElbVesselParameterFieldIndex.VesParticularTypeCode, true); }
			set	{ SetValue((int)ElbVesselParameterFieldIndex.VesParticularTypeCode, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ElbLogBookDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ElbLogBookDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity> ElbLogBookDetails
		{
			// The collection is created on first access, so reading this property never returns
			// null. Because of that, touching it makes HasPopulatedMemberEntityCollections report
			// true.
			get { return GetOrCreateEntityCollection<ElbLogBookDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbLogBookDetailEntityFactory>("ElbVesselParameter", true, false, ref _elbLogBookDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PosSeaPassageRunningHourEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PosSeaPassageRunningHourEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity> PosSeaPassageRunningHours
		{
			get { return GetOrCreateEntityCollection<PosSeaPassageRunningHourEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaPassageRunningHourEntityFactory>("ElbVesselParameter", true, false, ref _posSeaPassageRunningHours); }
		}

		/// <summary>Gets / sets related entity of type 'ElbMeasurementUnitEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ElbMeasurementUnitEntity ElbMeasurementUnit
		{
			get { return _elbMeasurementUnit; }
			set
			{
				// During deserialization the sync is wired directly, so the related entity is not
				// asked to add this entity back into its collection while the graph is still being
				// rebuilt. Otherwise the navigator keeps both sides in step.
				if(this.IsDeserializing)
				{
					SetupSyncElbMeasurementUnit(value);
				}
				else
				{
					// Goes through the navigator so the related entity's ElbVesselParameters
					// collection and the MutId key stay consistent with this assignment.
					SetSingleRelatedEntityNavigator(value, "ElbVesselParameters", "ElbMeasurementUnit", _elbMeasurementUnit, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ElbParameterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ElbParameterEntity ElbParameter
		{
			get { return _elbParameter; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncElbParameter(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbVesselParameters", "ElbParameter", _elbParameter, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ElbTypeOfOilEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ElbTypeOfOilEntity ElbTypeOfOil
		{
			get { return _elbTypeOfOil; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncElbTypeOfOil(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbVesselParameters", "ElbTypeOfOil", _elbTypeOfOil, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ElbVesselTabEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ElbVesselTabEntity ElbVesselTab
		{
			get { return _elbVesselTab; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncElbVesselTab(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbVesselParameters", "ElbVesselTab", _elbVesselTab, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbVesselParameters", "Vesparticular", _vesparticular, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbVesselParameters", "Vessel", _vessel, true); 
				}
			}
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
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its validation rules.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips. Repeated validation
				// with the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Iterates through the registered validation rules and sets the field errors of the entity for fields not matching the conditions
		/// </summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order and each returns an error text, where null or empty
			// means the rule passed. A failing rule records its text under the rule key as the
			// field name, then raises PropertyChanged so bound editors show the error.
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			
			// Validity is judged from every field error on the entity, not only those set by the
			// loop above. Errors set earlier, for instance through SetRelatedEntityFieldError,
			// also make the entity invalid. An empty rule set with no recorded errors counts as
			// valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed index, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. Here those are
		/// EvpCreatedBy, EvpCreatedOn, EvpUpdatedBy and EvpUpdatedOn. The user service is resolved
		/// through the service locator on each call, so a save fails if no IContextUserService is
		/// registered.
		/// </summary>
		private void SetAuditFields()
		{
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. A later save of a
				// fetched entity keeps its original creator and creation time.
				if (IsNew)
				{
					// A null user id leaves CreatedBy as it was instead of overwriting it with
					// null.
					if (fieldName.EndsWith("CreatedBy") && currentUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC. Created and updated stamps on
					// one new entity come from separate calls, so they can differ by a few ticks.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, inserts included. A new row therefore
				// gets both created and updated values.
				if (fieldName.EndsWith("UpdatedBy") && currentUserService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When set, SetAuditFields is skipped in OnBeforeEntitySave and the audit fields keep the
		/// values the caller assigned.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so anything it does is already in place before auditing,
			// validation and key generation.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller assigned, for
			// example when copying rows that must keep their original stamps. Validation and key
			// generation still run.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules see the final
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. It also runs before the key is
			// generated, so a rule that reads EvpId sees null on a new entity that relies on
			// generation.
			if( !ValidateThis() )
			{
				var validationErrors = new System.Text.StringBuilder();
				if( DataErrorInfoErrorsPerField != null )
				{
					foreach( var error in DataErrorInfoErrorsPerField )
					{
						validationErrors.Append( Environment.NewLine );
						validationErrors.Append( error.Value );
					}
				}
				// Saving stops here with an exception that carries every field error, one per line
				// after the fixed heading. Because this is thrown before key generation, an
				// invalid new entity never receives a generated key.
				throw new ORMEntityValidationException( "An attempt to save invalid data was identified. Please review the following errors - "+Environment.NewLine+validationErrors.ToString() , this );
			}


			// A key is generated only for a new entity with exactly one string key field whose
			// value is still null, and only when the generator accepts this entity as a standard
			// identifier. In every other case the key is left as the caller set it, so composite,
			// non-string or already assigned keys reach the database untouched.
			if( IsNew )
			{
				if( PrimaryKeyFields.Count == 1 )
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Lets callers attach an error found on a related entity to a field of this one. The error
		/// then counts in ValidateThis and blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These names must match the strings used in the switch statements and in
			/// GetRelatedData.
			/// </summary>
			public static readonly string ElbMeasurementUnit = "ElbMeasurementUnit";
			public static readonly string ElbParameter = "ElbParameter";
			public static readonly string ElbTypeOfOil = "ElbTypeOfOil";
			public static readonly string ElbVesselTab = "ElbVesselTab";
			public static readonly string Vesparticular = "Vesparticular";
			public static readonly string Vessel = "Vessel";
			public static readonly string ElbLogBookDetails = "ElbLogBookDetails";
			public static readonly string PosSeaPassageRunningHours = "PosSeaPassageRunningHours";
		}
	}
}

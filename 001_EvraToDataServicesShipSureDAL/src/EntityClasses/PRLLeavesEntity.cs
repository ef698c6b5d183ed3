///////////////////////////////////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates.NET50
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////////////


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text; 
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLLeaves'.<br /><br /></summary>
	[Serializable]
	public class PRLLeavesEntity : CommonEntityBase
		
  {		
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private PRLCostCentreEntity _pRLCostCentre;
		private VesselEntity _vessel;

        #region Class Member Declarations
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
        #endregion


		/// <summary>All names of navigators as defined in the entity model. Useful for navigator access in e.g. Linq queries</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name PRLCostCentre</summary>
			public static readonly string PRLCostCentre = "PRLCostCentre";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";

		}

		#region Static Constructor

		static PRLLeavesEntity()
		{
			// The static property tables are filled once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> CTor</summary>
		public PRLLeavesEntity():base("PRLLeavesEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLLeavesEntity(IEntityFields2 fields):base("PRLLeavesEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>Used for Deserialization of the Entity. Is not for general usage.</remarks>
		/// <remarks>For details on implementing serialization, please see this url: https://www.llblgen.com/KnowledgeBase/Show.aspx?Page=http%3a%2f%2fwww.llblgen.com%2Fdocumentation%2f5.9%2fLLBLGen%20Pro%20RT%20Reference%2fhtml%2fWorking%20with%20the%20generated%20code%2fCustomizingEntities.htm</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLLeavesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			
			// This must match GetObjectData. With Fast optimization the related entities are
			// neither written nor read, so they stay null after deserialization.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
                _crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is wired up
					// again for every related entity that was restored.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLCostCentre = (PRLCostCentreEntity)info.GetValue("_pRLCostCentre", typeof(PRLCostCentreEntity));
				if(_pRLCostCentre!=null)
				{
					_pRLCostCentre.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs only after all four related members have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign-key field is set directly, the in-memory related entity is detached
			// so the navigator no longer points at a row with a different key. The new FK value is
			// kept because resetFKFields is false.
			switch((PRLLeavesFieldIndex)fieldIndex)
			{
				case PRLLeavesFieldIndex.CenId:
					DesetupSyncPRLCostCentre(true, false);
					break;
				case PRLLeavesFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case PRLLeavesFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case PRLLeavesFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "PRLCostCentre":
					PRLCostCentre = (PRLCostCentreEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName,entity);
					break;
			}
		}
		
		
		
		/// <summary>Gets the relations of this entity for a particular fieldname. Used by the DataAccessAdapter to automatically follow relations. Do not use.</summary>
		/// <param name="fieldName">Name of the field of which the relations objects have to be obtained.</param>
		/// <returns>
		/// List of required RelationObjects for the fieldname passed. Can't be empty, only filled
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used by the DataAccessAdapter to automatically follow relations. Do not use.</summary>
		/// <param name="fieldName">Name of the field of which the relations objects have to be obtained.</param>
		/// <returns>
		/// List of required RelationObjects for the fieldname passed. Can't be empty, only filled
		/// </returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "CrewPersonalDetail":
					relations.Add(PRLLeavesEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					relations.Add(PRLLeavesEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "PRLCostCentre":
					relations.Add(PRLLeavesEntity.Relations.PRLCostCentreEntityUsingCenId);
					break;
				case "Vessel":
					relations.Add(PRLLeavesEntity.Relations.VesselEntityUsingVesId);
					break;
			}

			return relations;
		}
		
		/// <summary>Check for one-way relations, special case needed for recursive schemas.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if member is a one-way member</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int fieldIndex = -1;
			switch(propertyName)
			{
				default:
					// There are no one-way relations here, so fieldIndex stays -1 and the answer
					// always comes from the base class.
					return (fieldIndex > -1) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal member to point to the specified entity and additionally it creates a bidirectional relationship if needed</summary>
		/// <param name="relatedEntity">the related entity which is to be set on this entity</param>
		/// <param name="fieldName">Name of the field to set it on (so the property name, not the fieldname).</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "PRLCostCentre":
					SetupSyncPRLCostCentre(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		
		/// <summary>Unsets the internal member to point to the passed entity and additionally it removes the bidirectional relationship if needed</summary>
		/// <param name="relatedEntity">the related entity which is to be unset on this entity</param>
		/// <param name="fieldName">Name of the field to unset it on (so the property name, not the fieldname).</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified that it's target has changed</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// This is called from the related side, so no signal is sent back, which
					// avoids a loop between the two entities. The FK field is reset.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "PRLCostCentre":
					DesetupSyncPRLCostCentre(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity has a pointer to. This is actually a sub-set of all entities returned by GetDependentRelatedEntities.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list means no related entity depends on this one being saved first.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a list of all entities where this entity has a pointer to, or there are 1:1 relations with. This set is used to determine which related entities have to be saved first, before this entity can be saved.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities listed here are saved before this entity, because this entity holds
			// the foreign keys to them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_pRLCostCentre!=null)
			{
				toReturn.Add(_pRLCostCentre);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections where the entity of this type is related to. This set is used to determine which entity collections have to be saved first, before the entities of this entity can be saved.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities; null
				// is written in their place.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_pRLCostCentre", (!this.MarkedForDeletion?_pRLCostCentre:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLLeavesRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate expression which contains the filter to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Returns a new predicate expression which contains the filter to fetch the related entity of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Returns a new predicate expression which contains the filter to fetch the related entity of type 'PRLCostCentre' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLCostCentre()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLCostCentreFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary>Returns a new predicate expression which contains the filter to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLLeavesEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("PRLCostCentre", _pRLCostCentre);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table, so lookups by any field name work even though
			// no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlAllowNegative", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlEffDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlServiceDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlUpdateBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrlValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetLeaveRatio", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPRLLeavesRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "PRLLeaves", resetFKFields, new int[] { (int)PRLLeavesFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. Without this check, the FK would be
			// reset and the entity detached and reattached.
			if(_crewPersonalDetail!=relatedEntity)
			{
				// The previous related entity is detached, with its FK reset and the other side
				// signalled, before the new one is assigned.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPRLLeavesRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticPRLLeavesRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "PRLLeaves", resetFKFields, new int[] { (int)PRLLeavesFieldIndex.SetId } );
			_crewServiceDetail = null;
		}

		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticPRLLeavesRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pRLCostCentre</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLCostCentre(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", StaticPRLLeavesRelations.PRLCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "PRLLeaves", resetFKFields, new int[] { (int)PRLLeavesFieldIndex.CenId } );
			_pRLCostCentre = null;
		}

		/// <summary> setups the sync logic for member _pRLCostCentre</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLCostCentre(IEntityCore relatedEntity)
		{
			if(_pRLCostCentre!=relatedEntity)
			{
				DesetupSyncPRLCostCentre(true, true);
				_pRLCostCentre = (PRLCostCentreEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", StaticPRLLeavesRelations.PRLCostCentreEntityUsingCenIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPRLCostCentrePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPRLLeavesRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PRLLeaves", resetFKFields, new int[] { (int)PRLLeavesFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPRLLeavesRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLLeavesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh field set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected code can
			// use both.
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLLeavesRelations Relations
		{
			// Each access creates a new relations object, so callers can change it without
			// affecting anyone else.
			get { return new PRLLeavesRelations(); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLLeaves.CrewPersonalDetail - CrewPersonalDetail.PRLLeavesCollection (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
                // During deserialization the navigator logic is skipped and only the sync wiring
                // is set up, because the field values are already restored.
                if(IsDeserializing)
                {
                    SetupSyncCrewPersonalDetail(value);
                }
                else
                {
                    // Outside deserialization, the base class keeps the FK field and the related
                    // entity's collection in step with the new value.
                    SetSingleRelatedEntityNavigator(value, "PRLLeaves", "CrewPersonalDetail", _crewPersonalDetail, true);
                }
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLLeaves.CrewServiceDetail - CrewServiceDetail.PRLLeavesCollection (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get
			{
				return _crewServiceDetail;
			}
			set
			{
                if(IsDeserializing)
                {
                    SetupSyncCrewServiceDetail(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "PRLLeaves", "CrewServiceDetail", _crewServiceDetail, true);
                }
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLLeaves.PRLCostCentre - PRLCostCentre.PRLLeavesCollection (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLCostCentreEntity PRLCostCentre
		{
			get
			{
				return _pRLCostCentre;
			}
			set
			{
                if(IsDeserializing)
                {
                    SetupSyncPRLCostCentre(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "PRLLeaves", "PRLCostCentre", _pRLCostCentre, true);
                }
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLLeaves.Vessel - Vessel.PRLLeavesCollection (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
                if(IsDeserializing)
                {
                    SetupSyncVessel(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "PRLLeaves", "Vessel", _vessel, true);
                }
			}
		}
		/// <summary>Returns a PrefetchPathElement2 object which contains all data to fetch the related entity of type 'CrewPersonalDetail' which has to be named 'CrewPersonalDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// The value 1182 is this entity's type value, the same one LLBLGenProEntityTypeValue
			// returns.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLLeavesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a PrefetchPathElement2 object which contains all data to fetch the related entity of type 'CrewServiceDetail' which has to be named 'CrewServiceDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLLeavesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a PrefetchPathElement2 object which contains all data to fetch the related entity of type 'PRLCostCentre' which has to be named 'PRLCostCentre'</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLCostCentre
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreEntityFactory))), (IEntityRelation)GetRelationsForField("PRLCostCentre")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLLeavesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreEntity, 0, null, null, null, null, "PRLCostCentre", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a PrefetchPathElement2 object which contains all data to fetch the related entity of type 'Vessel' which has to be named 'Vessel'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLLeavesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available at runtime, one value at a time.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties</summary>
		/// <remarks>Only available at runtime, one value at a time.</remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom field properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the field fields.</summary>
		/// <remarks>Only available at runtime, one value at a time.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary> The CenId property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string CenId
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.CenId, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.CenId, value); }
		}

		/// <summary> The CrwId property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string CrwId
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.CrwId, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.CrwId, value); }
		}

		/// <summary> The LtmId property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string LtmId
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.LtmId, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.LtmId, value); }
		}

		/// <summary> The PrlAllowNegative property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual Nullable<bool> PrlAllowNegative
		{
			get { return (Nullable<bool>)GetValue((int)PRLLeavesFieldIndex.PrlAllowNegative, false); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlAllowNegative, value); }
		}

		/// <summary> The PrlBalance property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual decimal PrlBalance
		{
			get { return (decimal)GetValue((int)PRLLeavesFieldIndex.PrlBalance, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlBalance, value); }
		}

		/// <summary> The PrlCancelled property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual Nullable<bool> PrlCancelled
		{
			get { return (Nullable<bool>)GetValue((int)PRLLeavesFieldIndex.PrlCancelled, false); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlCancelled, value); }
		}

		/// <summary> The PrlCreatedBy property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string PrlCreatedBy
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.PrlCreatedBy, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlCreatedBy, value); }
		}

		/// <summary> The PrlCreatedOn property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual DateTime PrlCreatedOn
		{
			get { return (DateTime)GetValue((int)PRLLeavesFieldIndex.PrlCreatedOn, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlCreatedOn, value); }
		}

		/// <summary> The PrlEffDate property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual DateTime PrlEffDate
		{
			get { return (DateTime)GetValue((int)PRLLeavesFieldIndex.PrlEffDate, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlEffDate, value); }
		}

		/// <summary> The PrlEndDate property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual Nullable<DateTime> PrlEndDate
		{
			get { return (Nullable<DateTime>)GetValue((int)PRLLeavesFieldIndex.PrlEndDate, false); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlEndDate, value); }
		}

		/// <summary> The PrlId property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string PrlId
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.PrlId, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlId, value); }
		}

		/// <summary> The PrlNotes property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string PrlNotes
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.PrlNotes, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlNotes, value); }
		}

		/// <summary> The PrlServiceDays property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual int PrlServiceDays
		{
			get { return (int)GetValue((int)PRLLeavesFieldIndex.PrlServiceDays, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlServiceDays, value); }
		}

		/// <summary> The PrlType property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual Nullable<int> PrlType
		{
			get { return (Nullable<int>)GetValue((int)PRLLeavesFieldIndex.PrlType, false); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlType, value); }
		}

		/// <summary> The PrlUpdateBy property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string PrlUpdateBy
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.PrlUpdateBy, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlUpdateBy, value); }
		}

		/// <summary> The PrlUpdatedOn property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual DateTime PrlUpdatedOn
		{
			get { return (DateTime)GetValue((int)PRLLeavesFieldIndex.PrlUpdatedOn, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlUpdatedOn, value); }
		}

		/// <summary> The PrlValue property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual decimal PrlValue
		{
			get { return (decimal)GetValue((int)PRLLeavesFieldIndex.PrlValue, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.PrlValue, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLLeavesFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string SetId
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.SetId, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.SetId, value); }
		}

		/// <summary> The SetLeaveRatio property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual decimal SetLeaveRatio
		{
			get { return (decimal)GetValue((int)PRLLeavesFieldIndex.SetLeaveRatio, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.SetLeaveRatio, value); }
		}

		/// <summary> The StxId property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string StxId
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.StxId, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.StxId, value); }
		}

		/// <summary> The VesId property of the Entity PRLLeaves<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1600:An abstraction should have a reasonable level of child types", Justification="Part of naming of base collection, deemed desirabel for entity pattern recognition.")]
		public virtual string VesId
		{
			get { return (string)GetValue((int)PRLLeavesFieldIndex.VesId, true); }
			set	{ SetValue((int)PRLLeavesFieldIndex.VesId, value); }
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

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLLeavesEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		

		#region Custom Entity code

		#region Validation
            
		/// <summary>Fires when <see cref="IsValidEntity"/> changes.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Gets and sets whether the entity is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates this entity.</summary>
		/// <returns>true if this entity adheres to validation rules, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Rules are keyed by field name. A rule that returns null or an empty string passes,
			// and any other text becomes that field's error message.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string validationResult = rule.Value.Invoke();

				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(rule.Key, validationResult, false);
					// Raising the change notification lets bound views pick up the new field
					// error.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is based on every field error recorded on the entity, not just those added
			// in this pass. Errors set earlier, for example through SetRelatedEntityFieldError,
			// also make the entity invalid until they are cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}
		#endregion
        #region Save & Auditing

	    private void SetAuditFields()
	    {
	        // The user service is resolved again on every save. If no service locator is
	        // configured, this call throws and the save does not happen.
	        var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
	        
	        // Fields are matched by name suffix, not by a fixed list. Any field whose name ends in
	        // one of the suffixes below is stamped.
	        foreach (string fieldName in Fields.GetFieldNames())
	        {
	            // Creation stamps are written only for new entities. Update stamps are written on
	            // every save, so a new entity gets both kinds.
	            if (IsNew)
	            {
	                if (fieldName.EndsWith("CreatedBy"))
	                {
	                    // If the current user has no id, the field keeps whatever value it already
	                    // had; it is not cleared.
	                    if (contextUser.GetCurrentUser().UserId != null)
	                    {
	                        Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
	                    }
	                }
	                
	                if (fieldName.EndsWith("CreatedOn"))
	                {
	                    // DateTime.Now gives local time. Each field reads the clock separately, so
	                    // CreatedOn and UpdatedOn can differ slightly within one save.
	                    Fields[fieldName].CurrentValue = DateTime.Now;
	                }
	            }
	            
	            if (fieldName.EndsWith("UpdatedBy"))
	            {
	                if (contextUser.GetCurrentUser().UserId != null)
	                {
	                    Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
	                }
	            }
	            
	            if (fieldName.EndsWith("UpdatedOn"))
	            {
	                Fields[fieldName].CurrentValue = DateTime.Now;
	            }
	        }
	    }

	    /// <summary>
	    /// Whether to perform auto validation/auditing.
	    /// We re-use transient entities all the time, but auto auditing assumes new 
	    /// primary keys for new entities - which is not what we always want
	    /// and we don't want to have to check if each individual destination code expects
	    /// automatically assigned primary keys or not.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

	    /// <summary>
	    /// Carry out auditing/validation via a hook.
	    /// </summary>
	    protected override void OnBeforeEntitySave()
	    {
        // The base hook runs first, so anything it changes is in place before auditing and
        // validation.
        base.OnBeforeEntitySave();
        
	        // Audit fields are stamped before validation, so any rule that checks them sees the
	        // stamped values.
	        if (!ByPassAutoAuditing)
	        {
	            SetAuditFields();
	        }

	        // Validation runs whether or not ByPassAutoAuditing is set, because that flag only
	        // skips the audit stamping. An invalid entity makes this hook throw, which stops the
	        // save.
	        if (!ValidateThis())
	        {
	            StringBuilder validationError = new StringBuilder();
	            // DataErrorInfoErrorsPerField can be null when no error was ever recorded, so it
	            // is checked before being enumerated.
	            if (DataErrorInfoErrorsPerField != null)
	            {
	                foreach (var errorElement in DataErrorInfoErrorsPerField)
	                {
	                    validationError.Append(Environment.NewLine);
	                    validationError.Append(errorElement.Value);
	                }
	            }
	            
	            // The message lists one line per field error after a fixed header, so callers get
	            // every recorded error and not just the first.
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
	                                           "Please review the following errors - " + Environment.NewLine +
	                                 validationError.ToString(), this); 
	        }

        // A primary key is generated only for a new entity with exactly one key field of type
        // string whose value is still null. Composite keys, non-string keys and keys the caller
        // already set are left untouched. This step runs after validation, so an invalid entity
        // throws before a key is generated.
        if (this.IsNew)
        {
            if (this.PrimaryKeyFields.Count == 1)
            {
                if (this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        // The generator is resolved from the service locator, so a container must
                        // be configured before saving a new entity with a null string key.
                        var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier
                        // scheme. If it does not, the key stays null and the save goes ahead
                        // without a generated key.
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var newPrimaryKey = pkGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
                        }
                    }
                }
            }
        }
	    }
	    #endregion
	    
        #region Included code

        /// <summary>
        /// This lets outside code, such as a check involving related entities, record a field
        /// error. ValidateThis then counts that error when it decides validity.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		#endregion

		#region Custom Entity Factory Code



		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The validator object for this PRLLeavesEntity</param>
		public PRLLeavesEntity(IValidator validator):base("PRLLeavesEntity")
		{
			InitClassEmpty(validator, null);
		}

		#endregion


		#region Custom Entity factory Code

		/// <summary> CTor</summary>
		/// <param name="prlId">PK value for PRLLeaves which data should be fetched into this PRLLeaves object</param>
		public PRLLeavesEntity(System.String prlId):base("PRLLeavesEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; nothing is fetched. The entity stays new until data is
			// loaded into it by other means.
			this.PrlId = prlId;
		}

		/// <summary> CTor</summary>
		/// <param name="prlId">PK value for PRLLeaves which data should be fetched into this PRLLeaves object</param>
		/// <param name="validator">The custom validator object for this PRLLeavesEntity</param>
		public PRLLeavesEntity(System.String prlId, IValidator validator):base("PRLLeavesEntity")
		{
			InitClassEmpty(validator, null);
		    // The validator is attached before the key is assigned, so it is in place when the key
		    // is set.
		    this.PrlId = prlId;
		}
		#endregion
	}
}

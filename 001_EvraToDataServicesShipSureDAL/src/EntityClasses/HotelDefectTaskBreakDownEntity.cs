/////////////////////////////////////////////////////////////////////////////
//
// This code was generated using LLBLGen Pro v6.0.
//
/////////////////////////////////////////////////////////////////////////////

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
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
	/// <summary>Entity class which represents the entity 'HotelDefectTaskBreakDown'.<br/><br/></summary>
	[Serializable]
	public class HotelDefectTaskBreakDownEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private HotelDefectWorkOrderEntity _hotelDefectWorkOrder;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
        /// <summary>
        /// Rules keyed by field name; each returns an error text, or null or empty when the rule
        /// passes. The set is empty unless rules are added to it.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		// __LLBLGENPRO_USER_CODE_REGION_START ClassStaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
			
		#region Class Constructors

		static HotelDefectTaskBreakDownEntity()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtableStart
			SetupCustomPropertyHashtables();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		public HotelDefectTaskBreakDownEntity() :base("HotelDefectTaskBreakDownEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectTaskBreakDownEntity(IEntityFields2 fields) : base("HotelDefectTaskBreakDownEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this HotelDefectTaskBreakDownEntity</param>
		public HotelDefectTaskBreakDownEntity(IValidator validator) :base("HotelDefectTaskBreakDownEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="hdtId">PK value for HotelDefectTaskBreakDown which data should be fetched into this HotelDefectTaskBreakDown object</param>
		public HotelDefectTaskBreakDownEntity(System.String hdtId) : base("HotelDefectTaskBreakDownEntity")
		{
			InitClassEmpty(null, null);
			this.HdtId = hdtId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="hdtId">PK value for HotelDefectTaskBreakDown which data should be fetched into this HotelDefectTaskBreakDown object</param>
		/// <param name="validator">The custom validator object for this HotelDefectTaskBreakDownEntity</param>
		public HotelDefectTaskBreakDownEntity(System.String hdtId, IValidator validator) : base("HotelDefectTaskBreakDownEntity")
		{
			InitClassEmpty(validator, null);
			this.HdtId = hdtId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectTaskBreakDownEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run on the deserialization path, so the rule
			// dictionary has to be created here or ValidateThis would fail on a null reference.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they must not be read back here; both sides have to use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The AfterSave handler is subscribed again because event subscriptions are
					// not carried through serialization.
					_crewPersonalDetail.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity)info.GetValue("_crewRank", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectWorkOrder = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrder", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity));
				if(_hotelDefectWorkOrder!=null)
				{
					_hotelDefectWorkOrder.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all four related references are restored, so it works on
				// the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion


		/// <summary> Performs the desync setup when a member of the entity has changed which is a FK field. </summary>
		/// <param name="fieldIndex">Field which value was changed.</param>
		/// <remarks>If the <i>fieldIndex</i> is smaller than 0 the field index isn't known (called from a compare value constructor).</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the related entity it used to point
			// at, without clearing the field that was just set.
			switch((HotelDefectTaskBreakDownFieldIndex)fieldIndex)
			{
				case HotelDefectTaskBreakDownFieldIndex.CrwId:
					// The first argument tells the related entity to drop this entity from its
					// collection; the second, false, keeps the new key value the caller just
					// assigned.
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case HotelDefectTaskBreakDownFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case HotelDefectTaskBreakDownFieldIndex.HdwId:
					DesetupSyncHotelDefectWorkOrder(true, false);
					break;
				case HotelDefectTaskBreakDownFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					// Fields that are not foreign keys are passed on to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The affected field list names the one key column that is cleared when resetFKFields
			// is true.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectTaskBreakDownRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "HotelDefectTaskBreakDowns", resetFKFields, new int[] { (int)HotelDefectTaskBreakDownFieldIndex.CrwId } );
			// The reference is cleared after the base call, which still needs the old entity to
			// unhook its handler and signal it.
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids detaching and
			// reattaching an entity that is already linked.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The old entity is detached, and its key field reset, before the new one is
				// stored, so the handler is never left on the old entity.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectTaskBreakDownRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a particular property of the related entity _crewPersonalDetail has changed ('property' is noted with the method)</summary>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related entity is handled here yet; the handler is still needed
			// because setup and teardown subscribe and unsubscribe this delegate.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Setups the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectTaskBreakDownRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "HotelDefectTaskBreakDowns", resetFKFields, new int[] { (int)HotelDefectTaskBreakDownFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Same rule as for the crew personal detail: reassigning the same instance is ignored.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectTaskBreakDownRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a particular property of the related entity _crewRank has changed ('property' is noted with the method)</summary>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Setups the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectTaskBreakDownRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, signalRelatedEntity, "HotelDefectTaskBreakDowns", resetFKFields, new int[] { (int)HotelDefectTaskBreakDownFieldIndex.HdwId } );
			_hotelDefectWorkOrder = null;
		}
		
		/// <summary> setups the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncHotelDefectWorkOrder(IEntityCore relatedEntity)
		{
			// Same rule as for the crew personal detail: reassigning the same instance is ignored.
			if(_hotelDefectWorkOrder!=relatedEntity)
			{		
				DesetupSyncHotelDefectWorkOrder(true, true);
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectTaskBreakDownRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a particular property of the related entity _hotelDefectWorkOrder has changed ('property' is noted with the method)</summary>
		private void OnHotelDefectWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectTaskBreakDownRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "HotelDefectTaskBreakDowns", resetFKFields, new int[] { (int)HotelDefectTaskBreakDownFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			// Same rule as for the crew personal detail: reassigning the same instance is ignored.
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectTaskBreakDownRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a particular property of the related entity _crewPersonalDetailsTemp has changed ('property' is noted with the method)</summary>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Sets a related entity to this entity, based on the entity value and the name of the relation it's related to this entity. The other entity is added to the correct collection (if available) or the correct member (if available). </summary>
		/// <param name="propertyName">Name used in referring code to the entity referred to.</param>
		/// <param name="entity">'this' entity, which should be added to the related entity collection referred to by propertyname</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case labels have to match the names used in the navigator setters and in
			// GetRelationsForField; a name that is not known goes to the user hook instead.
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "HotelDefectWorkOrder":
					this.HotelDefectWorkOrder = (HotelDefectWorkOrderEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations which target the specified fieldname and their data is required to save this entity.</summary>
		/// <remarks>This method is required for the entity to be included in a save action when cascading has to be taken into account.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations which target the specified fieldname and their data is required to save this entity.</summary>
		/// <remarks>This method is required for the entity to be included in a save action when cascading has to be taken into account.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "HotelDefectWorkOrder":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdwId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether relations to directly related one-way entities are set in this entity, recursively for the graph untill the specified depth level.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations exist on this entity, so the counter stays zero and the
					// answer comes entirely from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets a related entity to this entity. The related entity is added to the correct collection or member, based on the metadata of the relation.</summary>
		/// <param name="relatedEntity">IEntity2 instance to set as a related entity</param>
		/// <param name="fieldName">Name used in referring code to the entity referred to.</param>
		/// <remarks>If no relation with the specified name is known, nothing is set.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "HotelDefectWorkOrder":
					SetupSyncHotelDefectWorkOrder(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the relation with the specified name, and removes it from the bucket.</summary>
		/// <param name="relatedEntity">IEntity2 to replace with the current related entity</param>
		/// <param name="fieldName">Name of the related entity collection or related entity member to look for the entity which has to be replaced by the entity specified by relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// signalRelatedEntity is false because this is called from the related side,
					// which already knows about the change; signalling back would repeat the
					// removal.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "HotelDefectWorkOrder":
					DesetupSyncHotelDefectWorkOrder(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns all related entities which depend on this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity; it sits only on the many side of its relations.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns all related entities which are related to this entity, using m:1 or 1:1 relations (so all entities which are related through fields on this entity). </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the parent entities that have to be saved before this one so that their
			// keys can fill its foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_hotelDefectWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectWorkOrder);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}

			return toReturn;
		}
		
		/// <summary>Returns all entitycollections which are reachable through the 1:n of m:1 relationships through the referencing fields on this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the element's data (_crewPersonalDetail, _crewRank, _hotelDefectWorkOrder, _crewPersonalDetailsTemp) to persist when this element is serialized</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// deleting it never drags a parent graph along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_hotelDefectWorkOrder", (!this.MarkedForDeletion?_hotelDefectWorkOrder:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

				// __LLBLGENPRO_USER_CODE_REGION_END			
			}
			// The base data is written in both modes; only the related references depend on the
			// optimization setting.
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity. </summary>
		/// <returns>All relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectTaskBreakDownRelations().GetAllRelations();
		}


		/// <summary> Retrieves the related entity of type 'CrewPersonalDetailEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket instance which contains the PredicateExpression to filter the target entity and the relation instance to cross the relation, or null if a one or both are not specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the current CrwId; when that value is null the filter is
			// built with null and matches no parent row.
			bucket.PredicateExpression.Add(CrewPersonalDetailFields.CrwId==this.CrwId);
		
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CrewRankEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket instance which contains the PredicateExpression to filter the target entity and the relation instance to cross the relation, or null if a one or both are not specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewRankFields.RnkId==this.RnkId);
		
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'HotelDefectWorkOrderEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket instance which contains the PredicateExpression to filter the target entity and the relation instance to cross the relation, or null if a one or both are not specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(HotelDefectWorkOrderFields.HdwId==this.HdwId);
		
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CrewPersonalDetailsTempEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket instance which contains the PredicateExpression to filter the target entity and the relation instance to cross the relation, or null if a one or both are not specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewPersonalDetailsTempFields.CrwIdTp==this.CrwIdTp);
		
			return bucket;
		}
		

		/// <summary> Creates a new instance of the factory related to this entity </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectTaskBreakDownEntityFactory));
		}


		/// <summary>Adds the member entity collections queue with elements to refetch. Used by PrefetchPath fetches and query execution with prefetches.</summary>
		/// <param name="collectionsQueue">queue to enqueue elements onto</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections queue with elements to refetch. Used by PrefetchPath fetches and query execution with prefetches.</summary>
		/// <param name="collectionsQueue">queue to obtain elements from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary>Determines whether this entity has datamembers with contents that have changed </summary>
		/// <returns>true if this instance has dirty datamembers (all fields are scanned) or one of its member entity collections has dirty datamembers</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the queue with any member entity collections of this entity for which the passed in entity has to refetch. Used by PrefetchPath fetches and query execution with prefetches.</summary>
		/// <param name="collectionsQueue">queue to enqueue elements onto</param>
		/// <param name="requiredQueue">Queue of bool which indicates whether the element at the same position in the collectionQueue has to be refetched</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		
		/// <summary>Gets the related data of this instance, under the presumption that this collection is of a certain type. If this is not the case, it will return
		/// an empty dictionary.</summary>
		/// <returns>Related data dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			// All four keys are always present, with null values when no entity is linked.
			dictionary.Add("CrewPersonalDetail", _crewPersonalDetail);
			dictionary.Add("CrewRank", _crewRank);
			dictionary.Add("HotelDefectWorkOrder", _hotelDefectWorkOrder);
			dictionary.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return dictionary;
		}
		
		private void InitClassMembers()
		{
			// Dependency Injection
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		
		/// <summary>
		/// Every field gets an empty custom property table, so a lookup by field name never misses;
		/// the names must follow the field list below.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdtCompletionDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdtStep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Initializes the class with empty data</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyStart
			this.OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.Fields = fields ?? CreateFields();
 			// The validator is set after the fields exist and before member setup and dependency
 			// injection run.
 			this.Validator = validator;
			// Dependency injection takes place here, so injected members are ready before
			// OnInitialized is called.
			InitClassMembers();

			OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
				


		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectTaskBreakDownRelations Relations
		{
			// A new relations object is created on every read, so it is best cached by callers in
			// tight loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectTaskBreakDownRelations(); }
		}
		
		/// <summary>Returns a Dictionary instance, containing the custom properties for this entity class. Dictionary contains: key: name of property, value: the value for the property as a string</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Returns prefetch path elements (so stating this element should be prefetched including all elements below this prefetch path element if that makes sense) 
		/// which will load related entities with this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// The relation comes from index zero of GetRelationsForField, which always returns one
			// entry for each of the four known names.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Returns prefetch path elements (so stating this element should be prefetched including all elements below this prefetch path element if that makes sense) 
		/// which will load related entities with this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Returns prefetch path elements (so stating this element should be prefetched including all elements below this prefetch path element if that makes sense) 
		/// which will load related entities with this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrder
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Returns prefetch path elements (so stating this element should be prefetched including all elements below this prefetch path element if that makes sense) 
		/// which will load related entities with this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a Dictionary instance, containing the custom properties for this entity class. Dictionary contains: key: name of property, value: the value for the property as a string</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Returns a Dictionary instance, containing the hashtables with the field custom properties for this entity class. Dictionary contains: key: name of property, value: the value for the property as a string</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a Dictionary instance, containing the hashtables with the field custom properties for this entity class. Dictionary contains: key: name of property, value: the value for the property as a string</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>Gets or sets a value for field HdtId</summary>
		public virtual System.String HdtId
		{
			// The second argument returns the default value when the field is null; for string
			// fields that default is null.
			get { return (System.String)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtId, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtId, value); }
		}
		/// <summary>Gets or sets a value for field HdtStep</summary>
		public virtual System.String HdtStep
		{
			get { return (System.String)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtStep, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtStep, value); }
		}
		/// <summary>Gets or sets a value for field CrwId</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)HotelDefectTaskBreakDownFieldIndex.CrwId, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.CrwId, value); }
		}
		/// <summary>Gets or sets a value for field CrwIdTp</summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)HotelDefectTaskBreakDownFieldIndex.CrwIdTp, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.CrwIdTp, value); }
		}
		/// <summary>Gets or sets a value for field HdtCompletionDateTime</summary>
		public virtual System.Nullable<System.DateTime> HdtCompletionDateTime
		{
			// The Nullable fields are read without that default, so they can come back as null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtCompletionDateTime, false); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtCompletionDateTime, value); }
		}
		/// <summary>Gets or sets a value for field HdtCreatedBy</summary>
		public virtual System.String HdtCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtCreatedBy, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtCreatedBy, value); }
		}
		/// <summary>Gets or sets a value for field HdtCreatedOn</summary>
		public virtual System.DateTime HdtCreatedOn
		{
			// A value type getter gives the type default, such as DateTime.MinValue, when the
			// database value is null.
			get { return (System.DateTime)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtCreatedOn, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtCreatedOn, value); }
		}
		/// <summary>Gets or sets a value for field HdtDeleted</summary>
		public virtual System.Nullable<System.Boolean> HdtDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtDeleted, false); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtDeleted, value); }
		}
		/// <summary>Gets or sets a value for field HdtDescription</summary>
		public virtual System.String HdtDescription
		{
			get { return (System.String)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtDescription, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtDescription, value); }
		}
		/// <summary>Gets or sets a value for field HdtUpdatedBy</summary>
		public virtual System.String HdtUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtUpdatedBy, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtUpdatedBy, value); }
		}
		/// <summary>Gets or sets a value for field HdtUpdatedOn</summary>
		public virtual System.DateTime HdtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtUpdatedOn, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdtUpdatedOn, value); }
		}
		/// <summary>Gets or sets a value for field HdwId</summary>
		public virtual System.String HdwId
		{
			get { return (System.String)GetValue((int)HotelDefectTaskBreakDownFieldIndex.HdwId, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.HdwId, value); }
		}
		/// <summary>Gets or sets a value for field RnkId</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)HotelDefectTaskBreakDownFieldIndex.RnkId, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.RnkId, value); }
		}
		/// <summary>Gets or sets a value for field Rowguid</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectTaskBreakDownFieldIndex.Rowguid, true); }
			set { SetValue((int)HotelDefectTaskBreakDownFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be handled </summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				// During deserialization the link is wired directly and the other side is not
				// notified, because that side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization the navigator also keeps the parent's
					// HotelDefectTaskBreakDowns collection and this entity's foreign key in step.
					SetSingleRelatedEntityNavigator(value, "HotelDefectTaskBreakDowns", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be handled </summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectTaskBreakDowns", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'HotelDefectWorkOrderEntity' which has to be handled </summary>
		[Browsable(false)]
		public virtual HotelDefectWorkOrderEntity HotelDefectWorkOrder
		{
			get
			{
				return _hotelDefectWorkOrder;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncHotelDefectWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectTaskBreakDowns", "HotelDefectWorkOrder", _hotelDefectWorkOrder, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be handled </summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get
			{
				return _crewPersonalDetailsTemp;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectTaskBreakDowns", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
				}
			}
		}


		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Indicates if this entity is a subtype of another entity, based on any entity inheritance. </summary>
		/// <remarks>Only useful for entity inheritance</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return  false;}
		}
			
		/// <summary>Gets the type of the entity, as a 32-bit signed integer. It is actually a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectTaskBreakDownEntity; }
		}
		#endregion

		#region Board Methods
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}		

		#endregion

		#region Custom Entity Type Attributes

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this instance is valid entity.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes, so setting the same value
				// twice raises it once.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		public bool ValidateThis()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ValidateThis
			foreach (var rule in _validationRules)
			{
				// A rule that returns null or an empty string counts as passed; any other text is
				// recorded as the error for the field named by the rule's key.
				var result = rule.Value();
				if (String.IsNullOrEmpty(result)) continue;
				SetEntityFieldError((String)rule.Key, result, false);
                OnPropertyChanged((String)rule.Key);
			}
			// Validity is worked out from every field error on the entity, not just this pass, so
			// an error left from an earlier call or set from outside still makes the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityTypeCode
        /// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on each save, so it must be
            // registered before any entity of this type is saved or this throws.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                // The Created fields are stamped only while the entity is new, so later saves
                // never overwrite who created it or when.
                if (this.IsNew)
                {
                    // Fields are matched by name suffix, so any field whose name ends in
                    // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped; on this entity that
                    // covers the four Hdt audit fields.
                    if (fieldname.EndsWith("CreatedBy"))
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldname].CurrentValue = (object)contextUserService.GetCurrentUser().UserId;
                    if (fieldname.EndsWith("CreatedOn"))
                        this.Fields[fieldname].CurrentValue = (object)DateTime.Now;
                }
                // When the current user has no UserId, the By fields keep whatever value they
                // already held while the On fields are still set to the current time.
                if (fieldname.EndsWith("UpdatedBy"))
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = (object)contextUserService.GetCurrentUser().UserId;
                // DateTime.Now records local machine time, not UTC.
                if (fieldname.EndsWith("UpdatedOn"))
                    this.Fields[fieldname].CurrentValue = (object)DateTime.Now;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to Bypasses Auto Auditing by manually setting ByPassAutoAuditing to true in code.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
        /// </value>
        public Boolean ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the entity and generates its primary key before it is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
		    // Setting ByPassAutoAuditing leaves the created and updated fields exactly as the
		    // caller set them, which keeps imported or copied audit values intact.
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }
		    // Validation runs after the audit fields are stamped, so rules that check the created
		    // or updated values see the values that will be saved.
		    if (!ValidateThis())
		    {
		        StringBuilder sb = new StringBuilder();
		        if (DataErrorInfoErrorsPerField != null)
		            foreach (var errorItem in DataErrorInfoErrorsPerField)
		            {
		                sb.Append(Environment.NewLine);
		                sb.Append(errorItem.Value);
		            }
		        // The message lists one error per line, taken from every field error recorded on
		        // the entity, including errors set earlier through SetRelatedEntityFieldError and
		        // not only those from this pass.
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
		    }
		    if (this.IsNew)
		    {
		        // A key is generated only for a new entity with a single string primary key that
		        // is still null; composite keys, non-string keys and keys already set by the
		        // caller are saved as given.
		        if (this.PrimaryKeyFields.Count == 1)
		        {
		            if (this.PrimaryKeyFields[0].DataType == typeof (String))
		            {
		                if (this.PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    var ks = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		                    // The generator decides whether this entity uses the standard
		                    // identifier format; if it does not, the key stays null and the save
		                    // goes ahead without one.
		                    if (ks.IsEvraToStandardIdentifier(this))
		                    {
		                        var keyValue = ks.GeneratePrimaryKey(this);
		                        // The generated key is written after validation has passed, so a
		                        // validation rule cannot see it and a failed validation never uses
		                        // up a key.
		                        this.PrimaryKeyFields[0].CurrentValue = keyValue;
		                    }
		                }
		            }
		        }
		    }
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Notifying the property change after recording the error lets bound views refresh the
			// error display for that field.
			SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>
		/// Member names class to be used when using lambda expressions with NotifyPropertyChanged
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name HotelDefectWorkOrder</summary>
			public static readonly string HotelDefectWorkOrder = "HotelDefectWorkOrder";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
		}

	}
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses

	// __LLBLGENPRO_USER_CODE_REGION_END
}

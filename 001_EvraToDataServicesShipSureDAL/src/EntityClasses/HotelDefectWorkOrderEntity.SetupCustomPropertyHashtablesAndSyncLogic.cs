///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Permissions;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectWorkOrder'.<br/><br/>
	/// </summary>
	public partial class HotelDefectWorkOrderEntity : CommonEntityBase
		
	{
		#region Static CTor for setting up custom property hashtables. 
		
		/// <summary>Sets up the property mapping hashtables and fields/custom property hashtables. It will setup
		/// both mappings from fieldname to property name and vice versa so it's fast to look up TO and FROM a field name / custom property name.
		/// These hashtables will be used by the DAO to gain performance.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each call replaces both tables with new dictionaries, so anything added to them
			// earlier is discarded. The entity-level table is left empty here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every field gets its own empty dictionary. A lookup by field name therefore finds an
			// empty table rather than a missing key.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the entity's field names exactly. Dictionary.Add throws
			// ArgumentException on a duplicate key, so each field may be listed only once.
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIdResponsibleDepartment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaIdAssignedToType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaIdPlannedFor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaIdPriorityType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwAssignedTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwCalendarBasedDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwDefectNumberSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwDnddescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwDoNotDisturb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwEventsDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwFixAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwHseassessment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwIdReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwIsCritical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwIsSelfAssigned", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwLastCompletedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwLastEvents", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwLastRevolutions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwLastRunningHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwPassengerName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwReportedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwRequiredHodapproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwRequiredOfficeApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwRescheduleCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwRescheduledDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwRevolutionDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwRunningHoursDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwShipContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwToRangeDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwdTechicalDefect", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobIntervalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdScheduleBasedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdIndicationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiIdDueDateIntervalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmsPtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdApprover", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdResponsibleRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// When a field is added to the entity, it needs its own entry here, or a lookup by its
			// name will not find a table.
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler is created from the same method and instance as the one registered in
			// SetupSyncCrewPersonalDetail. Delegates compare equal in that case, so this removes
			// the earlier subscription. The index array names HdwAssignedTo as the foreign key
			// that is reset when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewPersonalDetailEntityUsingHdwAssignedToStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.HdwAssignedTo } );		
			// The field is cleared only after the base call, because that call still needs the old
			// related entity to detach it.
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Reference comparison. Assigning the instance already linked does nothing, so its
			// foreign key is not reset and its handler is not subscribed twice.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// Detaching comes before the new assignment, so the old entity's handler is
				// removed and the foreign key is reset before the new link is set up. Reversing
				// the order would detach the new entity instead.
				DesetupSyncCrewPersonalDetail(true, true);
				// A null relatedEntity passes the cast, so a null argument only unlinks. An entity
				// of another type throws InvalidCastException here, after the old link is already
				// removed.
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewPersonalDetailEntityUsingHdwAssignedToStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'CrewPersonalDetail'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity needs handling yet. The handler still has to exist
			// so that setup and desetup can subscribe and unsubscribe the same method.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRankRnkIdApprover</summary>
		private void DesetupSyncCrewRankRnkIdApprover(bool signalRelatedEntity, bool resetFKFields)
		{
			// CrewRank is reached through three relations: approver, assigned-to and responsible
			// rank. The suffixed navigator names ("HotelDefectWorkOrders_",
			// "HotelDefectWorkOrders__") tell the related side which of its collections to update.
			// Only RnkIdApprover is reset.
			this.PerformDesetupSyncRelatedEntity( _crewRankRnkIdApprover, new PropertyChangedEventHandler( OnCrewRankRnkIdApproverPropertyChanged ), "CrewRankRnkIdApprover", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewRankEntityUsingRnkIdApproverStatic, true, signalRelatedEntity, "HotelDefectWorkOrders_", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.RnkIdApprover } );		
			_crewRankRnkIdApprover = null;
		}
		
		/// <summary>setups the sync logic for member _crewRankRnkIdApprover</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankRnkIdApprover(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_crewRankRnkIdApprover!=relatedEntity)
			{		
				// The old approver rank is detached first, so its handler is removed and
				// RnkIdApprover is reset before the new entity is stored.
				DesetupSyncCrewRankRnkIdApprover(true, true);
				_crewRankRnkIdApprover = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRankRnkIdApprover, new PropertyChangedEventHandler( OnCrewRankRnkIdApproverPropertyChanged ), "CrewRankRnkIdApprover", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewRankEntityUsingRnkIdApproverStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'CrewRankRnkIdApprover'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnCrewRankRnkIdApproverPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRankRnkIdAssignedTo</summary>
		private void DesetupSyncCrewRankRnkIdAssignedTo(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the relation is keyed on RnkId, not on a field named AssignedTo. That is the
			// field index reset when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _crewRankRnkIdAssignedTo, new PropertyChangedEventHandler( OnCrewRankRnkIdAssignedToPropertyChanged ), "CrewRankRnkIdAssignedTo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.RnkId } );		
			_crewRankRnkIdAssignedTo = null;
		}
		
		/// <summary>setups the sync logic for member _crewRankRnkIdAssignedTo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankRnkIdAssignedTo(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_crewRankRnkIdAssignedTo!=relatedEntity)
			{		
				// The old rank is detached first, so RnkId is reset and the old handler is removed
				// before the new link is set up.
				DesetupSyncCrewRankRnkIdAssignedTo(true, true);
				_crewRankRnkIdAssignedTo = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRankRnkIdAssignedTo, new PropertyChangedEventHandler( OnCrewRankRnkIdAssignedToPropertyChanged ), "CrewRankRnkIdAssignedTo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'CrewRankRnkIdAssignedTo'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnCrewRankRnkIdAssignedToPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRankRnkIdResponsibleRank</summary>
		private void DesetupSyncCrewRankRnkIdResponsibleRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the double-underscore navigator name to keep this relation apart from the other
			// two CrewRank relations. Only RnkIdResponsibleRank is reset.
			this.PerformDesetupSyncRelatedEntity( _crewRankRnkIdResponsibleRank, new PropertyChangedEventHandler( OnCrewRankRnkIdResponsibleRankPropertyChanged ), "CrewRankRnkIdResponsibleRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, signalRelatedEntity, "HotelDefectWorkOrders__", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.RnkIdResponsibleRank } );		
			_crewRankRnkIdResponsibleRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRankRnkIdResponsibleRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankRnkIdResponsibleRank(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_crewRankRnkIdResponsibleRank!=relatedEntity)
			{		
				// The old rank is detached first, so its handler and foreign key are cleared
				// before the new entity is assigned.
				DesetupSyncCrewRankRnkIdResponsibleRank(true, true);
				_crewRankRnkIdResponsibleRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRankRnkIdResponsibleRank, new PropertyChangedEventHandler( OnCrewRankRnkIdResponsibleRankPropertyChanged ), "CrewRankRnkIdResponsibleRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'CrewRankRnkIdResponsibleRank'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnCrewRankRnkIdResponsibleRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _defectWorkOrder</summary>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// DwoId is the only foreign key reset when the work order link is removed.
			this.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.DwoId } );		
			_defectWorkOrder = null;
		}
		
		/// <summary>setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_defectWorkOrder!=relatedEntity)
			{		
				// The old work order is detached before the new one is stored.
				DesetupSyncDefectWorkOrder(true, true);
				_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'DefectWorkOrder'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnDefectWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _department</summary>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is named Department, but the foreign key it keeps in sync is
			// DepIdResponsibleDepartment.
			this.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.DepIdResponsibleDepartment } );		
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_department!=relatedEntity)
			{		
				// The old department is detached before the new one is stored.
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'Department'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectAttributeLookupAdaIdPlannedFor</summary>
		private void DesetupSyncHotelDefectAttributeLookupAdaIdPlannedFor(bool signalRelatedEntity, bool resetFKFields)
		{
			// HotelDefectAttributeLookup is reached through several relations. The numbered
			// navigator names ("HotelDefectWorkOrders1" to "4", plus the unnumbered one) keep each
			// relation's collection on the lookup side apart. This one resets HdaIdPlannedFor.
			this.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookupAdaIdPlannedFor, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupAdaIdPlannedForPropertyChanged ), "HotelDefectAttributeLookupAdaIdPlannedFor", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdPlannedForStatic, true, signalRelatedEntity, "HotelDefectWorkOrders1", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.HdaIdPlannedFor } );		
			_hotelDefectAttributeLookupAdaIdPlannedFor = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectAttributeLookupAdaIdPlannedFor</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAttributeLookupAdaIdPlannedFor(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_hotelDefectAttributeLookupAdaIdPlannedFor!=relatedEntity)
			{		
				// The old lookup is detached before the new one is stored.
				DesetupSyncHotelDefectAttributeLookupAdaIdPlannedFor(true, true);
				_hotelDefectAttributeLookupAdaIdPlannedFor = (HotelDefectAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookupAdaIdPlannedFor, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupAdaIdPlannedForPropertyChanged ), "HotelDefectAttributeLookupAdaIdPlannedFor", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdPlannedForStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'HotelDefectAttributeLookupAdaIdPlannedFor'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnHotelDefectAttributeLookupAdaIdPlannedForPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectAttributeLookupHdaIdAssignedToType</summary>
		private void DesetupSyncHotelDefectAttributeLookupHdaIdAssignedToType(bool signalRelatedEntity, bool resetFKFields)
		{
			// This lookup relation uses the unnumbered navigator name and resets
			// HdaIdAssignedToType.
			this.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdAssignedToType, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdAssignedToTypePropertyChanged ), "HotelDefectAttributeLookupHdaIdAssignedToType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdAssignedToTypeStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.HdaIdAssignedToType } );		
			_hotelDefectAttributeLookupHdaIdAssignedToType = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectAttributeLookupHdaIdAssignedToType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAttributeLookupHdaIdAssignedToType(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_hotelDefectAttributeLookupHdaIdAssignedToType!=relatedEntity)
			{		
				// The old lookup is detached before the new one is stored.
				DesetupSyncHotelDefectAttributeLookupHdaIdAssignedToType(true, true);
				_hotelDefectAttributeLookupHdaIdAssignedToType = (HotelDefectAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdAssignedToType, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdAssignedToTypePropertyChanged ), "HotelDefectAttributeLookupHdaIdAssignedToType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdAssignedToTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'HotelDefectAttributeLookupHdaIdAssignedToType'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnHotelDefectAttributeLookupHdaIdAssignedToTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectAttributeLookupHdaIdPriorityType</summary>
		private void DesetupSyncHotelDefectAttributeLookupHdaIdPriorityType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets HdaIdPriorityType and updates the "HotelDefectWorkOrders2" collection on the
			// lookup side.
			this.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdPriorityType, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdPriorityTypePropertyChanged ), "HotelDefectAttributeLookupHdaIdPriorityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdPriorityTypeStatic, true, signalRelatedEntity, "HotelDefectWorkOrders2", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.HdaIdPriorityType } );		
			_hotelDefectAttributeLookupHdaIdPriorityType = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectAttributeLookupHdaIdPriorityType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAttributeLookupHdaIdPriorityType(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_hotelDefectAttributeLookupHdaIdPriorityType!=relatedEntity)
			{		
				// The old lookup is detached before the new one is stored.
				DesetupSyncHotelDefectAttributeLookupHdaIdPriorityType(true, true);
				_hotelDefectAttributeLookupHdaIdPriorityType = (HotelDefectAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdPriorityType, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdPriorityTypePropertyChanged ), "HotelDefectAttributeLookupHdaIdPriorityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdPriorityTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'HotelDefectAttributeLookupHdaIdPriorityType'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnHotelDefectAttributeLookupHdaIdPriorityTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectAttributeLookupHdaIdStatus</summary>
		private void DesetupSyncHotelDefectAttributeLookupHdaIdStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets HdaIdStatus and updates the "HotelDefectWorkOrders3" collection on the lookup
			// side.
			this.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdStatus, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdStatusPropertyChanged ), "HotelDefectAttributeLookupHdaIdStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdStatusStatic, true, signalRelatedEntity, "HotelDefectWorkOrders3", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.HdaIdStatus } );		
			_hotelDefectAttributeLookupHdaIdStatus = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectAttributeLookupHdaIdStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAttributeLookupHdaIdStatus(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_hotelDefectAttributeLookupHdaIdStatus!=relatedEntity)
			{		
				// The old lookup is detached before the new one is stored.
				DesetupSyncHotelDefectAttributeLookupHdaIdStatus(true, true);
				_hotelDefectAttributeLookupHdaIdStatus = (HotelDefectAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdStatus, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdStatusPropertyChanged ), "HotelDefectAttributeLookupHdaIdStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'HotelDefectAttributeLookupHdaIdStatus'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnHotelDefectAttributeLookupHdaIdStatusPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectAttributeLookupHdaIdType</summary>
		private void DesetupSyncHotelDefectAttributeLookupHdaIdType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets HdaIdType and updates the "HotelDefectWorkOrders4" collection on the lookup
			// side.
			this.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdType, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdTypePropertyChanged ), "HotelDefectAttributeLookupHdaIdType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdTypeStatic, true, signalRelatedEntity, "HotelDefectWorkOrders4", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.HdaIdType } );		
			_hotelDefectAttributeLookupHdaIdType = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectAttributeLookupHdaIdType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAttributeLookupHdaIdType(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_hotelDefectAttributeLookupHdaIdType!=relatedEntity)
			{		
				// The old lookup is detached before the new one is stored.
				DesetupSyncHotelDefectAttributeLookupHdaIdType(true, true);
				_hotelDefectAttributeLookupHdaIdType = (HotelDefectAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdType, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdTypePropertyChanged ), "HotelDefectAttributeLookupHdaIdType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type 'HotelDefectAttributeLookupHdaIdType'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance holding the event args of the original event.</param>
		private void OnHotelDefectAttributeLookupHdaIdTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectJob</summary>
		private void DesetupSyncHotelDefectJob(bool signalRelatedEntity, bool resetFKFields)
		{
			// HjbId is the only foreign key reset when the job link is removed.
			this.PerformDesetupSyncRelatedEntity( _hotelDefectJob, new PropertyChangedEventHandler( OnHotelDefectJobPropertyChanged ), "HotelDefectJob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectJobEntityUsingHjbIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.HjbId } );		
			_hotelDefectJob = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectJob</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectJob(IEntityCore relatedEntity)
		{
			// Reference comparison guards against unlinking and relinking the same instance.
			if(_hotelDefectJob!=relatedEntity)
			{		
				// The old job is detached first, so HjbId is reset before the new entity is
				// assigned.
				DesetupSyncHotelDefectJob(true, true);
				// A null argument only unlinks. An entity of another type throws
				// InvalidCastException here, after the old link is already removed.
				_hotelDefectJob = (HotelDefectJobEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _hotelDefectJob, new PropertyChangedEventHandler( OnHotelDefectJobPropertyChanged ), "HotelDefectJob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectJobEntityUsingHjbIdStatic, true, new string[] {  } );
			}
		}
	}
}

using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectWorkOrder'.<br/><br/></summary>
	public partial class HotelDefectWorkOrderEntity : CommonEntityBase
	{
		private void OnHotelDefectJobPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Nothing reacts to changes in the related job yet; every property name falls through
			// to default.
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call still needs the current _ppmAttributeLookup to unhook its handler and
			// reach its reverse collection "HotelDefectWorkOrders", so the field is cleared only
			// after it. When resetFKFields is true, the MlaIdIndicationType field is reset as
			// well.
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.MlaIdIndicationType } );
			// Cleared last, so a later SetupSync compares against null and always wires up the
			// next entity.
			_ppmAttributeLookup = null;
		}
        
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the entity that is already linked does nothing, so
			// its handler is not subscribed twice and the FK is not reset and set again.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				// Must run before the assignment below, because it works on the old entity held in
				// the field. Passing true, true tells the old entity to drop this work order and
				// resets MlaIdIndicationType before the new link sets it again.
				DesetupSyncPpmAttributeLookup(true, true);
				// The cast throws if a caller passes an entity of another type. A null
				// relatedEntity is allowed and leaves the link empty.
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				// The empty string array means no properties of the related entity are named for
				// this relation in this call.
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="PpmAttributeLookupEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the lookup triggers any work yet; every name falls through to
			// default.
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmJobAttributeLookupJalIdJobIntervalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobAttributeLookupJalIdJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			// One of two links to PpmJobAttributeLookupEntity; this one is keyed on
			// JalIdJobIntervalType and pairs with the reverse navigator "HotelDefectWorkOrders".
			base.PerformDesetupSyncRelatedEntity(_ppmJobAttributeLookupJalIdJobIntervalType, new PropertyChangedEventHandler( OnPpmJobAttributeLookupJalIdJobIntervalTypePropertyChanged ), "PpmJobAttributeLookupJalIdJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.JalIdJobIntervalType } );
			_ppmJobAttributeLookupJalIdJobIntervalType = null;
		}
        
		/// <summary>setups the sync logic for member _ppmJobAttributeLookupJalIdJobIntervalType</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncPpmJobAttributeLookupJalIdJobIntervalType(IEntityCore relatedEntity)
		{
			// Same identity guard as the other setups, so re-assigning the same lookup leaves the
			// handler and FK untouched.
			if(_ppmJobAttributeLookupJalIdJobIntervalType!=relatedEntity)
			{		
				// Unhooks the previous interval-type lookup and resets JalIdJobIntervalType before
				// the new one is stored.
				DesetupSyncPpmJobAttributeLookupJalIdJobIntervalType(true, true);
				_ppmJobAttributeLookupJalIdJobIntervalType = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookupJalIdJobIntervalType, new PropertyChangedEventHandler( OnPpmJobAttributeLookupJalIdJobIntervalTypePropertyChanged ), "PpmJobAttributeLookupJalIdJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="PpmJobAttributeLookupEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnPpmJobAttributeLookupJalIdJobIntervalTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmJobAttributeLookupJalIdScheduleBasedOn</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobAttributeLookupJalIdScheduleBasedOn(bool signalRelatedEntity, bool resetFKFields)
		{
			// Second link to PpmJobAttributeLookupEntity, keyed on JalIdScheduleBasedOn. The
			// trailing underscore in "HotelDefectWorkOrders_" tells it apart from the reverse
			// navigator of the JalIdJobIntervalType link, so it must stay in step with the name on
			// the lookup entity.
			base.PerformDesetupSyncRelatedEntity(_ppmJobAttributeLookupJalIdScheduleBasedOn, new PropertyChangedEventHandler( OnPpmJobAttributeLookupJalIdScheduleBasedOnPropertyChanged ), "PpmJobAttributeLookupJalIdScheduleBasedOn", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, signalRelatedEntity, "HotelDefectWorkOrders_", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.JalIdScheduleBasedOn } );
			_ppmJobAttributeLookupJalIdScheduleBasedOn = null;
		}
        
		/// <summary>setups the sync logic for member _ppmJobAttributeLookupJalIdScheduleBasedOn</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncPpmJobAttributeLookupJalIdScheduleBasedOn(IEntityCore relatedEntity)
		{
			// Identity guard: only a different entity triggers the unhook and rewire.
			if(_ppmJobAttributeLookupJalIdScheduleBasedOn!=relatedEntity)
			{		
				// Must precede the assignment so the old schedule-based-on lookup is the one
				// released and JalIdScheduleBasedOn is reset.
				DesetupSyncPpmJobAttributeLookupJalIdScheduleBasedOn(true, true);
				_ppmJobAttributeLookupJalIdScheduleBasedOn = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookupJalIdScheduleBasedOn, new PropertyChangedEventHandler( OnPpmJobAttributeLookupJalIdScheduleBasedOnPropertyChanged ), "PpmJobAttributeLookupJalIdScheduleBasedOn", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="PpmJobAttributeLookupEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnPpmJobAttributeLookupJalIdScheduleBasedOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmJobClass</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobClass(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed on PjcId; resetting FK fields here clears only PjcId.
			base.PerformDesetupSyncRelatedEntity(_ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobClassEntityUsingPjcIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.PjcId } );
			_ppmJobClass = null;
		}
        
		/// <summary>setups the sync logic for member _ppmJobClass</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncPpmJobClass(IEntityCore relatedEntity)
		{
			if(_ppmJobClass!=relatedEntity)
			{		
				// The old job class is released, and PjcId reset, before the new one is stored.
				DesetupSyncPpmJobClass(true, true);
				_ppmJobClass = (PpmJobClassEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobClassEntityUsingPjcIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="PpmJobClassEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnPpmJobClassPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmJobDescription</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobDescription(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed on PjdId; resetting FK fields here clears only PjdId.
			base.PerformDesetupSyncRelatedEntity(_ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.PjdId } );
			_ppmJobDescription = null;
		}
        
		/// <summary>setups the sync logic for member _ppmJobDescription</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncPpmJobDescription(IEntityCore relatedEntity)
		{
			if(_ppmJobDescription!=relatedEntity)
			{		
				// The old description is released, and PjdId reset, before the new one is stored.
				DesetupSyncPpmJobDescription(true, true);
				_ppmJobDescription = (PpmJobDescriptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="PpmJobDescriptionEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnPpmJobDescriptionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed on PjiIdDueDateIntervalType, not on a field named after the job interval type.
			base.PerformDesetupSyncRelatedEntity(_ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalTypeStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.PjiIdDueDateIntervalType } );
			_ppmJobIntervalType = null;
		}
        
		/// <summary>setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType!=relatedEntity)
			{		
				// The old interval type is released, and PjiIdDueDateIntervalType reset, before
				// the new one is stored.
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="PpmJobIntervalTypeEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnPpmJobIntervalTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// First of three links to VesparticularEntity, keyed on PtrId with reverse navigator
			// "HotelDefectWorkOrders". The three links differ only in FK field and reverse name,
			// so each pair must stay matched.
			base.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.PtrId } );
			_vesparticular = null;
		}
        
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				// Releases the old PtrId particular before the new one is stored.
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="VesparticularEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesparticularPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesparticular_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Second link to VesparticularEntity, keyed on PmsPtrId. Its reverse navigator ends in
			// two underscores, separating it from the PtrId and PtrIdParent links.
			base.PerformDesetupSyncRelatedEntity(_vesparticular_, new PropertyChangedEventHandler( OnVesparticular_PropertyChanged ), "Vesparticular_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesparticularEntityUsingPmsPtrIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrders__", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.PmsPtrId } );
			_vesparticular_ = null;
		}
        
		/// <summary>setups the sync logic for member _vesparticular_</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncVesparticular_(IEntityCore relatedEntity)
		{
			if(_vesparticular_!=relatedEntity)
			{		
				// Releases the old PmsPtrId particular and resets PmsPtrId before the new one is
				// stored.
				DesetupSyncVesparticular_(true, true);
				_vesparticular_ = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular_, new PropertyChangedEventHandler( OnVesparticular_PropertyChanged ), "Vesparticular_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesparticularEntityUsingPmsPtrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="VesparticularEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesparticular_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesparticularParent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticularParent(bool signalRelatedEntity, bool resetFKFields)
		{
			// Third link to VesparticularEntity, keyed on PtrIdParent, with reverse navigator
			// "HotelDefectWorkOrders_" (one underscore).
			base.PerformDesetupSyncRelatedEntity(_vesparticularParent, new PropertyChangedEventHandler( OnVesparticularParentPropertyChanged ), "VesparticularParent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesparticularEntityUsingPtrIdParentStatic, true, signalRelatedEntity, "HotelDefectWorkOrders_", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.PtrIdParent } );
			_vesparticularParent = null;
		}
        
		/// <summary>setups the sync logic for member _vesparticularParent</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncVesparticularParent(IEntityCore relatedEntity)
		{
			if(_vesparticularParent!=relatedEntity)
			{		
				// Releases the old parent particular and resets PtrIdParent before the new one is
				// stored.
				DesetupSyncVesparticularParent(true, true);
				_vesparticularParent = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticularParent, new PropertyChangedEventHandler( OnVesparticularParentPropertyChanged ), "VesparticularParent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesparticularEntityUsingPtrIdParentStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="VesparticularEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesparticularParentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed on VesId; resetting FK fields here clears only VesId.
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.VesId } );
			_vessel = null;
		}
        
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// Releases the old vessel and resets VesId before the new one is stored.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="VesselEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			// The component link is keyed on PgrId, not on a field named after the component.
			base.PerformDesetupSyncRelatedEntity(_vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.PgrId } );
			_vesselComponent = null;
		}
        
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{		
				// Releases the old component and resets PgrId before the new one is stored.
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="VesselComponentEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesselComponentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed on CrwIdTp; resetting FK fields here clears only CrwIdTp.
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
        
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				// Releases the old crew record and resets CrwIdTp before the new one is stored.
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="CrewPersonalDetailsTempEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Self-reference, FK side: this order points at another work order through
			// HdwIdReference. The true argument marks this entity as holding the FK, so a reset
			// clears HdwIdReference.
			base.PerformDesetupSyncRelatedEntity(_hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectWorkOrderEntityUsingHdwIdReferenceStatic, true, signalRelatedEntity, "HotelDefectWorkOrders", resetFKFields, new int[] { (int)HotelDefectWorkOrderFieldIndex.HdwIdReference } );
			_hotelDefectWorkOrder = null;
		}
        
		/// <summary>setups the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncHotelDefectWorkOrder(IEntityCore relatedEntity)
		{
			if(_hotelDefectWorkOrder!=relatedEntity)
			{		
				// If relatedEntity is this same instance, the order would reference itself;
				// nothing here prevents that.
				DesetupSyncHotelDefectWorkOrder(true, true);
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectWorkOrderEntityUsingHdwIdReferenceStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="HotelDefectWorkOrderEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnHotelDefectWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _hotelDefectWorkOrders</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectWorkOrders(bool signalRelatedEntity, bool resetFKFields)
		{
			// Self-reference, PK side: this order is the one referenced, through its HdwId. The
			// false arguments mark this entity as the PK side, and the literal false in the
			// FK-reset position means the resetFKFields parameter has no effect here.
			base.PerformDesetupSyncRelatedEntity(_hotelDefectWorkOrders, new PropertyChangedEventHandler( OnHotelDefectWorkOrdersPropertyChanged ), "HotelDefectWorkOrders", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectWorkOrderEntityUsingHdwIdReferenceStatic, false, signalRelatedEntity, "HotelDefectWorkOrder", false, new int[] { (int)HotelDefectWorkOrderFieldIndex.HdwId } );
			_hotelDefectWorkOrders = null;
		}
        
		/// <summary>setups the sync logic for member _hotelDefectWorkOrders</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncHotelDefectWorkOrders(IEntityCore relatedEntity)
		{
			// Identity guard, as for the FK-side link. Both self-reference links use the same
			// relation object from opposite ends.
			if(_hotelDefectWorkOrders!=relatedEntity)
			{		
				// The true, true passed here reaches the base call only as signalRelatedEntity; FK
				// reset is fixed to false in DesetupSyncHotelDefectWorkOrders.
				DesetupSyncHotelDefectWorkOrders(true, true);
				_hotelDefectWorkOrders = (HotelDefectWorkOrderEntity)relatedEntity;
				// The false again marks this entity as the PK side when wiring up.
				base.PerformSetupSyncRelatedEntity( _hotelDefectWorkOrders, new PropertyChangedEventHandler( OnHotelDefectWorkOrdersPropertyChanged ), "HotelDefectWorkOrders", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRelations.HotelDefectWorkOrderEntityUsingHdwIdReferenceStatic, false, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changes in the related entity of type <see cref="HotelDefectWorkOrderEntity"/> which is related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnHotelDefectWorkOrdersPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
					
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Runs before Fields exists, so an OnInitializing hook must not read field values.
			OnInitializing();
			// With null fields a fresh field set is created; a non-null set is used as given.
			this.Fields = fields ?? CreateFields();
			// A null validator is stored as given.
			this.Validator = validator;
			// Runs after Fields and Validator are set, so member setup can rely on both.
			InitClassMembers();

			// Runs last, once fields and members are in place.
			OnInitialized();
		}
		
		/// <summary>Returns an instance of the Deprecated Relation Collection class which represents the relations of this entity with other entity(ies)</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectWorkOrderRelations Relations { get { return new HotelDefectWorkOrderRelations(); } }
				/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Gets an instance of the IPrefetchPathElement2 object which is fully setup to eagerly fetch the related entity mapped by the navigator: HotelDefectAuditLogs</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAuditLogs
		{
			// Each read builds a new element, so callers may change it without affecting other
			// prefetch paths.
			get
			{
				// Takes the first relation registered for the field. An empty result throws
				// instead of returning null.
				IEntityRelation intermediateRelation = HotelDefectWorkOrderEntity.GetRelationsForField("HotelDefectAuditLogs")[0];
				// The 0 is the maximum item count, and 0 puts no limit on how many audit logs are
				// fetched. The nulls leave filter, relations, sorter and exclusions unset, so
				// every related row is loaded.
				return new PrefetchPathElement2(new EntityCollection<HotelDefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAuditLogEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEntity, 0, null, null, null, null, "HotelDefectAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets an instance of the IPrefetchPathElement2 object which is fully setup to eagerly fetch the related entity mapped by the navigator: HotelDefectCrewLists</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectCrewLists
		{
			// Builds a new element on each read.
			get
			{
				// Takes the first relation for "HotelDefectCrewLists"; an empty result throws.
				IEntityRelation intermediateRelation = HotelDefectWorkOrderEntity.GetRelationsForField("HotelDefectCrewLists")[0];
				// One-to-many with a limit of 0 (no limit) and no filter or sort, so all crew-list
				// rows of the fetched orders are loaded.
				return new PrefetchPathElement2(new EntityCollection<HotelDefectCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectCrewListEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity, 0, null, null, null, null, "HotelDefectCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets an instance of the IPrefetchPathElement2 object which is fully setup to eagerly fetch the related entity mapped by the navigator: HotelDefectIntervalValues</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectIntervalValues
		{
			// Builds a new element on each read.
			get
			{
				// Takes the first relation for "HotelDefectIntervalValues"; an empty result
				// throws.
				IEntityRelation intermediateRelation = HotelDefectWorkOrderEntity.GetRelationsForField("HotelDefectIntervalValues")[0];
				// Loads all interval values per order: a limit of 0 and no filter or sorter.
				return new PrefetchPathElement2(new EntityCollection<HotelDefectIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectIntervalValueEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectIntervalValueEntity, 0, null, null, null, null, "HotelDefectIntervalValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets an instance of the IPrefetchPathElement2 object which is fully setup to eagerly fetch the related entity mapped by the navigator: HotelDefectMappedRanks</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectMappedRanks
		{
			// Builds a new element on each read.
			get
			{
				// Takes the first relation for "HotelDefectMappedRanks"; an empty result throws.
				IEntityRelation intermediateRelation = HotelDefectWorkOrderEntity.GetRelationsForField("HotelDefectMappedRanks")[0];
				// Loads all mapped ranks per order: a limit of 0 and no filter or sorter. The
				// string must match the navigator name used in GetRelationsForField.
				return new PrefetchPathElement2(new EntityCollection<HotelDefectMappedRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectMappedRankEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectMappedRankEntity, 0, null, null, null, null, "HotelDefectMappedRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
	}
}

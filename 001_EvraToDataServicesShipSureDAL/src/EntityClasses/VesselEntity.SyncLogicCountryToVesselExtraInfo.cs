using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public  partial class VesselEntity : CommonEntityBase
	{
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// The reference check makes reassigning the same instance a no-op. Without it the
			// relation would be torn down and rebuilt, and the foreign key field would be reset
			// and then set again for no change.
			if(_country!=relatedEntity)
			{
				// The old link must be torn down before the field is overwritten. Only then does
				// the handler attached to the previous country get removed, so a stale country can
				// no longer raise events into this vessel.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				// The empty string array means no property of the related country is mirrored into
				// this entity. The trailing true marks this side of the VesFlag relation the same
				// way as every other many-to-one link in this class.
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CountryEntityUsingVesFlagStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnCountryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			// The switch has no cases, so no change on the country triggers anything in this
			// vessel. A case added here runs for every property change the linked country raises.
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncOilGradeType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the foreign key field VesDgConsump, which is cleared when
			// resetFKFields is true. "Vessels" is the collection on the oil grade side that this
			// vessel is removed from when signalRelatedEntity is true.
			this.PerformDesetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.OilGradeTypeEntityUsingVesDgConsumpStatic, true, signalRelatedEntity, "Vessels", resetFKFields, new int[] { (int)VesselFieldIndex.VesDgConsump } );		
			// The field is cleared after the framework call, because that call still needs the old
			// instance to detach the handler and signal it.
			_oilGradeType = null;
		}
		
		/// <summary> setups the sync logic for member _oilGradeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOilGradeType(IEntityCore relatedEntity)
		{
			if(_oilGradeType!=relatedEntity)
			{		
				// Both flags are true, so replacing the oil grade removes this vessel from the old
				// grade's collection and clears VesDgConsump before the new grade is linked.
				DesetupSyncOilGradeType(true, true);
				_oilGradeType = (OilGradeTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.OilGradeTypeEntityUsingVesDgConsumpStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnOilGradeTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncOilGradeType1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is a second relation to the same oil grade type, through VesMeConsump. Its
			// reverse side is "Vessels1" rather than "Vessels", so the two links stay apart on the
			// grade entity. Swapping the names would remove the vessel from the wrong collection.
			this.PerformDesetupSyncRelatedEntity( _oilGradeType1, new PropertyChangedEventHandler( OnOilGradeType1PropertyChanged ), "OilGradeType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.OilGradeTypeEntityUsingVesMeConsumpStatic, true, signalRelatedEntity, "Vessels1", resetFKFields, new int[] { (int)VesselFieldIndex.VesMeConsump } );		
			_oilGradeType1 = null;
		}
		
		/// <summary> setups the sync logic for member _oilGradeType1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOilGradeType1(IEntityCore relatedEntity)
		{
			if(_oilGradeType1!=relatedEntity)
			{		
				// Reassigning OilGradeType1 resets only VesMeConsump. VesDgConsump and the
				// OilGradeType link are left alone even when both point at the same grade.
				DesetupSyncOilGradeType1(true, true);
				_oilGradeType1 = (OilGradeTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _oilGradeType1, new PropertyChangedEventHandler( OnOilGradeType1PropertyChanged ), "OilGradeType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.OilGradeTypeEntityUsingVesMeConsumpStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnOilGradeType1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncPurchasingContact(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse member on the user side is "ContactForVesselPurchasing", not "Vessels".
			// That name must match the property on UserDetailEntity, or signalling the old contact
			// will not find the collection.
			this.PerformDesetupSyncRelatedEntity( _purchasingContact, new PropertyChangedEventHandler( OnPurchasingContactPropertyChanged ), "PurchasingContact", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.UserDetailEntityUsingVesContPrchStatic, true, signalRelatedEntity, "ContactForVesselPurchasing", resetFKFields, new int[] { (int)VesselFieldIndex.VesContPrch } );		
			_purchasingContact = null;
		}
		
		/// <summary> setups the sync logic for member _purchasingContact</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchasingContact(IEntityCore relatedEntity)
		{
			if(_purchasingContact!=relatedEntity)
			{		
				DesetupSyncPurchasingContact(true, true);
				_purchasingContact = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _purchasingContact, new PropertyChangedEventHandler( OnPurchasingContactPropertyChanged ), "PurchasingContact", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.UserDetailEntityUsingVesContPrchStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnPurchasingContactPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// VesPortRegId is the field reset when the registry port link is removed with
			// resetFKFields true.
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.PortEntityUsingVesPortRegIdStatic, true, signalRelatedEntity, "Vessels", resetFKFields, new int[] { (int)VesselFieldIndex.VesPortRegId } );		
			_port = null;
		}
		
		/// <summary> setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.PortEntityUsingVesPortRegIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnPortPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncVeshulltype(bool signalRelatedEntity, bool resetFKFields)
		{
			// VhtId is the foreign key cleared when the hull type link is removed with
			// resetFKFields true.
			this.PerformDesetupSyncRelatedEntity( _veshulltype, new PropertyChangedEventHandler( OnVeshulltypePropertyChanged ), "Veshulltype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VeshulltypeEntityUsingVhtIdStatic, true, signalRelatedEntity, "Vessels", resetFKFields, new int[] { (int)VesselFieldIndex.VhtId } );		
			_veshulltype = null;
		}
		
		/// <summary> setups the sync logic for member _veshulltype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVeshulltype(IEntityCore relatedEntity)
		{
			if(_veshulltype!=relatedEntity)
			{		
				DesetupSyncVeshulltype(true, true);
				_veshulltype = (VeshulltypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _veshulltype, new PropertyChangedEventHandler( OnVeshulltypePropertyChanged ), "Veshulltype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VeshulltypeEntityUsingVhtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnVeshulltypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncVesmetype(bool signalRelatedEntity, bool resetFKFields)
		{
			// MetId is the foreign key cleared when the engine type link is removed with
			// resetFKFields true.
			this.PerformDesetupSyncRelatedEntity( _vesmetype, new PropertyChangedEventHandler( OnVesmetypePropertyChanged ), "Vesmetype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesmetypeEntityUsingMetIdStatic, true, signalRelatedEntity, "Vessels", resetFKFields, new int[] { (int)VesselFieldIndex.MetId } );		
			_vesmetype = null;
		}
		
		/// <summary> setups the sync logic for member _vesmetype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesmetype(IEntityCore relatedEntity)
		{
			if(_vesmetype!=relatedEntity)
			{		
				DesetupSyncVesmetype(true, true);
				_vesmetype = (VesmetypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesmetype, new PropertyChangedEventHandler( OnVesmetypePropertyChanged ), "Vesmetype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesmetypeEntityUsingMetIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnVesmetypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncVesselOfficeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// VesGroup is the foreign key cleared when the office group link is removed with
			// resetFKFields true.
			this.PerformDesetupSyncRelatedEntity( _vesselOfficeGroup, new PropertyChangedEventHandler( OnVesselOfficeGroupPropertyChanged ), "VesselOfficeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselOfficeGroupEntityUsingVesGroupStatic, true, signalRelatedEntity, "Vessels", resetFKFields, new int[] { (int)VesselFieldIndex.VesGroup } );		
			_vesselOfficeGroup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselOfficeGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselOfficeGroup(IEntityCore relatedEntity)
		{
			if(_vesselOfficeGroup!=relatedEntity)
			{		
				DesetupSyncVesselOfficeGroup(true, true);
				_vesselOfficeGroup = (VesselOfficeGroupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselOfficeGroup, new PropertyChangedEventHandler( OnVesselOfficeGroupPropertyChanged ), "VesselOfficeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselOfficeGroupEntityUsingVesGroupStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnVesselOfficeGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncVesselTypeDimensionGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// VdgId is the foreign key cleared when the dimension group link is removed with
			// resetFKFields true.
			this.PerformDesetupSyncRelatedEntity( _vesselTypeDimensionGroup, new PropertyChangedEventHandler( OnVesselTypeDimensionGroupPropertyChanged ), "VesselTypeDimensionGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselTypeDimensionGroupEntityUsingVdgIdStatic, true, signalRelatedEntity, "Vessels", resetFKFields, new int[] { (int)VesselFieldIndex.VdgId } );		
			_vesselTypeDimensionGroup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTypeDimensionGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselTypeDimensionGroup(IEntityCore relatedEntity)
		{
			if(_vesselTypeDimensionGroup!=relatedEntity)
			{		
				DesetupSyncVesselTypeDimensionGroup(true, true);
				_vesselTypeDimensionGroup = (VesselTypeDimensionGroupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselTypeDimensionGroup, new PropertyChangedEventHandler( OnVesselTypeDimensionGroupPropertyChanged ), "VesselTypeDimensionGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselTypeDimensionGroupEntityUsingVdgIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnVesselTypeDimensionGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncVesstatu(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name here is singular, "Vessel", unlike the "Vessels" collections above.
			// It must match the member on the status entity.
			this.PerformDesetupSyncRelatedEntity( _vesstatu, new PropertyChangedEventHandler( OnVesstatuPropertyChanged ), "Vesstatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesstatusEntityUsingVssIdStatic, true, signalRelatedEntity, "Vessel", resetFKFields, new int[] { (int)VesselFieldIndex.VssId } );		
			_vesstatu = null;
		}
		
		/// <summary> setups the sync logic for member _vesstatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesstatu(IEntityCore relatedEntity)
		{
			if(_vesstatu!=relatedEntity)
			{		
				DesetupSyncVesstatu(true, true);
				_vesstatu = (VesstatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesstatu, new PropertyChangedEventHandler( OnVesstatuPropertyChanged ), "Vesstatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesstatusEntityUsingVssIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnVesstatuPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name is "Vessel" and the reset field is VtyId. Both must match the
			// vessel type entity and this entity's field index.
			this.PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "Vessel", resetFKFields, new int[] { (int)VesselFieldIndex.VtyId } );		
			_vestype = null;
		}
		
		/// <summary> setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{		
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnVestypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncPpmjobs(bool signalRelatedEntity, bool resetFKFields)
		{
			// In the calls from here through VesselExtraInfo, resetFKFields is passed as the
			// literal false, whatever the caller asks for. The listed field is VesId, this
			// vessel's own key, so removing the job never clears it.
			this.PerformDesetupSyncRelatedEntity( _ppmjobs, new PropertyChangedEventHandler( OnPpmjobsPropertyChanged ), "Ppmjobs", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.PpmjobEntityUsingVesIdStatic, false, signalRelatedEntity, "Vessel", false, new int[] { (int)VesselFieldIndex.VesId } );		
			_ppmjobs = null;
		}
		
		/// <summary> setups the sync logic for member _ppmjobs</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmjobs(IEntityCore relatedEntity)
		{
			if(_ppmjobs!=relatedEntity)
			{		
				// Passing true for resetFKFields has no effect here, because the desetup call
				// ignores that argument. Only the signal to the old job takes effect.
				DesetupSyncPpmjobs(true, true);
				_ppmjobs = (PpmjobEntity)relatedEntity;
				// Unlike the links above, this link passes false as the fifth argument. It is the
				// same value that DesetupSyncPpmjobs passes, and the two must stay equal for this
				// relation.
				this.PerformSetupSyncRelatedEntity( _ppmjobs, new PropertyChangedEventHandler( OnPpmjobsPropertyChanged ), "Ppmjobs", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.PpmjobEntityUsingVesIdStatic, false, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnPpmjobsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncFindingAction(bool signalRelatedEntity, bool resetFKFields)
		{
			// As with Ppmjobs, VesId is never reset, so detaching a finding action leaves the
			// vessel's key intact.
			this.PerformDesetupSyncRelatedEntity( _findingAction, new PropertyChangedEventHandler( OnFindingActionPropertyChanged ), "FindingAction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.FindingActionEntityUsingVesIdStatic, false, signalRelatedEntity, "Vessel", false, new int[] { (int)VesselFieldIndex.VesId } );		
			_findingAction = null;
		}
		
		/// <summary> setups the sync logic for member _findingAction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFindingAction(IEntityCore relatedEntity)
		{
			if(_findingAction!=relatedEntity)
			{		
				DesetupSyncFindingAction(true, true);
				_findingAction = (FindingActionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _findingAction, new PropertyChangedEventHandler( OnFindingActionPropertyChanged ), "FindingAction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.FindingActionEntityUsingVesIdStatic, false, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnFindingActionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncInspectionFinding(bool signalRelatedEntity, bool resetFKFields)
		{
			// VesId is never reset here either. resetFKFields is ignored and only the signal flag
			// is honoured.
			this.PerformDesetupSyncRelatedEntity( _inspectionFinding, new PropertyChangedEventHandler( OnInspectionFindingPropertyChanged ), "InspectionFinding", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.InspectionFindingEntityUsingVesIdStatic, false, signalRelatedEntity, "Vessel", false, new int[] { (int)VesselFieldIndex.VesId } );		
			_inspectionFinding = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionFinding</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionFinding(IEntityCore relatedEntity)
		{
			if(_inspectionFinding!=relatedEntity)
			{		
				DesetupSyncInspectionFinding(true, true);
				_inspectionFinding = (InspectionFindingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionFinding, new PropertyChangedEventHandler( OnInspectionFindingPropertyChanged ), "InspectionFinding", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.InspectionFindingEntityUsingVesIdStatic, false, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnInspectionFindingPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncOcimfUploadLog(bool signalRelatedEntity, bool resetFKFields)
		{
			// The upload log link follows the same rule: VesId stays untouched when the log is
			// detached.
			this.PerformDesetupSyncRelatedEntity( _ocimfUploadLog, new PropertyChangedEventHandler( OnOcimfUploadLogPropertyChanged ), "OcimfUploadLog", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.OcimfUploadLogEntityUsingVesIdStatic, false, signalRelatedEntity, "Vessel", false, new int[] { (int)VesselFieldIndex.VesId } );		
			_ocimfUploadLog = null;
		}
		
		/// <summary> setups the sync logic for member _ocimfUploadLog</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOcimfUploadLog(IEntityCore relatedEntity)
		{
			if(_ocimfUploadLog!=relatedEntity)
			{		
				DesetupSyncOcimfUploadLog(true, true);
				_ocimfUploadLog = (OcimfUploadLogEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ocimfUploadLog, new PropertyChangedEventHandler( OnOcimfUploadLogPropertyChanged ), "OcimfUploadLog", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.OcimfUploadLogEntityUsingVesIdStatic, false, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnOcimfUploadLogPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncVesselCertificateSummary(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the only VesId-based link that passes true as the fifth argument, both here
			// and in the setup call. VesId is still not reset, because the reset flag is the
			// literal false.
			this.PerformDesetupSyncRelatedEntity( _vesselCertificateSummary, new PropertyChangedEventHandler( OnVesselCertificateSummaryPropertyChanged ), "VesselCertificateSummary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselCertificateSummaryEntityUsingVesIdStatic, true, signalRelatedEntity, "Vessel", false, new int[] { (int)VesselFieldIndex.VesId } );		
			_vesselCertificateSummary = null;
		}
		
		/// <summary> setups the sync logic for member _vesselCertificateSummary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselCertificateSummary(IEntityCore relatedEntity)
		{
			if(_vesselCertificateSummary!=relatedEntity)
			{		
				DesetupSyncVesselCertificateSummary(true, true);
				_vesselCertificateSummary = (VesselCertificateSummaryEntity)relatedEntity;
				// The true here must match the true passed in DesetupSyncVesselCertificateSummary,
				// or setup and teardown would treat the relation differently.
				this.PerformSetupSyncRelatedEntity( _vesselCertificateSummary, new PropertyChangedEventHandler( OnVesselCertificateSummaryPropertyChanged ), "VesselCertificateSummary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselCertificateSummaryEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnVesselCertificateSummaryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncVesselCharacteristic(bool signalRelatedEntity, bool resetFKFields)
		{
			// VesId is not reset when the characteristics link is removed. The fifth argument is
			// false, matching SetupSyncVesselCharacteristic.
			this.PerformDesetupSyncRelatedEntity( _vesselCharacteristic, new PropertyChangedEventHandler( OnVesselCharacteristicPropertyChanged ), "VesselCharacteristic", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselCharacteristicsEntityUsingVesIdStatic, false, signalRelatedEntity, "Vessel", false, new int[] { (int)VesselFieldIndex.VesId } );		
			_vesselCharacteristic = null;
		}
		
		/// <summary> setups the sync logic for member _vesselCharacteristic</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselCharacteristic(IEntityCore relatedEntity)
		{
			if(_vesselCharacteristic!=relatedEntity)
			{		
				DesetupSyncVesselCharacteristic(true, true);
				_vesselCharacteristic = (VesselCharacteristicsEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselCharacteristic, new PropertyChangedEventHandler( OnVesselCharacteristicPropertyChanged ), "VesselCharacteristic", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselCharacteristicsEntityUsingVesIdStatic, false, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnVesselCharacteristicPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		private void DesetupSyncVesselExtraInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			// VesId is not reset when the extra info link is removed. The fifth argument is false,
			// matching SetupSyncVesselExtraInfo.
			this.PerformDesetupSyncRelatedEntity( _vesselExtraInfo, new PropertyChangedEventHandler( OnVesselExtraInfoPropertyChanged ), "VesselExtraInfo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselExtraInfoEntityUsingVesIdStatic, false, signalRelatedEntity, "Vessel", false, new int[] { (int)VesselFieldIndex.VesId } );		
			_vesselExtraInfo = null;
		}
		
		/// <summary> setups the sync logic for member _vesselExtraInfo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselExtraInfo(IEntityCore relatedEntity)
		{
			if(_vesselExtraInfo!=relatedEntity)
			{		
				DesetupSyncVesselExtraInfo(true, true);
				_vesselExtraInfo = (VesselExtraInfoEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselExtraInfo, new PropertyChangedEventHandler( OnVesselExtraInfoPropertyChanged ), "VesselExtraInfo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.VesselExtraInfoEntityUsingVesIdStatic, false, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the referenced entity raises the PropertyChanged event.</summary>
		/// <param name="sender">the object raising the event</param>
		/// <param name="eventArgs">The instance containing event data.</param>
		private void OnVesselExtraInfoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			string propertyName = eventArgs.PropertyName;
			switch (propertyName)
			{
				default: break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before any field exists, so partial-class hooks must not touch
			// Fields here.
			OnInitializing();
			// When no fields are supplied, a fresh set is created, so a null argument still leaves
			// the entity with a full set of fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialised only after Fields and Validator are assigned, because member
			// setup may read them.
			InitClassMembers();

			// OnInitialized runs last, when fields, validator and members are all in place.
			OnInitialized();
			
		}
		#region Class Property Declarations
		/// <summary>Gets an instance of the VesselRelations relations object, implementing IEntityRelations</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselRelations Relations
		{
			// Every access builds a new relations object. Callers that use it repeatedly should
			// hold on to one instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselRelations(); }
		}

		/// <summary>Gets the custom properties defined for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// This returns the shared static dictionary itself. Any change made through it is seen
			// by every VesselEntity.
			get { return _customProperties;}
		}

		/// <summary>Creates a new prefetch path element which can be used to build up an Entity Prefetch definition</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetHeaders { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, 0, null, null, null, null, "BudgetHeaders", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Creates a new prefetch path element which can be used to build up an Entity Prefetch definition</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHobBillingInputs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))), (IEntityRelation)GetRelationsForField("FNHobBillingInputs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, 0, null, null, null, null, "FNHobBillingInputs", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }
		#endregion
	}
}

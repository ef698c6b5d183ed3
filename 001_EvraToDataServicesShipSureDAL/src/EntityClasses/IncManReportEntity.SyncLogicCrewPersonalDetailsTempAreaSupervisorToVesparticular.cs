namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    /// <summary>
    /// Entity class which represents the entity 'IncManReport'.<br/><br/>
    /// </summary>
	public partial class IncManReportEntity : CommonEntityBase
    {
        /// <summary>Sets the sync logic for member _crewPersonalDetailsTempAreaSupervisor</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncCrewPersonalDetailsTempAreaSupervisor(IEntityCore relatedEntity)
        {
            // Compare by reference so that assigning the instance already held does nothing.
            // Without this check, the same entity would be detached and re-attached, and its
            // foreign key field would be reset on the way.
            if(_crewPersonalDetailsTempAreaSupervisor!=relatedEntity)
            {
                // Detach the current supervisor before replacing it. This removes the change
                // handler, tells the old entity to unset this side, and resets the foreign key.
                // Assigning first would leave the old handler attached and the old link in place.
                DesetupSyncCrewPersonalDetailsTempAreaSupervisor(true, true);
                // The cast throws if the caller passes an entity of another type. A null reference
                // passes through and leaves this side unlinked after the detach above.
                _crewPersonalDetailsTempAreaSupervisor = (CrewPersonalDetailsTempEntity)relatedEntity;
                // Attach after the field is set, so the handler and the relation refer to the new
                // instance. The empty name array means no related fields are copied into this
                // entity when the link is made.
                this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTempAreaSupervisor, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempAreaSupervisorPropertyChanged ), "CrewPersonalDetailsTempAreaSupervisor", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewPersonalDetailsTempEntityUsingImrAreaSupervisorCrwIdTpStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity CrewPersonalDetailsTempAreaSupervisor. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnCrewPersonalDetailsTempAreaSupervisorPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change is ignored. The method must still exist, because the same
            // method is named when attaching and when detaching, and a delegate is matched by its
            // target and method.
            switch(e.PropertyName)
            {
                // Any property name, including a null or empty one, ends here and has no effect.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _crewPersonalDetailsTempObsraisedBy</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncCrewPersonalDetailsTempObsraisedBy(bool signalRelatedEntity, bool resetFKFields)
        {
            // The new delegate built here matches the one added during setup because it has the
            // same target and method, so removal works. The ObservationRaisedBy field is cleared
            // only when resetFKFields is true.
            this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTempObsraisedBy, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempObsraisedByPropertyChanged ), "CrewPersonalDetailsTempObsraisedBy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewPersonalDetailsTempEntityUsingImrObsRaisedByCrwIdTpStatic, true, signalRelatedEntity, "IncManReportsObsraisedBy", resetFKFields, new int[] { (int)IncManReportFieldIndex.ObservationRaisedBy } );
            // Clear the reference only after the framework has detached it. The call above needs
            // the old instance to remove the handler and signal the related side.
            _crewPersonalDetailsTempObsraisedBy = null;
        }
        

        /// <summary>Sets the sync logic for member _crewPersonalDetailsTempObsraisedBy</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncCrewPersonalDetailsTempObsraisedBy(IEntityCore relatedEntity)
        {
            // Reference equality only. A different object that holds the same crew row still
            // counts as a change, and the previous link is torn down.
            if(_crewPersonalDetailsTempObsraisedBy!=relatedEntity)
            {
                // Passing true for both flags makes the old related entity drop this report and
                // clears ObservationRaisedBy before the new link is made.
                DesetupSyncCrewPersonalDetailsTempObsraisedBy(true, true);
                // The cast fails for a type other than CrewPersonalDetailsTempEntity. Null is
                // allowed and leaves the report with no raiser.
                _crewPersonalDetailsTempObsraisedBy = (CrewPersonalDetailsTempEntity)relatedEntity;
                // The handler is attached to the entity just stored, so the detach in the next
                // setup call finds it again.
                this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTempObsraisedBy, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempObsraisedByPropertyChanged ), "CrewPersonalDetailsTempObsraisedBy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewPersonalDetailsTempEntityUsingImrObsRaisedByCrwIdTpStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity CrewPersonalDetailsTempObsraisedBy. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnCrewPersonalDetailsTempObsraisedByPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property changes on the raising crew member are deliberately dropped, and nothing on
            // this report is recomputed.
            switch(e.PropertyName)
            {
                // Catches every property name. Adding a case here is the way to react to a
                // specific change.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _crewPersonalDetailsTempReportedTo</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncCrewPersonalDetailsTempReportedTo(bool signalRelatedEntity, bool resetFKFields)
        {
            // The ReportedTo field is the foreign key for this link and is reset only when
            // resetFKFields is true. "IncManReportsReportedTo" names the member on the crew side
            // that is unset when signalRelatedEntity is true.
            this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTempReportedTo, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempReportedToPropertyChanged ), "CrewPersonalDetailsTempReportedTo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewPersonalDetailsTempEntityUsingImrReportedToCrwIdTpStatic, true, signalRelatedEntity, "IncManReportsReportedTo", resetFKFields, new int[] { (int)IncManReportFieldIndex.ReportedTo } );
            // Null it afterwards so a later setup sees a change, even when the same instance is
            // assigned again.
            _crewPersonalDetailsTempReportedTo = null;
        }
        

        /// <summary>Sets the sync logic for member _crewPersonalDetailsTempReportedTo</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncCrewPersonalDetailsTempReportedTo(IEntityCore relatedEntity)
        {
            // Skip the whole detach and attach cycle when the same instance is assigned again.
            if(_crewPersonalDetailsTempReportedTo!=relatedEntity)
            {
                // Detach first, for the same reason as the other links: it avoids a stale handler
                // and a stale ReportedTo value.
                DesetupSyncCrewPersonalDetailsTempReportedTo(true, true);
                // The cast throws on the wrong entity type. Null clears the link.
                _crewPersonalDetailsTempReportedTo = (CrewPersonalDetailsTempEntity)relatedEntity;
                // This re-registers the change handler on the new instance. No fields are synced
                // into this entity.
                this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTempReportedTo, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempReportedToPropertyChanged ), "CrewPersonalDetailsTempReportedTo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewPersonalDetailsTempEntityUsingImrReportedToCrwIdTpStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity CrewPersonalDetailsTempReportedTo. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnCrewPersonalDetailsTempReportedToPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes on the reported-to crew member have no effect on this report.
            switch(e.PropertyName)
            {
                // All property names fall through here.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _crewMedicalHistories</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncCrewMedicalHistories(bool signalRelatedEntity, bool resetFKFields)
        {
            // Unlike the crew links, this relation passes false as the fifth argument, and the
            // report's ID field is the one listed. The foreign key therefore sits on the medical
            // history side. The resetFKFields parameter is not forwarded, and false is always
            // passed, so this report's ID is never reset here.
            this.PerformDesetupSyncRelatedEntity( _crewMedicalHistories, new PropertyChangedEventHandler( OnCrewMedicalHistoriesPropertyChanged ), "CrewMedicalHistories", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewMedicalHistoryEntityUsingImrIdStatic, false, signalRelatedEntity, "IncManReport", false, new int[] { (int)IncManReportFieldIndex.ID } );
            // Drop the reference once the handler is removed and the other side has been
            // signalled.
            _crewMedicalHistories = null;
        }
        

        /// <summary>Sets the sync logic for member _crewMedicalHistories</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncCrewMedicalHistories(IEntityCore relatedEntity)
        {
            // A reference check stops a repeated assignment of the same history from detaching it
            // first.
            if(_crewMedicalHistories!=relatedEntity)
            {
                // The old history is signalled to drop this report before the new one is stored.
                // The true reset flag has no effect here because the detach call always passes
                // false.
                DesetupSyncCrewMedicalHistories(true, true);
                // The cast throws for any type other than CrewMedicalHistoryEntity. Null leaves no
                // history linked.
                _crewMedicalHistories = (CrewMedicalHistoryEntity)relatedEntity;
                // False matches the value used when detaching, so attach and detach describe the
                // relation from the same side.
                this.PerformSetupSyncRelatedEntity( _crewMedicalHistories, new PropertyChangedEventHandler( OnCrewMedicalHistoriesPropertyChanged ), "CrewMedicalHistories", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.CrewMedicalHistoryEntityUsingImrIdStatic, false, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity CrewMedicalHistory. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnCrewMedicalHistoriesPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes on the linked medical history are ignored.
            switch(e.PropertyName)
            {
                // Every property name lands here without any action.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _incManClassification</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncIncManClassification(bool signalRelatedEntity, bool resetFKFields)
        {
            // Classification is the foreign key cleared on detach when resetFKFields is true. The
            // relation is attached from this report's side, so true is passed.
            this.PerformDesetupSyncRelatedEntity( _incManClassification, new PropertyChangedEventHandler( OnIncManClassificationPropertyChanged ), "IncManClassification", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManClassificationEntityUsingImcIdStatic, true, signalRelatedEntity, "IncManReport", resetFKFields, new int[] { (int)IncManReportFieldIndex.Classification } );
            // Reset the reference so the next setup call always detects a change.
            _incManClassification = null;
        }
        

        /// <summary>Sets the sync logic for member _incManClassification</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncIncManClassification(IEntityCore relatedEntity)
        {
            // The same instance assigned twice is a no-op.
            if(_incManClassification!=relatedEntity)
            {
                // Detach and reset Classification before taking the new value. Otherwise the old
                // classification would still refer to this report.
                DesetupSyncIncManClassification(true, true);
                // The cast throws for the wrong type. Null removes the classification link.
                _incManClassification = (IncManClassificationEntity)relatedEntity;
                // Attach the handler to the new classification. No fields are copied from it.
                this.PerformSetupSyncRelatedEntity( _incManClassification, new PropertyChangedEventHandler( OnIncManClassificationPropertyChanged ), "IncManClassification", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManClassificationEntityUsingImcIdStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity IncManClassification. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnIncManClassificationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes on the classification entity do not affect this report.
            switch(e.PropertyName)
            {
                // Catches all property names.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _incManDetAccReports</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncIncManDetAccReports(bool signalRelatedEntity, bool resetFKFields)
        {
            // Same shape as the medical history link: the key is this report's ID, false is passed
            // for the side, and false is always passed for the reset, whatever the caller asks.
            this.PerformDesetupSyncRelatedEntity( _incManDetAccReports, new PropertyChangedEventHandler( OnIncManDetAccReportsPropertyChanged ), "IncManDetAccReports", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManDetAccReportEntityUsingImrIdStatic, false, signalRelatedEntity, "IncManReport", false, new int[] { (int)IncManReportFieldIndex.ID } );
            // Nulled only after the framework has used the old instance to detach.
            _incManDetAccReports = null;
        }
        

        /// <summary>Sets the sync logic for member _incManDetAccReports</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncIncManDetAccReports(IEntityCore relatedEntity)
        {
            // Reference equality guards against needless detach and attach when the same report
            // detail is assigned again.
            if(_incManDetAccReports!=relatedEntity)
            {
                // Signal the old detail to drop this report first. The reset flag is not used by
                // this detach.
                DesetupSyncIncManDetAccReports(true, true);
                // The cast throws for the wrong type. Null clears the detail.
                _incManDetAccReports = (IncManDetAccReportEntity)relatedEntity;
                // False here mirrors the detach call for this relation.
                this.PerformSetupSyncRelatedEntity( _incManDetAccReports, new PropertyChangedEventHandler( OnIncManDetAccReportsPropertyChanged ), "IncManDetAccReports", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManDetAccReportEntityUsingImrIdStatic, false, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity IncManDetAccReport. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnIncManDetAccReportsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes on the accident detail are ignored by the report.
            switch(e.PropertyName)
            {
                // Every property name ends here.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _incManDetIncReports</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncIncManDetIncReports(bool signalRelatedEntity, bool resetFKFields)
        {
            // The key is this report's ID, and it is never reset, because false is always passed
            // for the reset argument.
            this.PerformDesetupSyncRelatedEntity( _incManDetIncReports, new PropertyChangedEventHandler( OnIncManDetIncReportsPropertyChanged ), "IncManDetIncReports", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManDetIncReportEntityUsingImrIdStatic, false, signalRelatedEntity, "IncManReport", false, new int[] { (int)IncManReportFieldIndex.ID } );
            // Cleared after detaching so a later setup treats any value as new.
            _incManDetIncReports = null;
        }
        

        /// <summary>Sets the sync logic for member _incManDetIncReports</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncIncManDetIncReports(IEntityCore relatedEntity)
        {
            // Skip when the same incident detail instance is assigned again.
            if(_incManDetIncReports!=relatedEntity)
            {
                // The old incident detail is signalled before the replacement is stored.
                DesetupSyncIncManDetIncReports(true, true);
                // The cast throws for the wrong type. Null removes the link.
                _incManDetIncReports = (IncManDetIncReportEntity)relatedEntity;
                // Attach the handler to the new detail, using the same relation and side flag as
                // the detach call.
                this.PerformSetupSyncRelatedEntity( _incManDetIncReports, new PropertyChangedEventHandler( OnIncManDetIncReportsPropertyChanged ), "IncManDetIncReports", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManDetIncReportEntityUsingImrIdStatic, false, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity IncManDetIncReport. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnIncManDetIncReportsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Incident detail changes have no effect here.
            switch(e.PropertyName)
            {
                // All property names fall through.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _incManDetPassAccReports</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncIncManDetPassAccReports(bool signalRelatedEntity, bool resetFKFields)
        {
            // The key is this report's ID. False is always passed for the reset argument, so the
            // ID survives a detach.
            this.PerformDesetupSyncRelatedEntity( _incManDetPassAccReports, new PropertyChangedEventHandler( OnIncManDetPassAccReportsPropertyChanged ), "IncManDetPassAccReports", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManDetPassAccReportEntityUsingImrIdStatic, false, signalRelatedEntity, "IncManReport", false, new int[] { (int)IncManReportFieldIndex.ID } );
            // Reset the reference after the detach has run.
            _incManDetPassAccReports = null;
        }
        

        /// <summary>Sets the sync logic for member _incManDetPassAccReports</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncIncManDetPassAccReports(IEntityCore relatedEntity)
        {
            // A reference check keeps a repeated assignment from tearing down the link.
            if(_incManDetPassAccReports!=relatedEntity)
            {
                // Detach the previous passenger accident detail and signal it before linking the
                // new one.
                DesetupSyncIncManDetPassAccReports(true, true);
                // The cast throws for the wrong type. Null is accepted.
                _incManDetPassAccReports = (IncManDetPassAccReportEntity)relatedEntity;
                // False mirrors the detach call, so both calls describe the relation from the same
                // side.
                this.PerformSetupSyncRelatedEntity( _incManDetPassAccReports, new PropertyChangedEventHandler( OnIncManDetPassAccReportsPropertyChanged ), "IncManDetPassAccReports", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManDetPassAccReportEntityUsingImrIdStatic, false, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity IncManDetPassAccReport. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnIncManDetPassAccReportsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passenger accident detail changes are ignored.
            switch(e.PropertyName)
            {
                // Catches every property name.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _incManReportType</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncIncManReportType(bool signalRelatedEntity, bool resetFKFields)
        {
            // The Type field holds the foreign key and is cleared on detach only when
            // resetFKFields is true.
            this.PerformDesetupSyncRelatedEntity( _incManReportType, new PropertyChangedEventHandler( OnIncManReportTypePropertyChanged ), "IncManReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManReportTypeEntityUsingImdIdStatic, true, signalRelatedEntity, "IncManReport", resetFKFields, new int[] { (int)IncManReportFieldIndex.Type } );
            // Reset so the next setup always sees a change.
            _incManReportType = null;
        }
        

        /// <summary>Sets the sync logic for member _incManReportType</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncIncManReportType(IEntityCore relatedEntity)
        {
            // The same type instance assigned again changes nothing.
            if(_incManReportType!=relatedEntity)
            {
                // Clear Type and unlink the old type entity before storing the new one.
                DesetupSyncIncManReportType(true, true);
                // The cast throws for the wrong type. Null leaves the report untyped.
                _incManReportType = (IncManReportTypeEntity)relatedEntity;
                // Attach the handler to the new type, with no field syncing.
                this.PerformSetupSyncRelatedEntity( _incManReportType, new PropertyChangedEventHandler( OnIncManReportTypePropertyChanged ), "IncManReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManReportTypeEntityUsingImdIdStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity IncManReportType. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnIncManReportTypePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Type entity changes do not propagate to the report.
            switch(e.PropertyName)
            {
                // All names fall through.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _incManStatus</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncIncManStatus(bool signalRelatedEntity, bool resetFKFields)
        {
            // The status link uses ImsId as its foreign key. That field is cleared on detach when
            // resetFKFields is true.
            this.PerformDesetupSyncRelatedEntity( _incManStatus, new PropertyChangedEventHandler( OnIncManStatusPropertyChanged ), "IncManStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManStatusEntityUsingImsIdStatic, true, signalRelatedEntity, "IncManReport", resetFKFields, new int[] { (int)IncManReportFieldIndex.ImsId } );
            // Cleared after detaching.
            _incManStatus = null;
        }
        

        /// <summary>Sets the sync logic for member _incManStatus</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncIncManStatus(IEntityCore relatedEntity)
        {
            // The same status instance is a no-op.
            if(_incManStatus!=relatedEntity)
            {
                // Reset ImsId and signal the old status before the swap.
                DesetupSyncIncManStatus(true, true);
                // The cast throws for the wrong type. Null clears the status link.
                _incManStatus = (IncManStatusEntity)relatedEntity;
                // Attach the handler to the new status entity.
                this.PerformSetupSyncRelatedEntity( _incManStatus, new PropertyChangedEventHandler( OnIncManStatusPropertyChanged ), "IncManStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.IncManStatusEntityUsingImsIdStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity IncManStatus. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnIncManStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Status entity changes are ignored.
            switch(e.PropertyName)
            {
                // Every property name ends here.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _userDetail</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
        {
            // One of two links to UserDetailEntity. This one uses the FleetManager field and the
            // "IncManReport" member on the user side. The relation object keeps it apart from
            // UserDetail1.
            this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.UserDetailEntityUsingImrFleetManagerStatic, true, signalRelatedEntity, "IncManReport", resetFKFields, new int[] { (int)IncManReportFieldIndex.FleetManager } );
            // Cleared after detaching.
            _userDetail = null;
        }
        

        /// <summary>Sets the sync logic for member _userDetail</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncUserDetail(IEntityCore relatedEntity)
        {
            // A reference check means reassigning the same user does not reset FleetManager.
            if(_userDetail!=relatedEntity)
            {
                // Reset FleetManager and unlink the previous user before storing the new one.
                DesetupSyncUserDetail(true, true);
                // The cast throws for the wrong type. Null leaves no fleet manager linked.
                _userDetail = (UserDetailEntity)relatedEntity;
                // The relation passed here must stay the FleetManager one. Using the other
                // UserDetail relation would attach through MasterSyncUserId instead.
                this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.UserDetailEntityUsingImrFleetManagerStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity UserDetail. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // User changes are ignored by the report.
            switch(e.PropertyName)
            {
                // All names fall through.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _userDetail1</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncUserDetail1(bool signalRelatedEntity, bool resetFKFields)
        {
            // The second UserDetailEntity link uses the MasterSyncUserId field and the
            // "IncManReport1" member on the user side. Both must stay distinct from the UserDetail
            // link, or the two links would overwrite each other.
            this.PerformDesetupSyncRelatedEntity( _userDetail1, new PropertyChangedEventHandler( OnUserDetail1PropertyChanged ), "UserDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.UserDetailEntityUsingImrMsqStatic, true, signalRelatedEntity, "IncManReport1", resetFKFields, new int[] { (int)IncManReportFieldIndex.MasterSyncUserId } );
            // Cleared after detaching.
            _userDetail1 = null;
        }
        

        /// <summary>Sets the sync logic for member _userDetail1</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncUserDetail1(IEntityCore relatedEntity)
        {
            // Reassigning the same user instance does nothing.
            if(_userDetail1!=relatedEntity)
            {
                // Reset MasterSyncUserId and signal the old user before the swap.
                DesetupSyncUserDetail1(true, true);
                // The cast throws for the wrong type. Null clears the link.
                _userDetail1 = (UserDetailEntity)relatedEntity;
                // Attach through the MasterSyncUserId relation, not the FleetManager one.
                this.PerformSetupSyncRelatedEntity( _userDetail1, new PropertyChangedEventHandler( OnUserDetail1PropertyChanged ), "UserDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.UserDetailEntityUsingImrMsqStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity UserDetail1. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnUserDetail1PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // User changes on this link are ignored.
            switch(e.PropertyName)
            {
                // All names fall through.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _port</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
        {
            // The Port field is the foreign key here and is cleared when resetFKFields is true.
            this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.PortEntityUsingImrPortStatic, true, signalRelatedEntity, "IncManReport", resetFKFields, new int[] { (int)IncManReportFieldIndex.Port } );
            // Cleared after detaching.
            _port = null;
        }
        

        /// <summary>Sets the sync logic for member _port</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncPort(IEntityCore relatedEntity)
        {
            // Skip when the same port instance is assigned again.
            if(_port!=relatedEntity)
            {
                // Reset Port and unlink the old port first.
                DesetupSyncPort(true, true);
                // The cast throws for the wrong type. Null leaves no port.
                _port = (PortEntity)relatedEntity;
                // Attach the handler to the new port entity.
                this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.PortEntityUsingImrPortStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity Port. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Port changes are ignored.
            switch(e.PropertyName)
            {
                // All names fall through.
                default:
                    break;
            }
        }
        /// <summary>Sets the sync logic for member _vesparticular</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
        {
            // The vessel link uses the Damage field as its foreign key. That field is cleared on
            // detach when resetFKFields is true.
            this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.VesparticularEntityUsingImrDamageStatic, true, signalRelatedEntity, "IncManReport", resetFKFields, new int[] { (int)IncManReportFieldIndex.Damage } );
            // Cleared after detaching.
            _vesparticular = null;
        }
        

        /// <summary>Sets the sync logic for member _vesparticular</summary>
        /// <param name="relatedEntity">Instance to set as the related entity</param>
        private void SetupSyncVesparticular(IEntityCore relatedEntity)
        {
            // Reassigning the same vessel does nothing.
            if(_vesparticular!=relatedEntity)
            {
                // Reset Damage and signal the old vessel before the swap.
                DesetupSyncVesparticular(true, true);
                // The cast throws for the wrong type. Null clears the vessel link.
                _vesparticular = (VesparticularEntity)relatedEntity;
                // Attach through the Damage relation.
                this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRelations.VesparticularEntityUsingImrDamageStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change events of related entity Vesparticular. These events are IGNORED by this entity</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The event args</param>
        private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Vessel changes do not affect this report.
            switch(e.PropertyName)
            {
                // All names fall through.
                default:
                    break;
            }
        }
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hook runs before Fields exists, so code in it must not read field values.
			OnInitializing();
			// A null fields argument gets a fresh set. A supplied set is used as given.
			this.Fields = fields ?? CreateFields();
			// Null is accepted and leaves the entity without a validator.
			this.Validator = validator;
			

			// Members are set up only after Fields and Validator are assigned, because their setup
			// may depend on them.
			InitClassMembers();
			// Runs last, once the entity is fully built.
			OnInitialized();
		}

		/// <summary> Relations factory for the entity. A new instance is returned every time this property is accessed. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManReportRelations Relations
		{
			// A new relations object is returned each time, so callers may modify it without
			// affecting others.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManReportRelations();}
		}
		
		/// <summary>Gets the dictionary with the custom properties specified in the SD.LLBLGen.Pro.Designer gui and saved in the project.
		/// The project has to be regenerated / compiled for the latest version of these properties. Any set property is strings,
		/// suitable to be used for serializing / deserializing. If you think you need a better performing / more strict solution,
		/// use a typed partial class and override the CustomProperties property.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// This returns the shared dictionary itself. Changes made by a caller are seen by
			// every later reader.
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities for an
		/// IncManAuditLog, for a related IncManReport entity (one to many). </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManAuditLogs
		{
			// A new element is built on every access, so callers can add filters or sorting
			// without affecting each other. The first relation registered for "IncManAuditLogs" is
			// used, so that name must match the collection name given at the end.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManAuditLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManAuditLogEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManAuditLogEntity, 0, null, null, null, null, "IncManAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities for an
		/// IncManDetCondition, for a related IncManReport entity (one to many). </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManDetConditions
		{
			// Built fresh each access. The first relation for "IncManDetConditions" is used, and
			// the name must match the final argument.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetConditionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetConditionEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManDetConditions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetConditionEntity, 0, null, null, null, null, "IncManDetConditions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities for an
		/// IncManDetIncReportInjuredParty, for a related IncManReport entity (one to many). </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManDetIncReportInjuredParties
		{
			// Built fresh each access. The first relation for "IncManDetIncReportInjuredParties"
			// is used.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetIncReportInjuredPartyEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetIncReportInjuredPartyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManDetIncReportInjuredParties")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportInjuredPartyEntity, 0, null, null, null, null, "IncManDetIncReportInjuredParties", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities for an
		/// IncManDetIncReportWitness, for a related IncManReport entity (one to many). </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManDetIncReportWitnesses
		{
			// Built fresh each access. The first relation for "IncManDetIncReportWitnesses" is
			// used.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetIncReportWitnessEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetIncReportWitnessEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManDetIncReportWitnesses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportWitnessEntity, 0, null, null, null, null, "IncManDetIncReportWitnesses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities for an
		/// IncManEvaluation, for a related IncManReport entity (one to many). </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManEvaluations
		{
			// Built fresh each access. The first relation for "IncManEvaluations" is used.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManEvaluationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManEvaluationEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManEvaluations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManEvaluationEntity, 0, null, null, null, null, "IncManEvaluations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities for an
		/// IncManHazoccAttributeDetail, for a related IncManReport entity (one to many). </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManHazoccAttributeDetails
		{
			// Built fresh each access. The first relation for "IncManHazoccAttributeDetails" is
			// used, and the name must match the final argument.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManHazoccAttributeDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManHazoccAttributeDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManHazoccAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManHazoccAttributeDetailEntity, 0, null, null, null, null, "IncManHazoccAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	}
}

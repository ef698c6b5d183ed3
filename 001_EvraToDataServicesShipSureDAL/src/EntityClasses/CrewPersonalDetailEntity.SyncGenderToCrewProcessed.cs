using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateDesetupSyncStatics
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Removes the sync logic for member _gender</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related GenderEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncGender(bool signalRelatedEntity, bool resetFKFields)
		{
			// CrwGender is the only FK field reset. If the relation ever gains more key columns,
			// they must be added to this array or they keep stale values.
			base.PerformDesetupSyncRelatedEntity( _gender, new PropertyChangedEventHandler( OnGenderPropertyChanged ), "Gender", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.GenderEntityUsingCrwGenderStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwGender } );
			// The field is cleared only after the base call, because that call needs the old
			// instance to unhook the handler and signal it.
			_gender = null;
		}

		/// <summary>setups the sync logic for member _gender</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncGender(IEntityCore relatedEntity)
		{
			// This is a reference comparison, so assigning the same instance again does nothing
			// and leaves the FK untouched. A different instance with equal key values still goes
			// through a full detach and reattach.
			if( _gender != relatedEntity)
			{
				// The old entity must be detached before the field is overwritten. Otherwise its
				// handler stays subscribed and its back-reference keeps pointing at this record.
				// Passing true for both arguments also clears CrwGender, and the setup below is
				// relied on to fill it again from the new entity.
				DesetupSyncGender(true, true);
				// A null relatedEntity casts to null, so setting the link to null only detaches.
				// An object of any other type than GenderEntity throws InvalidCastException after
				// the old link is already removed.
				_gender = (GenderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _gender, new PropertyChangedEventHandler( OnGenderPropertyChanged ), "Gender", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.GenderEntityUsingCrwGenderStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered to the EntityChanged event of the contained GenderEntity instance.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnGenderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity triggers any reaction here. The handler exists so
			// that the same delegate can be passed to setup and desetup.
			switch(e.PropertyName) { default: break; }
			// __LLBLGENPRO_USER_CODE_REGION_START OnGenderPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _maritalStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related MaritalStatusEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncMaritalStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _maritalStatu, new PropertyChangedEventHandler( OnMaritalStatuPropertyChanged ), "MaritalStatu", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.MaritalStatusEntityUsingCrwMarStatusStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwMarStatus } );
			_maritalStatu = null;
		}

		/// <summary>setups the sync logic for member _maritalStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncMaritalStatu(IEntityCore relatedEntity)
		{
			// This is a reference check, as for Gender. Re-setting the same instance leaves
			// CrwMarStatus unchanged.
			if( _maritalStatu != relatedEntity)
			{
				// Detaching first clears CrwMarStatus and unhooks the old handler before the new
				// entity is stored.
				DesetupSyncMaritalStatu(true, true);
				// Null only detaches. A non-MaritalStatusEntity argument throws after the old link
				// is gone.
				_maritalStatu = (MaritalStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _maritalStatu, new PropertyChangedEventHandler( OnMaritalStatuPropertyChanged ), "MaritalStatu", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.MaritalStatusEntityUsingCrwMarStatusStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered to the EntityChanged event of the contained MaritalStatusEntity instance.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnMaritalStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) { default: break; }
			// __LLBLGENPRO_USER_CODE_REGION_START OnMaritalStatuPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related NationalityEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.NatId } );
			_nationality = null;
		}

		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			// This is a reference check. Re-setting the same instance leaves NatId unchanged.
			if( _nationality != relatedEntity)
			{
				// Detaching first resets NatId and signals the previous NationalityEntity to drop
				// this record.
				DesetupSyncNationality(true, true);
				// Null only detaches. Any other type throws InvalidCastException after the detach.
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.NationalityEntityUsingNatIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered to the EntityChanged event of the contained NationalityEntity instance.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) { default: break; }
			// __LLBLGENPRO_USER_CODE_REGION_START OnNationalityPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _title</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related TitleEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncTitle(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _title, new PropertyChangedEventHandler( OnTitlePropertyChanged ), "Title", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.TitleEntityUsingCtiIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CtiId } );
			_title = null;
		}

		/// <summary>setups the sync logic for member _title</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncTitle(IEntityCore relatedEntity)
		{
			// This is a reference check. Re-setting the same instance leaves CtiId unchanged.
			if( _title != relatedEntity)
			{
				// Detaching first resets CtiId and unhooks the previous TitleEntity.
				DesetupSyncTitle(true, true);
				_title = (TitleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _title, new PropertyChangedEventHandler( OnTitlePropertyChanged ), "Title", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.TitleEntityUsingCtiIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered to the EntityChanged event of the contained TitleEntity instance.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnTitlePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) { default: break; }
			// __LLBLGENPRO_USER_CODE_REGION_START OnTitlePropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _crwMergeStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related CrwMergeStatusEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrwMergeStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crwMergeStatu, new PropertyChangedEventHandler( OnCrwMergeStatuPropertyChanged ), "CrwMergeStatu", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrwMergeStatusEntityUsingCdsIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CdsId } );
			_crwMergeStatu = null;
		}

		/// <summary>setups the sync logic for member _crwMergeStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrwMergeStatu(IEntityCore relatedEntity)
		{
			// This is a reference check. Re-setting the same instance leaves CdsId unchanged.
			if( _crwMergeStatu != relatedEntity)
			{
				// Detaching first resets CdsId and unhooks the previous merge status.
				DesetupSyncCrwMergeStatu(true, true);
				_crwMergeStatu = (CrwMergeStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwMergeStatu, new PropertyChangedEventHandler( OnCrwMergeStatuPropertyChanged ), "CrwMergeStatu", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrwMergeStatusEntityUsingCdsIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered to the EntityChanged event of the contained CrwMergeStatusEntity instance.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnCrwMergeStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) { default: break; }
			// __LLBLGENPRO_USER_CODE_REGION_START OnCrwMergeStatuPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _crwReEmployStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related CrwReEmployStatusEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrwReEmployStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crwReEmployStatu, new PropertyChangedEventHandler( OnCrwReEmployStatuPropertyChanged ), "CrwReEmployStatu", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrwReEmployStatusEntityUsingCrsIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrsId } );
			_crwReEmployStatu = null;
		}

		/// <summary>setups the sync logic for member _crwReEmployStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrwReEmployStatu(IEntityCore relatedEntity)
		{
			// This is a reference check. Re-setting the same instance leaves CrsId unchanged.
			if( _crwReEmployStatu != relatedEntity)
			{
				// Detaching first resets CrsId and unhooks the previous re-employment status.
				DesetupSyncCrwReEmployStatu(true, true);
				_crwReEmployStatu = (CrwReEmployStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwReEmployStatu, new PropertyChangedEventHandler( OnCrwReEmployStatuPropertyChanged ), "CrwReEmployStatu", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrwReEmployStatusEntityUsingCrsIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered to the EntityChanged event of the contained CrwReEmployStatusEntity instance.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnCrwReEmployStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) { default: break; }
			// __LLBLGENPRO_USER_CODE_REGION_START OnCrwReEmployStatuPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _fleet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related FleetEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncFleet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.FleetEntityUsingFltIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.FltId } );
			_fleet = null;
		}

		/// <summary>setups the sync logic for member _fleet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFleet(IEntityCore relatedEntity)
		{
			// This is a reference check. Re-setting the same instance leaves FltId unchanged.
			if( _fleet != relatedEntity)
			{
				// Detaching first resets FltId and unhooks the previous fleet.
				DesetupSyncFleet(true, true);
				_fleet = (FleetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.FleetEntityUsingFltIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered to the EntityChanged event of the contained FleetEntity instance.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnFleetPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) { default: break; }
			// __LLBLGENPRO_USER_CODE_REGION_START OnFleetPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related VesselEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The vessel link is keyed by CrwNextVesId, so this clears the next-vessel assignment,
			// not any current vessel.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.VesselEntityUsingCrwNextVesIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwNextVesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// This is a reference check. Re-setting the same instance leaves CrwNextVesId
			// unchanged.
			if( _vessel != relatedEntity)
			{
				// Detaching first resets CrwNextVesId and unhooks the previous vessel.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.VesselEntityUsingCrwNextVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered to the EntityChanged event of the contained VesselEntity instance.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) { default: break; }
			// __LLBLGENPRO_USER_CODE_REGION_START OnVesselPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _crewDocumentArchived</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related CrewDocumentArchivedEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewDocumentArchived(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the lookup relations above, this call passes false both where those pass true
			// and for resetFKFields, whatever the caller asks. The field array names CrwId, this
			// entity's own key, so clearing this link never wipes the record's key. The
			// back-reference name is the singular "CrewPersonalDetail", not the collection name
			// "CrewPersonalDetails" used by the other relations.
			base.PerformDesetupSyncRelatedEntity( _crewDocumentArchived, new PropertyChangedEventHandler( OnCrewDocumentArchivedPropertyChanged ), "CrewDocumentArchived", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewDocumentArchivedEntityUsingCrwIdStatic, false, signalRelatedEntity, "CrewPersonalDetail", false, new int[] { (int)CrewPersonalDetailFieldIndex.CrwId } );
			_crewDocumentArchived = null;
		}
		

		/// <summary>setups the sync logic for member _crewDocumentArchived</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewDocumentArchived(IEntityCore relatedEntity)
		{
			if(_crewDocumentArchived != relatedEntity)
			{
				// The true passed for resetFKFields has no effect here, because the desetup method
				// passes a fixed false to the base call. Only the related entity is signalled to
				// drop its back-reference.
				DesetupSyncCrewDocumentArchived(true, true);
				_crewDocumentArchived = (CrewDocumentArchivedEntity)relatedEntity;
				// This passes false in the same position where the lookup relations pass true, so
				// it must stay consistent with the false used in DesetupSyncCrewDocumentArchived.
				// Otherwise setup and teardown would treat the relation differently.
				base.PerformSetupSyncRelatedEntity( _crewDocumentArchived, new PropertyChangedEventHandler( OnCrewDocumentArchivedPropertyChanged ), "CrewDocumentArchived", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewDocumentArchivedEntityUsingCrwIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the EntityChanged event of the contained CrewDocumentArchivedEntity instance</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnCrewDocumentArchivedPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property triggers any reaction. The handler only has to match the delegate used
			// for subscribe and unsubscribe.
			switch(e.PropertyName) {	default:
					break;
			    }
			// __LLBLGENPRO_USER_CODE_REGION_START OnCrewDocumentArchivedPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _crewProcessed</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related CrewProcessedEntity.UnsetRelatedEntity(CrewPersonalDetailEntity, string) method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewProcessed(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors the archived-document case: false instead of true, resetFKFields always
			// false, and CrwId in the field array. Detaching a processed record therefore leaves
			// CrwId untouched even when the caller passes resetFKFields = true.
			base.PerformDesetupSyncRelatedEntity( _crewProcessed, new PropertyChangedEventHandler( OnCrewProcessedPropertyChanged ), "CrewProcessed", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewProcessedEntityUsingCrwIdStatic, false, signalRelatedEntity, "CrewPersonalDetail", false, new int[] { (int)CrewPersonalDetailFieldIndex.CrwId } );
			_crewProcessed = null;
		}
		

		/// <summary>setups the sync logic for member _crewProcessed</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewProcessed(IEntityCore relatedEntity)
		{
			if(_crewProcessed != relatedEntity)
			{
				// As with the archived-document link, the resetFKFields argument is ignored
				// downstream, so CrwId keeps its value when the old processed record is detached.
				DesetupSyncCrewProcessed(true, true);
				_crewProcessed = (CrewProcessedEntity)relatedEntity;
				// This false matches the one in DesetupSyncCrewProcessed; the two calls should
				// change together.
				base.PerformSetupSyncRelatedEntity( _crewProcessed, new PropertyChangedEventHandler( OnCrewProcessedPropertyChanged ), "CrewProcessed", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewProcessedEntityUsingCrwIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the EntityChanged event of the contained CrewProcessedEntity instance</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnCrewProcessedPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {	default:
					break;
			    }
			// __LLBLGENPRO_USER_CODE_REGION_START OnCrewProcessedPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are kept as they are. Only a null argument gets a
			// fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are set, so anything they read
			// finds both in place.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPersonalDetailRelations Relations
		{
			// Each read builds a new relations object. Callers that need it repeatedly should keep
			// one reference rather than reading the property in a loop.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPersonalDetailRelations(); }
		}
		
		/// <summary>Gets all related data objects, by their name</summary>
		/// <remarks>Used by data-binding code.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// The same shared dictionary is returned to every caller, so a change made through one
			// caller is seen by all.
			get { return _customProperties;}
		}


		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the FnOcrRecoveries collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathFnOcrRecoveries
		{
			// Every read returns a new element with its own empty collection, so one path can be
			// changed without affecting another. Index 0 takes the first relation mapped for the
			// field, and an unmapped field name fails here at run time.
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnOcrRecoveryEntityFactory))), (IEntityRelation)GetRelationsForField("FnOcrRecoveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, 0, null, null, null, null, "FnOcrRecoveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the ApsContributions collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathApsContributions
		{
			// The string passed to GetRelationsForField and the final name argument must both be
			// "ApsContributions". Renaming the field requires changing both.
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsContributionEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionEntity, 0, null, null, null, null, "ApsContributions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the CloudEntityScannedForCrews collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityScannedForCrews
		{
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudEntityScannedForCrewEntityFactory))), (IEntityRelation)GetRelationsForField("CloudEntityScannedForCrews")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, 0, null, null, null, null, "CloudEntityScannedForCrews", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the CrewAbbyyResults collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyyResults
		{
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyResultEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyyResults")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, 0, null, null, null, null, "CrewAbbyyResults", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the CrewAbbyySents collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyySents
		{
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyySentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyySents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, 0, null, null, null, null, "CrewAbbyySents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the CrewAddresses collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAddresses
		{
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAddressEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAddresses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAddressEntity, 0, null, null, null, null, "CrewAddresses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the CrewAllotments collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotments
		{
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotmentEntity, 0, null, null, null, null, "CrewAllotments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the CrewAppraisals collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisals
		{
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the CrewAppraisals1 collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisals1
		{
			// This prefetches the same entity type as CrewAppraisals, but over a different
			// relation chosen by the field name "CrewAppraisals1". The name string must match the
			// mapped field exactly, or the wrong relation or an exception results.
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisals1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the CrewAppraisals2 collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisals2
		{
			// This is a third relation to CrewAppraisalEntity, selected by "CrewAppraisals2". The
			// three appraisal paths differ only in this name.
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisals2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement structure, which contains all information to prefetch the CrewApprovalMemos collection for this entity.</summary>
		/// <returns>IPrefetchPathElement ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewApprovalMemos
		{
			get { return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewApprovalMemoEntityFactory))), (IEntityRelation)GetRelationsForField("CrewApprovalMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewApprovalMemoEntity, 0, null, null, null, null, "CrewApprovalMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	}
}

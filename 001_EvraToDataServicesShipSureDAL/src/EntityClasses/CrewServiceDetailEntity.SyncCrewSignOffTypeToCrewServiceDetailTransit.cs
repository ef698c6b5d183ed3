using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceDetail'.<br /><br /></summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Detaches the current sign-off type. The base call unhooks the change handler and, when
		/// signalRelatedEntity is true, removes this entity from that type's "CrewServiceDetails"
		/// collection. When resetFKFields is true it also resets SgtId, so the foreign key never
		/// keeps pointing at a type that is no longer referenced.
		/// </summary>
		private void DesetupSyncCrewSignOffType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewSignOffType, new PropertyChangedEventHandler( OnCrewSignOffTypePropertyChanged ), "CrewSignOffType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewSignOffTypeEntityUsingSgtIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.SgtId } );		
			// The base call works on the old reference, so the field is cleared only afterwards.
			// Clearing it first would pass null and leave the old handler and back-reference in
			// place.
			_crewSignOffType = null;
		}
		
		/// <summary>setups the sync logic for member _crewSignOffType</summary>
		private void SetupSyncCrewSignOffType(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing. Without this check, a repeated
			// assignment would reset SgtId and signal the related entity for no change.
			if(_crewSignOffType!=relatedEntity)
			{		
				// The old link has to be torn down before the field is overwritten. Otherwise the
				// desetup call would detach the new entity instead and leave the old one
				// subscribed.
				DesetupSyncCrewSignOffType(true, true);
				_crewSignOffType = (CrewSignOffTypeEntity)relatedEntity;
				// The empty array means no property of the related type is forwarded as a change
				// notification on this entity.
				base.PerformSetupSyncRelatedEntity( _crewSignOffType, new PropertyChangedEventHandler( OnCrewSignOffTypePropertyChanged ), "CrewSignOffType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewSignOffTypeEntityUsingSgtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _crewSignOffType instance so when it fires, this object will be informed.</summary>
		private void OnCrewSignOffTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The switch has no cases, so the handler reacts to nothing. It still matters because
			// setup and desetup each build a new delegate from this same method. Delegates compare
			// equal by target and method, so the unsubscribe in desetup removes the one added in
			// setup.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This follows the same pattern as the sign-off type, keyed on SvlId with reverse
		/// collection "CrewServiceDetails".
		/// </summary>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.SvlId } );		
			_crewVesselList = null;
		}
		
		/// <summary>setups the sync logic for member _crewVesselList</summary>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList!=relatedEntity)
			{		
				// Tears down the old vessel-list link, resetting SvlId, before the new one is
				// stored.
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _crewVesselList instance so when it fires, this object will be informed.</summary>
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This follows the same pattern, keyed on CsyId.
		/// </summary>
		private void DesetupSyncCrwsrvCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crwsrvCompany, new PropertyChangedEventHandler( OnCrwsrvCompanyPropertyChanged ), "CrwsrvCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrwsrvCompanyEntityUsingCsyIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.CsyId } );		
			_crwsrvCompany = null;
		}
		
		/// <summary>setups the sync logic for member _crwsrvCompany</summary>
		private void SetupSyncCrwsrvCompany(IEntityCore relatedEntity)
		{
			if(_crwsrvCompany!=relatedEntity)
			{		
				DesetupSyncCrwsrvCompany(true, true);
				_crwsrvCompany = (CrwsrvCompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwsrvCompany, new PropertyChangedEventHandler( OnCrwsrvCompanyPropertyChanged ), "CrwsrvCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrwsrvCompanyEntityUsingCsyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _crwsrvCompany instance so when it fires, this object will be informed.</summary>
		private void OnCrwsrvCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// The disport and load port both point at PortEntity through different key fields. Each
		/// has its own reverse collection name, "CrewServiceDetailsDisport" and
		/// "CrewServiceDetailsLoadPort", so unlinking one never touches the other.
		/// </summary>
		private void DesetupSyncPortDisport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only SetDisportId is reset here. SetLoadPortId stays as it is even when the same
			// port is held in both roles.
			base.PerformDesetupSyncRelatedEntity( _portDisport, new PropertyChangedEventHandler( OnPortDisportPropertyChanged ), "PortDisport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.PortEntityUsingSetDisportIdStatic, true, signalRelatedEntity, "CrewServiceDetailsDisport", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.SetDisportId } );		
			_portDisport = null;
		}
		
		/// <summary>setups the sync logic for member _portDisport</summary>
		private void SetupSyncPortDisport(IEntityCore relatedEntity)
		{
			if(_portDisport!=relatedEntity)
			{		
				DesetupSyncPortDisport(true, true);
				_portDisport = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portDisport, new PropertyChangedEventHandler( OnPortDisportPropertyChanged ), "PortDisport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.PortEntityUsingSetDisportIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _portDisport instance so when it fires, this object will be informed.</summary>
		private void OnPortDisportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This is the load-port counterpart of the disport link, resetting only SetLoadPortId.
		/// </summary>
		private void DesetupSyncPortLoadPort(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _portLoadPort, new PropertyChangedEventHandler( OnPortLoadPortPropertyChanged ), "PortLoadPort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.PortEntityUsingSetLoadPortIdStatic, true, signalRelatedEntity, "CrewServiceDetailsLoadPort", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.SetLoadPortId } );		
			_portLoadPort = null;
		}
		
		/// <summary>setups the sync logic for member _portLoadPort</summary>
		private void SetupSyncPortLoadPort(IEntityCore relatedEntity)
		{
			if(_portLoadPort!=relatedEntity)
			{		
				DesetupSyncPortLoadPort(true, true);
				_portLoadPort = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portLoadPort, new PropertyChangedEventHandler( OnPortLoadPortPropertyChanged ), "PortLoadPort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.PortEntityUsingSetLoadPortIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _portLoadPort instance so when it fires, this object will be informed.</summary>
		private void OnPortLoadPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// There are two links to VesselEntity. This one uses VesId with reverse collection
		/// "CrewServiceDetails".
		/// </summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _vessel instance so when it fires, this object will be informed.</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This is the second vessel link. It is keyed on VesIdInvoice with reverse collection
		/// "CrewServiceDetails1", so it is kept separate from _vessel even when both refer to the
		/// same vessel instance.
		/// </summary>
		private void DesetupSyncVessel1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets only VesIdInvoice, never VesId.
			base.PerformDesetupSyncRelatedEntity( _vessel1, new PropertyChangedEventHandler( OnVessel1PropertyChanged ), "Vessel1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VesselEntityUsingVesIdInvoiceStatic, true, signalRelatedEntity, "CrewServiceDetails1", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.VesIdInvoice } );		
			_vessel1 = null;
		}
		
		/// <summary>setups the sync logic for member _vessel1</summary>
		private void SetupSyncVessel1(IEntityCore relatedEntity)
		{
			if(_vessel1!=relatedEntity)
			{		
				DesetupSyncVessel1(true, true);
				_vessel1 = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel1, new PropertyChangedEventHandler( OnVessel1PropertyChanged ), "Vessel1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VesselEntityUsingVesIdInvoiceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _vessel1 instance so when it fires, this object will be informed.</summary>
		private void OnVessel1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This follows the same pattern, keyed on WelnerenId.
		/// </summary>
		private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.WelnerenId } );		
			_vesselManagementDetail = null;
		}
		
		/// <summary>setups the sync logic for member _vesselManagementDetail</summary>
		private void SetupSyncVesselManagementDetail(IEntityCore relatedEntity)
		{
			if(_vesselManagementDetail!=relatedEntity)
			{		
				DesetupSyncVesselManagementDetail(true, true);
				_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _vesselManagementDetail instance so when it fires, this object will be informed.</summary>
		private void OnVesselManagementDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This follows the same pattern, keyed on VmoId.
		/// </summary>
		private void DesetupSyncVesselManagementOfficeType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselManagementOfficeType, new PropertyChangedEventHandler( OnVesselManagementOfficeTypePropertyChanged ), "VesselManagementOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.VmoId } );		
			_vesselManagementOfficeType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselManagementOfficeType</summary>
		private void SetupSyncVesselManagementOfficeType(IEntityCore relatedEntity)
		{
			if(_vesselManagementOfficeType!=relatedEntity)
			{		
				DesetupSyncVesselManagementOfficeType(true, true);
				_vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselManagementOfficeType, new PropertyChangedEventHandler( OnVesselManagementOfficeTypePropertyChanged ), "VesselManagementOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _vesselManagementOfficeType instance so when it fires, this object will be informed.</summary>
		private void OnVesselManagementOfficeTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This follows the same pattern, keyed on VtyId.
		/// </summary>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "CrewServiceDetails", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.VtyId } );		
			_vestype = null;
		}
		
		/// <summary>setups the sync logic for member _vestype</summary>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{		
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _vestype instance so when it fires, this object will be informed.</summary>
		private void OnVestypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This is the far end of the self-relation CrewServiceDetailEntityUsingSetIdTransitStatic,
		/// the same relation that _crewServiceDetailTransit uses. It is the only link here that
		/// passes false as the first flag.
		/// </summary>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The key-reset argument is the literal false, not resetFKFields. The listed field is
			// SetId, not a foreign key of this row, so unlinking here never clears SetId, whatever
			// the caller passes. The reverse member on the other entity is
			// "CrewServiceDetailTransit".
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewServiceDetailEntityUsingSetIdTransitStatic, false, signalRelatedEntity, "CrewServiceDetailTransit", false, new int[] { (int)CrewServiceDetailFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				// Passes true for resetFKFields, but the desetup ignores it, so SetId is left as
				// it is.
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				// The flag is false here as in the desetup, matching this side of the
				// self-relation. Changing it on only one of the two calls would make setup and
				// teardown disagree about which side holds the key.
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewServiceDetailEntityUsingSetIdTransitStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _crewServiceDetail instance so when it fires, this object will be informed.</summary>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This is the other end of the self-relation, keyed on SetIdTransit. Here resetFKFields is
		/// honoured, so unlinking clears SetIdTransit. The reverse member on the related record is
		/// the single "CrewServiceDetail", not a collection.
		/// </summary>
		private void DesetupSyncCrewServiceDetailTransit(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetailTransit, new PropertyChangedEventHandler( OnCrewServiceDetailTransitPropertyChanged ), "CrewServiceDetailTransit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewServiceDetailEntityUsingSetIdTransitStatic, true, signalRelatedEntity, "CrewServiceDetail", resetFKFields, new int[] { (int)CrewServiceDetailFieldIndex.SetIdTransit } );		
			_crewServiceDetailTransit = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetailTransit</summary>
		private void SetupSyncCrewServiceDetailTransit(IEntityCore relatedEntity)
		{
			if(_crewServiceDetailTransit!=relatedEntity)
			{		
				// A record may refer to itself here, since the type is CrewServiceDetailEntity.
				// The reference check above still applies, so reassigning the same instance is a
				// no-op.
				DesetupSyncCrewServiceDetailTransit(true, true);
				_crewServiceDetailTransit = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetailTransit, new PropertyChangedEventHandler( OnCrewServiceDetailTransitPropertyChanged ), "CrewServiceDetailTransit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceDetailRelations.CrewServiceDetailEntityUsingSetIdTransitStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _crewServiceDetailTransit instance so when it fires, this object will be informed.</summary>
		private void OnCrewServiceDetailTransitPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields and validator are set. Partial-class hooks
			// there must not read field values.
			OnInitializing();
			// When no fields are supplied, a fresh set is created, so Fields is never left null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised only after Fields and Validator exist, so member setup can
			// rely on both.
			InitClassMembers();
	
			// OnInitialized runs last, once fields, validator and members are all in place.
			OnInitialized();
		}


		/// <summary>Creates the Relations object for this entity.</summary>
		public static CrewServiceDetailRelations Relations
		{
			// Every read builds a new CrewServiceDetailRelations, so callers never share or mutate
			// a common instance.
			get	{ return new CrewServiceDetailRelations();}
		}

		/// <summary>Returns a new Dictionary instance which can be used to specify custom property names for this Entity when a property name would otherwise clash with one of
		/// the base class properties. </summary>
		/// <returns>New Dictionary instance</returns>
		public static Dictionary<string, string> CustomProperties
		{
			// Unlike Relations, this returns the same static dictionary on every read. A change
			// made by one caller is seen by all entities of this type.
			get { return _customProperties;}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnOcrRecovery' for this entity.</summary>
		/// <returns>Prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnOcrRecoveries
		{
			// Each read builds a new path element with a new empty collection from the cached
			// factory, so elements can be tuned per query without affecting others. Index [0]
			// takes the first relation mapped to the field. A field name that does not match a
			// mapped field would make this indexing fail. The cast to int and back to RelationType
			// leaves the value unchanged.
			get { return new PrefetchPathElement2(new EntityCollection<FnOcrRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryEntityFactory))), (IEntityRelation)GetRelationsForField("FnOcrRecoveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, 0, null, null, null, null, "FnOcrRecoveries", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CloudEntityScannedForCrew' for this entity.</summary>
		/// <returns>Prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityScannedForCrews
		{
			// This uses the same construction as the other prefetch paths, for
			// CloudEntityScannedForCrews, one-to-many from this entity.
			get { return new PrefetchPathElement2(new EntityCollection<CloudEntityScannedForCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedForCrewEntityFactory))), (IEntityRelation)GetRelationsForField("CloudEntityScannedForCrews")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, 0, null, null, null, null, "CloudEntityScannedForCrews", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisal' for this entity.</summary>
		/// <returns>Prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisals
		{
			// This uses the same construction, for CrewAppraisals. The field name string must
			// match the mapped field exactly, or the relation lookup returns nothing to index.
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewApprovalMemo' for this entity.</summary>
		/// <returns>Prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewApprovalMemos
		{
			// This uses the same construction, for CrewApprovalMemos.
			get { return new PrefetchPathElement2(new EntityCollection<CrewApprovalMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewApprovalMemoEntityFactory))), (IEntityRelation)GetRelationsForField("CrewApprovalMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewApprovalMemoEntity, 0, null, null, null, null, "CrewApprovalMemos", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAssignment' for this entity.</summary>
		/// <returns>Prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAssignments
		{
			// This uses the same construction, for CrewAssignments.
			get { return new PrefetchPathElement2(new EntityCollection<CrewAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAssignments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentEntity, 0, null, null, null, null, "CrewAssignments", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAssignmentNotification' for this entity.</summary>
		/// <returns>Prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAssignmentNotifications
		{
			// This uses the same construction, for CrewAssignmentNotifications.
			get { return new PrefetchPathElement2(new EntityCollection<CrewAssignmentNotificationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentNotificationEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAssignmentNotifications")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationEntity, 0, null, null, null, null, "CrewAssignmentNotifications", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAttributeValue' for this entity.</summary>
		/// <returns>Prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAttributeValues
		{
			// This uses the same construction, for CrewAttributeValues.
			get { return new PrefetchPathElement2(new EntityCollection<CrewAttributeValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeValueEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAttributeValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeValueEntity, 0, null, null, null, null, "CrewAttributeValues", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewCentralisedRequest' for this entity.</summary>
		/// <returns>Prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewCentralisedRequests
		{
			// This uses the same construction, for CrewCentralisedRequests, one-to-many from this
			// entity.
			get { return new PrefetchPathElement2(new EntityCollection<CrewCentralisedRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCentralisedRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, 0, null, null, null, null, "CrewCentralisedRequests", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}
	}
}

using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Port'.<br/><br/></summary>
	public partial class PortEntity : CommonEntityBase
	{
		private void OnCountryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	
		/// <summary> Removes the sync logic for member _incManDetAccReport</summary>
		private void DesetupSyncIncManDetAccReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches this port from the report that references it through the signed-off port
			// column. Tearing down without signalling would leave the report's Port property still
			// pointing here, which is why callers pass signalRelatedEntity through unchanged. The
			// field is nulled only after the base call, because that call needs the current
			// instance to unhook its handler.
			base.PerformDesetupSyncRelatedEntity( _incManDetAccReport, new PropertyChangedEventHandler( OnIncManDetAccReportPropertyChanged ), "IncManDetAccReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetAccReportEntityUsingIdaOffSignedPortStatic, false, signalRelatedEntity, "Port", false, new int[] { 4 } );
			_incManDetAccReport = null;
		}
		
		/// <summary> setups the sync logic for member _incManDetAccReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManDetAccReport(IEntityCore relatedEntity)
		{
			// The reference check makes assigning the same report again a no-op, so handlers are
			// never subscribed twice and no spurious change events fire. Any other value,
			// including null, first tears down the previous link.
			if(_incManDetAccReport!=relatedEntity)
			{		
				// The old link must be torn down before the field is overwritten, otherwise the
				// old report would keep this port's property-changed handler and stay wired to it.
				DesetupSyncIncManDetAccReport(true, true);
				// The cast throws InvalidCastException if an entity of another type is passed;
				// null passes the cast and leaves the member cleared after the teardown above.
				_incManDetAccReport = (IncManDetAccReportEntity)relatedEntity;
				// The new report is wired in through the same relation that
				// DesetupSyncIncManDetAccReport uses. The two calls must name the same relation
				// and property, or teardown would not match setup.
				base.PerformSetupSyncRelatedEntity( _incManDetAccReport, new PropertyChangedEventHandler( OnIncManDetAccReportPropertyChanged ), "IncManDetAccReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetAccReportEntityUsingIdaOffSignedPortStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnIncManDetAccReportPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _incManDetAccReport1</summary>
		private void DesetupSyncIncManDetAccReport1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same teardown as for IncManDetAccReport, but through the treated-port relation. The
			// report side is signalled under the name "Port1", so one report type can point at
			// this port in two roles without the two links interfering.
			base.PerformDesetupSyncRelatedEntity( _incManDetAccReport1, new PropertyChangedEventHandler( OnIncManDetAccReport1PropertyChanged ), "IncManDetAccReport1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetAccReportEntityUsingIdaTreatedPortStatic, false, signalRelatedEntity, "Port1", false, new int[] { 4 } );
			_incManDetAccReport1 = null;
		}
		
		/// <summary> setups the sync logic for member _incManDetAccReport1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManDetAccReport1(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is ignored; anything else replaces the treated-port
			// link.
			if(_incManDetAccReport1!=relatedEntity)
			{		
				// Unhook the previous treated-port report before the field changes, so it stops
				// raising events into this entity.
				DesetupSyncIncManDetAccReport1(true, true);
				_incManDetAccReport1 = (IncManDetAccReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManDetAccReport1, new PropertyChangedEventHandler( OnIncManDetAccReport1PropertyChanged ), "IncManDetAccReport1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetAccReportEntityUsingIdaTreatedPortStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnIncManDetAccReport1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _incManDetPassAccReport</summary>
		private void DesetupSyncIncManDetPassAccReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Breaks the embark-port link of a passenger accident report. The report-side property
			// is "Port", distinct from the "Port1" and "Port2" roles used for the disembark
			// relations below.
			base.PerformDesetupSyncRelatedEntity( _incManDetPassAccReport, new PropertyChangedEventHandler( OnIncManDetPassAccReportPropertyChanged ), "IncManDetPassAccReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetPassAccReportEntityUsingIdpEmbarkInStatic, false, signalRelatedEntity, "Port", false, new int[] { 4 } );
			_incManDetPassAccReport = null;
		}
		
		/// <summary> setups the sync logic for member _incManDetPassAccReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManDetPassAccReport(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op; otherwise the embark link is rebuilt.
			if(_incManDetPassAccReport!=relatedEntity)
			{		
				DesetupSyncIncManDetPassAccReport(true, true);
				_incManDetPassAccReport = (IncManDetPassAccReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManDetPassAccReport, new PropertyChangedEventHandler( OnIncManDetPassAccReportPropertyChanged ), "IncManDetPassAccReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetPassAccReportEntityUsingIdpEmbarkInStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnIncManDetPassAccReportPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _incManDetPassAccReport1</summary>
		private void DesetupSyncIncManDetPassAccReport1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the first disembark relation; the report-side property is "Port1".
			base.PerformDesetupSyncRelatedEntity( _incManDetPassAccReport1, new PropertyChangedEventHandler( OnIncManDetPassAccReport1PropertyChanged ), "IncManDetPassAccReport1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetPassAccReportEntityUsingIdpDisembarkAtStatic, false, signalRelatedEntity, "Port1", false, new int[] { 4 } );
			_incManDetPassAccReport1 = null;
		}
		
		/// <summary> setups the sync logic for member _incManDetPassAccReport1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManDetPassAccReport1(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op; otherwise the previous disembark report is released
			// first.
			if(_incManDetPassAccReport1!=relatedEntity)
			{		
				DesetupSyncIncManDetPassAccReport1(true, true);
				_incManDetPassAccReport1 = (IncManDetPassAccReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManDetPassAccReport1, new PropertyChangedEventHandler( OnIncManDetPassAccReport1PropertyChanged ), "IncManDetPassAccReport1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetPassAccReportEntityUsingIdpDisembarkAtStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnIncManDetPassAccReport1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _incManDetPassAccReport2</summary>
		private void DesetupSyncIncManDetPassAccReport2(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the second disembark relation, which is a separate foreign key from the
			// one above; the report-side property is "Port2".
			base.PerformDesetupSyncRelatedEntity( _incManDetPassAccReport2, new PropertyChangedEventHandler( OnIncManDetPassAccReport2PropertyChanged ), "IncManDetPassAccReport2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetPassAccReportEntityUsingIdpDisembarkPortStatic, false, signalRelatedEntity, "Port2", false, new int[] { 4 } );
			_incManDetPassAccReport2 = null;
		}
		
		/// <summary> setups the sync logic for member _incManDetPassAccReport2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManDetPassAccReport2(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op; otherwise the previous report is released before the
			// new one is stored.
			if(_incManDetPassAccReport2!=relatedEntity)
			{		
				DesetupSyncIncManDetPassAccReport2(true, true);
				_incManDetPassAccReport2 = (IncManDetPassAccReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManDetPassAccReport2, new PropertyChangedEventHandler( OnIncManDetPassAccReport2PropertyChanged ), "IncManDetPassAccReport2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManDetPassAccReportEntityUsingIdpDisembarkPortStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnIncManDetPassAccReport2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _incManReport</summary>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the incident report that references this port through its port column.
			base.PerformDesetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManReportEntityUsingImrPortStatic, false, signalRelatedEntity, "Port", false, new int[] { 4 } );
			_incManReport = null;
		}
		
		/// <summary> setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op; otherwise the old incident report is released first.
			if(_incManReport!=relatedEntity)
			{		
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.IncManReportEntityUsingImrPortStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnIncManReportPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _inspection</summary>
		private void DesetupSyncInspection(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the inspection that names this port as its port; the inspection-side
			// property is "Port".
			base.PerformDesetupSyncRelatedEntity( _inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.InspectionEntityUsingVstPrtIdStatic, false, signalRelatedEntity, "Port", false, new int[] { 4 } );
			_inspection = null;
		}
		
		/// <summary> setups the sync logic for member _inspection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspection(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op, which avoids double subscription of
			// OnInspectionPropertyChanged.
			if(_inspection!=relatedEntity)
			{		
				DesetupSyncInspection(true, true);
				_inspection = (InspectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.InspectionEntityUsingVstPrtIdStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnInspectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _inspection1</summary>
		private void DesetupSyncInspection1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the inspection's destination-port relation; the inspection-side
			// property is "ToPort". This lets one inspection reference this port in both roles.
			base.PerformDesetupSyncRelatedEntity( _inspection1, new PropertyChangedEventHandler( OnInspection1PropertyChanged ), "Inspection1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.InspectionEntityUsingVstToPortIdStatic, false, signalRelatedEntity, "ToPort", false, new int[] { 4 } );
			_inspection1 = null;
		}
		
		/// <summary> setups the sync logic for member _inspection1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspection1(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op; otherwise the previous destination-port inspection is
			// released first.
			if(_inspection1!=relatedEntity)
			{		
				DesetupSyncInspection1(true, true);
				_inspection1 = (InspectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspection1, new PropertyChangedEventHandler( OnInspection1PropertyChanged ), "Inspection1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.InspectionEntityUsingVstToPortIdStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnInspection1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _posseapassage</summary>
		private void DesetupSyncPosseapassage(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the sea-passage link through the old-port column; the passage-side
			// property is "Port".
			base.PerformDesetupSyncRelatedEntity( _posseapassage, new PropertyChangedEventHandler( OnPosseapassagePropertyChanged ), "Posseapassage", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.PosseapassageEntityUsingSpaPortOldStatic, false, signalRelatedEntity, "Port", false, new int[] { 4 } );
			_posseapassage = null;
		}
		
		/// <summary> setups the sync logic for member _posseapassage</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosseapassage(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op; otherwise the previous passage is released first.
			if(_posseapassage!=relatedEntity)
			{		
				DesetupSyncPosseapassage(true, true);
				_posseapassage = (PosseapassageEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posseapassage, new PropertyChangedEventHandler( OnPosseapassagePropertyChanged ), "Posseapassage", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.PosseapassageEntityUsingSpaPortOldStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnPosseapassagePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _posseapassage1</summary>
		private void DesetupSyncPosseapassage1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the sea-passage link through the new-port column; the passage-side
			// property is "Port1", kept separate from the old-port role.
			base.PerformDesetupSyncRelatedEntity( _posseapassage1, new PropertyChangedEventHandler( OnPosseapassage1PropertyChanged ), "Posseapassage1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.PosseapassageEntityUsingSpaPortNewStatic, false, signalRelatedEntity, "Port1", false, new int[] { 4 } );
			_posseapassage1 = null;
		}
		
		/// <summary> setups the sync logic for member _posseapassage1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosseapassage1(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op; otherwise the previous passage is released first.
			if(_posseapassage1!=relatedEntity)
			{		
				DesetupSyncPosseapassage1(true, true);
				_posseapassage1 = (PosseapassageEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posseapassage1, new PropertyChangedEventHandler( OnPosseapassage1PropertyChanged ), "Posseapassage1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.PosseapassageEntityUsingSpaPortNewStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnPosseapassage1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vescertificate</summary>
		private void DesetupSyncVescertificate(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the certificate that records this port as its place of issue.
			base.PerformDesetupSyncRelatedEntity( _vescertificate, new PropertyChangedEventHandler( OnVescertificatePropertyChanged ), "Vescertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.VescertificateEntityUsingScrIssuedWhereIdStatic, false, signalRelatedEntity, "Port", false, new int[] { 4 } );
			_vescertificate = null;
		}
		
		/// <summary> setups the sync logic for member _vescertificate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVescertificate(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op; otherwise the previous certificate is released before
			// the new one is wired.
			if(_vescertificate!=relatedEntity)
			{		
				DesetupSyncVescertificate(true, true);
				_vescertificate = (VescertificateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vescertificate, new PropertyChangedEventHandler( OnVescertificatePropertyChanged ), "Vescertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.VescertificateEntityUsingScrIssuedWhereIdStatic, false, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications of an IEntity this entity has a relation with and which want to be notified of that entity's changes</summary>
		private void OnVescertificatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PortEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The initializing hook runs before any fields exist, so partial-class code in it must
			// not read field values.
			OnInitializing();

			// A null fields argument gets a fresh field set, so a new entity always has fields
			// before its members are initialized.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are set up only after Fields and Validator are assigned, because member
			// setup can depend on both.
			InitClassMembers();

			// The initialized hook runs last, when fields, validator and members are all in place.
			OnInitialized();
		}

			/// <summary> Gets the relations facade, which exposes relations to be used in linq queries</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PortRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PortRelations(); } }

		/// <summary> The custom properties for this entity type. These are defined in the project and can be anything. It's a way to pertist visual designer information, 
		/// but could also be runtime organisational data or anything else. Use a single prefix like 'vd' for your properties</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Returns the shared static dictionary itself, so any change a caller makes to it is
			// seen by every PortEntity.
			get { return _customProperties;}
		}

						/// <summary>Creates a new PrefetchPathElement2 object which targets the CatalogSupplier entity using the IEntityRelation implementation 'CatalogSupplierEntityUsingPortStatic'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related CatalogSupplier entities which can be accessed using property 'CatalogSuppliers'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogSuppliers
		{
			get
			{
				// Builds a fresh element on every read, so callers can customize one path without
				// affecting others. It takes the first relation mapped to "CatalogSuppliers"; if
				// the field has no relation, the [0] index throws.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSupplierEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogSuppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, 0, null, null, null, null, "CatalogSuppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>Creates a new PrefetchPathElement2 object which targets the CompanyPort entity using the IEntityRelation implementation 'CompanyPortEntityUsingPrtPrtIdStatic'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related CompanyPort entities which can be accessed using property 'CompanyPorts'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyPorts
		{
			get
			{
				// Each read yields a new prefetch element for CompanyPorts, with the first
				// relation registered for that field and no filter, sorter or limit.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyPortEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyPorts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyPortEntity, 0, null, null, null, null, "CompanyPorts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>Creates a new PrefetchPathElement2 object which targets the CrewAppraisal entity using the IEntityRelation implementation 'CrewAppraisalEntityUsingPortIDStatic'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related CrewAppraisal entities which can be accessed using property 'CrewAppraisals'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisals
		{
			get
			{
				// CrewAppraisals and CrewAppraisals1 load the same entity type through different
				// foreign keys, so the field name passed here chooses which relation is used.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>Creates a new PrefetchPathElement2 object which targets the CrewAppraisal entity using the IEntityRelation implementation 'CrewAppraisalEntityUsingPortID1Static'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related CrewAppraisal entities which can be accessed using property 'CrewAppraisals1'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisals1
		{
			get
			{
				// Uses the second appraisal relation; prefetching both paths in one query loads
				// two separate collections.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisals1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>Creates a new PrefetchPathElement2 object which targets the CrewLineup entity using the IEntityRelation implementation 'CrewLineupEntityUsingPortIdOffStatic'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related CrewLineup entities which can be accessed using property 'CrwLineUps'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwLineUps
		{
			get
			{
				// The field name "CrwLineUps" must match the relation registration exactly, since
				// the relation is looked up by that string.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewLineupEntityFactory))), (IEntityRelation)GetRelationsForField("CrwLineUps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, 0, null, null, null, null, "CrwLineUps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>Creates a new PrefetchPathElement2 object which targets the CrewServiceDetail entity using the IEntityRelation implementation 'CrewServiceDetailEntityUsingPort_Disport_IdStatic'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related CrewServiceDetail entities which can be accessed using property 'CrewServiceDetailsDisport'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetailsDisport
		{
			get
			{
				// The disport and load-port paths target the same entity type through different
				// columns, so the field name selects the column.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetailsDisport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetailsDisport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>Creates a new PrefetchPathElement2 object which targets the CrewServiceDetail entity using the IEntityRelation implementation 'CrewServiceDetailEntityUsingPort_Load_IdStatic'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related CrewServiceDetail entities which can be accessed using property 'CrewServiceDetailsLoadPort'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetailsLoadPort
		{
			get
			{
				// Load-port counterpart of the disport path; a new element is created on each
				// access.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetailsLoadPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetailsLoadPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>Creates a new PrefetchPathElement2 object which targets the CrwportAirportMapping entity using the IEntityRelation implementation 'CrwportAirportMappingEntityUsingPortIdStatic'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related CrwportAirportMapping entities which can be accessed using property 'CrwportAirportMappings'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwportAirportMappings
		{
			get
			{
				// A new element is returned on every access, with no filter and the first relation
				// registered for CrwportAirportMappings.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwportAirportMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwportAirportMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrwportAirportMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwportAirportMappingEntity, 0, null, null, null, null, "CrwportAirportMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>Creates a new PrefetchPathElement2 object which targets the CrwVesselDefaultStop entity using the IEntityRelation implementation 'CrwVesselDefaultStopEntityUsingPortIDStatic'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related CrwVesselDefaultStop entities which can be accessed using property 'CrwVesselDefaultStops'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwVesselDefaultStops
		{
			get
			{
				// Default stops are looked up through the first relation registered under
				// "CrwVesselDefaultStops".
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwVesselDefaultStopEntityFactory))), (IEntityRelation)GetRelationsForField("CrwVesselDefaultStops")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwVesselDefaultStopEntity, 0, null, null, null, null, "CrwVesselDefaultStops", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>Creates a new PrefetchPathElement2 object which targets the PortExtenstion entity using the IEntityRelation implementation 'PortExtenstionEntityUsingPrt_ID_RefrenceStatic'. When 
		/// the fetch logic fetches the entities of type Port, it will also fetch related PortExtenstion entities which can be accessed using property 'PortExtenstions'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortExtenstions
		{
			get
			{
				// The "PortExtenstions" spelling must match the registered field name, or the
				// relation lookup fails.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortExtenstionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortExtenstionEntityFactory))), (IEntityRelation)GetRelationsForField("PortExtenstions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortExtenstionEntity, 0, null, null, null, null, "PortExtenstions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
	}
}

using System;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Port'.<br/><br/></summary>
	[Serializable]
	public partial class PortEntity : CommonEntityBase
	{
		#region Custom Properties
		#endregion


		#region Properties

		/// <summary>Gets / sets related entity of type 'IncManDetAccReportEntity' which has to be handled as an entity which represents an N:1 relation (many to one) towards 'IncManDetAccReport'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManDetAccReportEntity IncManDetAccReport
		{
			get { return _incManDetAccReport; }
			set
			{
				// While deserializing, the value is wired in directly and no change event is
				// raised; the null and same-instance checks below apply only to normal sets.
				if(IsDeserializing)
				{
					SetupSyncIncManDetAccReport(value);
					// The string "Port" names the role this entity plays on the report side. It
					// has to match the name passed to SetRelatedEntity below, or the two ends are
					// tied under different roles.
					CallSetRelatedEntityDuringDeserialization(value, "Port");
				}
				else
				{
					if(value==null)
					{
						// Captured before the desetup call, because that call clears the field.
						// Reading it afterwards would always give false and the event would never
						// fire.
						bool raiseOfProperyChanged = (_incManDetAccReport != null);
						// Both flags are true here and in every other null-assignment branch of
						// this class, so clearing the link always goes through the same path.
						DesetupSyncIncManDetAccReport(true, true);
						// Assigning null when nothing is linked changes nothing, so no
						// PropertyChanged is raised for a no-op clear.
						if(raiseOfProperyChanged)
						{
							OnPropertyChanged("IncManDetAccReport");
						}
					}
					else
					{
						// Reassigning the instance already held is a no-op. This avoids
						// re-registering the relation and raising duplicate notifications.
						if(_incManDetAccReport!=value)
						{
							// The report side is told first, then this side syncs. Keep this order
							// so both ends agree before any handler reacts to the sync.
							value.SetRelatedEntity(this, "Port");
							SetupSyncIncManDetAccReport(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManDetAccReportEntity' which has to be handled as an entity which represents an N:1 relation (many to one) towards 'IncManDetAccReport1'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManDetAccReportEntity IncManDetAccReport1
		{
			get { return _incManDetAccReport1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncIncManDetAccReport1(value);
					// This property uses the role "Port1", not "Port". The report entity has a
					// second port reference, and using the wrong role would attach this port to
					// the other reference.
					CallSetRelatedEntityDuringDeserialization(value, "Port1");
				}
				else
				{
					if(value==null)
					{
						bool raiseOfProperyChanged = (_incManDetAccReport1 != null);
						DesetupSyncIncManDetAccReport1(true, true);
						if(raiseOfProperyChanged)
						{
							OnPropertyChanged("IncManDetAccReport1");
						}
					}
					else
					{
						if(_incManDetAccReport1!=value)
						{
							// The role must stay "Port1" to match the deserialization branch
							// above.
							value.SetRelatedEntity(this, "Port1");
							SetupSyncIncManDetAccReport1(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManDetPassAccReportEntity' which has to be handled as an entity which represents an N:1 relation (many to one) towards 'IncManDetPassAccReport'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManDetPassAccReportEntity IncManDetPassAccReport
		{
			get { return _incManDetPassAccReport; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncIncManDetPassAccReport(value);
					// The passenger-report type links back under three roles: "Port", "Port1" and
					// "Port2". Each property here must keep its own role name.
					CallSetRelatedEntityDuringDeserialization(value, "Port");
				}
				else
				{
					if(value==null)
					{
						bool raiseOfProperyChanged = (_incManDetPassAccReport != null);
						DesetupSyncIncManDetPassAccReport(true, true);
						if(raiseOfProperyChanged)
						{
							OnPropertyChanged("IncManDetPassAccReport");
						}
					}
					else
					{
						if(_incManDetPassAccReport!=value)
						{
							value.SetRelatedEntity(this, "Port");
							SetupSyncIncManDetPassAccReport(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManDetPassAccReportEntity' which has to be handled as an entity which represents an N:1 relation (many to one) towards 'IncManDetPassAccReport1'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManDetPassAccReportEntity IncManDetPassAccReport1
		{
			get { return _incManDetPassAccReport1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncIncManDetPassAccReport1(value);
					// The role "Port1" pairs with the IncManDetPassAccReport1 property only.
					CallSetRelatedEntityDuringDeserialization(value, "Port1");
				}
				else
				{
					if(value==null)
					{
						bool raiseOfProperyChanged = (_incManDetPassAccReport1 != null);
						DesetupSyncIncManDetPassAccReport1(true, true);
						if(raiseOfProperyChanged)
						{
							OnPropertyChanged("IncManDetPassAccReport1");
						}
					}
					else
					{
						if(_incManDetPassAccReport1!=value)
						{
							value.SetRelatedEntity(this, "Port1");
							SetupSyncIncManDetPassAccReport1(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManDetPassAccReportEntity' which has to be handled as an entity which represents an N:1 relation (many to one) towards 'IncManDetPassAccReport2'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManDetPassAccReportEntity IncManDetPassAccReport2
		{
			get { return _incManDetPassAccReport2; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncIncManDetPassAccReport2(value);
					// The role "Port2" pairs with the IncManDetPassAccReport2 property only.
					CallSetRelatedEntityDuringDeserialization(value, "Port2");
				}
				else
				{
					if(value==null)
					{
						bool raiseOfProperyChanged = (_incManDetPassAccReport2 != null);
						DesetupSyncIncManDetPassAccReport2(true, true);
						if(raiseOfProperyChanged)
						{
							OnPropertyChanged("IncManDetPassAccReport2");
						}
					}
					else
					{
						if(_incManDetPassAccReport2!=value)
						{
							// This must match the "Port2" role used during deserialization above.
							value.SetRelatedEntity(this, "Port2");
							SetupSyncIncManDetPassAccReport2(value);
						}
					}
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be handled as an entity which represents an N:1 relation (many to one) towards 'Country'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(IsDeserializing)
				{
					// Unlike the report properties, no related-entity callback is made here during
					// deserialization; only the local sync runs.
					SetupSyncCountry(value);
				}
				else
				{
					// "Ports" is the collection on the country side and "Country" is this side's
					// name. The final true lets the navigator handle both linking and unlinking,
					// null included, so this setter has no explicit null branch.
					SetSingleRelatedEntityNavigator(value, "Ports", "Country", _country, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CompanyPortEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CompanyPortEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity> CompanyPorts
		{
			// The collection is created on first access and cached in the referenced field, so
			// repeated reads return the same instance. The string is the role name the child
			// entity uses to point back at this port.
			get	{ return GetOrCreateEntityCollection<CompanyPortEntity, CompanyPortEntityFactory>("Port", true, false, ref _companyPorts); }
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetailsLoadPort
		{
			// The same child type has two roles pointing at a port, load port and discharge port.
			// Each collection must pass its own role name, or rows would land in the wrong list.
			get	{ return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("PortLoadPort", true, false, ref _crewServiceDetailsLoadPort); }
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetailsDisport
		{
			// This pairs with "PortLoadPort" above; the two role names must stay distinct.
			get	{ return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("PortDisport", true, false, ref _crewServiceDetailsDisport); }
		}

		/// <summary>Gets / sets related entity of type 'CrwportAirportMappingEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrwportAirportMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwportAirportMappingEntity> CrwportAirportMappings
		{
			get	{ return GetOrCreateEntityCollection<CrwportAirportMappingEntity, CrwportAirportMappingEntityFactory>("Port", true, false, ref _crwportAirportMappings); }
		}

		/// <summary>Gets / sets related entity of type 'CrwVesselDefaultStopEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrwVesselDefaultStopEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity> CrwVesselDefaultStops
		{
			get	{ return GetOrCreateEntityCollection<CrwVesselDefaultStopEntity, CrwVesselDefaultStopEntityFactory>("Port", true, false, ref _crwVesselDefaultStops); }
		}

		/// <summary>Gets / sets related entity of type 'PortExtenstionEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PortExtenstionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortExtenstionEntity> PortExtenstions
		{
			get	{ return GetOrCreateEntityCollection<PortExtenstionEntity, PortExtenstionEntityFactory>("Port", true, false, ref _portExtenstions); }
		}

		/// <summary>Gets / sets related entity of type 'PositionListAssumptionEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PositionListAssumptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity> PositionListAssumptions
		{
			get	{ return GetOrCreateEntityCollection<PositionListAssumptionEntity, PositionListAssumptionEntityFactory>("Port", true, false, ref _positionListAssumptions); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAppraisalEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals
		{
			get	{ return GetOrCreateEntityCollection<CrewAppraisalEntity, CrewAppraisalEntityFactory>("Port", true, false, ref _crewAppraisals); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAppraisalEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals1
		{
			// The role "Port1" separates this collection from CrewAppraisals, which is also of
			// CrewAppraisalEntity.
			get	{ return GetOrCreateEntityCollection<CrewAppraisalEntity, CrewAppraisalEntityFactory>("Port1", true, false, ref _crewAppraisals1); }
		}

		/// <summary>Gets / sets related entity of type 'CrewLineupEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewLineupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity> CrwLineUps
		{
			get	{ return GetOrCreateEntityCollection<CrewLineupEntity, CrewLineupEntityFactory>("Port", true, false, ref _crwLineUps); }
		}

		/// <summary>Gets / sets related entity of type 'CatalogSupplierEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogSupplierEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity> CatalogSuppliers
		{
			get	{ return GetOrCreateEntityCollection<CatalogSupplierEntity, CatalogSupplierEntityFactory>("Port", true, false, ref _catalogSuppliers); }
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAccountDetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAccountDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity> CRWOBAccountDetails
		{
			get	{ return GetOrCreateEntityCollection<CRWOBAccountDetailEntity, CRWOBAccountDetailEntityFactory>("Port", true, false, ref _cRWOBAccountDetails); }
		}

		/// <summary>Gets / sets related entity of type 'RenteviaDetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RenteviaDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity> RenteviaDetails
		{
			get	{ return GetOrCreateEntityCollection<RenteviaDetailEntity, RenteviaDetailEntityFactory>("Port", true, false, ref _renteviaDetails); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAdvnotificationheaderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanAdvnotificationheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheaders
		{
			get	{ return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EnvmanAdvnotificationheaderEntityFactory>("Port", true, false, ref _envmanAdvnotificationheaders); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAdvnotificationheaderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanAdvnotificationheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheadersLastDelPort
		{
			// Five collections share EnvmanAdvnotificationheaderEntity. The role string, "Port",
			// "PortLastDelPort", "PortLastPort", "PortNextDelPort" or "PortNextPort", is what
			// keeps them apart.
			get	{ return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EnvmanAdvnotificationheaderEntityFactory>("PortLastDelPort", true, false, ref _envmanAdvnotificationheadersLastDelPort); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAdvnotificationheaderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanAdvnotificationheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheadersLastPort
		{
			get	{ return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EnvmanAdvnotificationheaderEntityFactory>("PortLastPort", true, false, ref _envmanAdvnotificationheadersLastPort); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAdvnotificationheaderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanAdvnotificationheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheadersNextDelPort
		{
			get	{ return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EnvmanAdvnotificationheaderEntityFactory>("PortNextDelPort", true, false, ref _envmanAdvnotificationheadersNextDelPort); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAdvnotificationheaderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanAdvnotificationheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheadersNextPort
		{
			get	{ return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EnvmanAdvnotificationheaderEntityFactory>("PortNextPort", true, false, ref _envmanAdvnotificationheadersNextPort); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAdvnotificationrecordEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanAdvnotificationrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity> EnvmanAdvnotificationrecords
		{
			get	{ return GetOrCreateEntityCollection<EnvmanAdvnotificationrecordEntity, EnvmanAdvnotificationrecordEntityFactory>("Port", true, false, ref _envmanAdvnotificationrecords); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanInadportheaderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanInadportheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity> EnvmanInadportheaders
		{
			get	{ return GetOrCreateEntityCollection<EnvmanInadportheaderEntity, EnvmanInadportheaderEntityFactory>("Port", true, false, ref _envmanInadportheaders); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanInternalWasteDischargeEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanInternalWasteDischargeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischarges
		{
			get	{ return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EnvmanInternalWasteDischargeEntityFactory>("Port", true, false, ref _envmanInternalWasteDischarges); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanOilheaderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanOilheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> EnvmanOilheaders
		{
			get	{ return GetOrCreateEntityCollection<EnvmanOilheaderEntity, EnvmanOilheaderEntityFactory>("Port", true, false, ref _envmanOilheaders); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanOzonrecordEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanOzonrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> EnvmanOzonrecords
		{
			get	{ return GetOrCreateEntityCollection<EnvmanOzonrecordEntity, EnvmanOzonrecordEntityFactory>("Port", true, false, ref _envmanOzonrecords); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanSewagerecordEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanSewagerecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> EnvmanSewagerecord
		{
			get	{ return GetOrCreateEntityCollection<EnvmanSewagerecordEntity, EnvmanSewagerecordEntityFactory>("Port", true, false, ref _envmanSewagerecord); }
		}

		/// <summary>Gets / sets related entity of type 'PPMLandingFormDetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> PPMLandingFormDetails
		{
			get	{ return GetOrCreateEntityCollection<PPMLandingFormDetailEntity, PPMLandingFormDetailEntityFactory>("Port", true, false, ref _pPMLandingFormDetails); }
		}

		/// <summary>Gets / sets related entity of type 'PortAlertEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PortAlertEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity> PortAlerts
		{
			get	{ return GetOrCreateEntityCollection<PortAlertEntity, PortAlertEntityFactory>("Port", true, false, ref _portAlerts); }
		}

		/// <summary>Gets / sets related entity of type 'PortServiceEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PortServiceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortServiceEntity> PortServices
		{
			get	{ return GetOrCreateEntityCollection<PortServiceEntity, PortServiceEntityFactory>("Port", true, false, ref _portServices); }
		}

		/// <summary>Gets / sets related entity of type 'PurchorderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> Purchorder
		{
			get	{ return GetOrCreateEntityCollection<PurchorderEntity, PurchorderEntityFactory>("Port", true, false, ref _purchorder); }
		}

		/// <summary>Gets / sets related entity of type 'PurchorderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> Purchorder1
		{
			// The role "Port1" separates this collection from Purchorder, which holds the same
			// entity type under "Port".
			get	{ return GetOrCreateEntityCollection<PurchorderEntity, PurchorderEntityFactory>("Port1", true, false, ref _purchorder1); }
		}

		/// <summary>Gets / sets related entity of type 'PURCHSmartSplitApplicableVesselEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PURCHSmartSplitApplicableVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity> PURCHSmartSplitApplicableVessels
		{
			get	{ return GetOrCreateEntityCollection<PURCHSmartSplitApplicableVesselEntity, PURCHSmartSplitApplicableVesselEntityFactory>("Port", true, false, ref _pURCHSmartSplitApplicableVessels); }
		}

		/// <summary>Gets / sets related entity of type 'PURCHSmartSplitApplicableVesselEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PURCHSmartSplitApplicableVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity> PurchsmartSplitApplicableVessels_
		{
			// The trailing underscore in "Port_" is part of the role name and has to be kept as
			// is.
			get	{ return GetOrCreateEntityCollection<PURCHSmartSplitApplicableVesselEntity, PURCHSmartSplitApplicableVesselEntityFactory>("Port_", true, false, ref _purchsmartSplitApplicableVessels_); }
		}

		/// <summary>Gets / sets related entity of type 'SupplierOrderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SupplierOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> SupplierOrders
		{
			get	{ return GetOrCreateEntityCollection<SupplierOrderEntity, SupplierOrderEntityFactory>("Port", true, false, ref _supplierOrders); }
		}

		/// <summary>Gets / sets related entity of type 'EUMRVVoyageDetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EUMRVVoyageDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity> EUMRVVoyageDetails
		{
			get	{ return GetOrCreateEntityCollection<EUMRVVoyageDetailEntity, EUMRVVoyageDetailEntityFactory>("Port", true, false, ref _eUMRVVoyageDetails); }
		}

		/// <summary>Gets / sets related entity of type 'EUMRVVoyageDetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EUMRVVoyageDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity> EumrvvoyageDetails1
		{
			// The role "Port1" keeps these voyage details apart from EUMRVVoyageDetails under
			// "Port".
			get	{ return GetOrCreateEntityCollection<EUMRVVoyageDetailEntity, EUMRVVoyageDetailEntityFactory>("Port1", true, false, ref _eumrvvoyageDetails1); }
		}

		/// <summary>Gets / sets related entity of type 'InsuranceClaimsEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InsuranceClaimsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity> InsuranceClaims
		{
			get	{ return GetOrCreateEntityCollection<InsuranceClaimsEntity, InsuranceClaimsEntityFactory>("Port", true, false, ref _insuranceClaims); }
		}

		/// <summary>Gets / sets related entity of type 'InsuranceClaimsEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InsuranceClaimsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity> InsuranceClaims_
		{
			// The role "Port_" keeps this collection apart from InsuranceClaims under "Port".
			get	{ return GetOrCreateEntityCollection<InsuranceClaimsEntity, InsuranceClaimsEntityFactory>("Port_", true, false, ref _insuranceClaims_); }
		}

		/// <summary>Gets / sets related entity of type 'PoslistEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PoslistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> PoslistFromPorts
		{
			// The roles "PortFrom" and "PortTo" split position-list rows by direction, so the same
			// row can appear in both collections of one port.
			get	{ return GetOrCreateEntityCollection<PoslistEntity, PoslistEntityFactory>("PortFrom", true, false, ref _poslistFromPorts); }
		}

		/// <summary>Gets / sets related entity of type 'PoslistEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PoslistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> PoslistPortTo
		{
			get	{ return GetOrCreateEntityCollection<PoslistEntity, PoslistEntityFactory>("PortTo", true, false, ref _poslistPortTo); }
		}

		/// <summary>Gets / sets related entity of type 'VesDryDockIwsdetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesDryDockIwsdetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity> VesDryDockIwsdetails
		{
			get	{ return GetOrCreateEntityCollection<VesDryDockIwsdetailEntity, VesDryDockIwsdetailEntityFactory>("Port", true, false, ref _vesDryDockIwsdetails); }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> Vessels
		{
			get	{ return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("Port", true, false, ref _vessels); }
		}

		/// <summary>Gets / sets related entity of type 'VoyageEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VoyageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity> Voyages
		{
			get	{ return GetOrCreateEntityCollection<VoyageEntity, VoyageEntityFactory>("Port", true, false, ref _voyages); }
		}

		/// <summary>Gets / sets related entity of type 'VoyageEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VoyageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity> Voyages1
		{
			// The role "Port1" keeps this collection apart from Voyages under "Port".
			get	{ return GetOrCreateEntityCollection<VoyageEntity, VoyageEntityFactory>("Port1", true, false, ref _voyages1); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPersonalDetailsTempEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> CrewPersonalDetailsTempSignOffPort
		{
			// The roles "PortSignOffPort" and "PortSignOnPort" split the temporary crew rows by
			// sign-off and sign-on port.
			get	{ return GetOrCreateEntityCollection<CrewPersonalDetailsTempEntity, CrewPersonalDetailsTempEntityFactory>("PortSignOffPort", true, false, ref _crewPersonalDetailsTempSignOffPort); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPersonalDetailsTempEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> CrewPersonalDetailsTempSignOnPort
		{
			get	{ return GetOrCreateEntityCollection<CrewPersonalDetailsTempEntity, CrewPersonalDetailsTempEntityFactory>("PortSignOnPort", true, false, ref _crewPersonalDetailsTempSignOnPort); }
		}

		/// <summary> The PrtStatus property of the Entity Port<br/><br/></summary>
		public virtual string PrtStatus
		{
			// The field value is cast straight to string, so a stored null comes back as null
			// rather than an empty string.
			get { return (string)GetValue((int)PortFieldIndex.PrtStatus, true); }
			set	{ SetValue((int)PortFieldIndex.PrtStatus, value); }
		}

		/// <summary> The PrtUnctad property of the Entity Port<br/><br/></summary>
		public virtual string PrtUnctad
		{
			get { return (string)GetValue((int)PortFieldIndex.PrtUnctad, true); }
			set	{ SetValue((int)PortFieldIndex.PrtUnctad, value); }
		}

		/// <summary> The PrtUpdatedBy property of the Entity Port<br/><br/></summary>
		public virtual string PrtUpdatedBy
		{
			get { return (string)GetValue((int)PortFieldIndex.PrtUpdatedBy, true); }
			set	{ SetValue((int)PortFieldIndex.PrtUpdatedBy, value); }
		}

		/// <summary> The PrtUpdatedOn property of the Entity Port<br/><br/></summary>
		public virtual string PrtUpdatedOn
		{
			// This audit timestamp is kept as a string, not a DateTime, so no date parsing or
			// validation happens here.
			get { return (string)GetValue((int)PortFieldIndex.PrtUpdatedOn, true); }
			set	{ SetValue((int)PortFieldIndex.PrtUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity Port<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The cast unboxes to Guid. If the field holds null, for example on a new entity that
			// was never set, the unboxing throws rather than returning an empty Guid.
			get { return (System.Guid)GetValue((int)PortFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PortFieldIndex.Rowguid, value); }
		}
		#endregion
	}
}

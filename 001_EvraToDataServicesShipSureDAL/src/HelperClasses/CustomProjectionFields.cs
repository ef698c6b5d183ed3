using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


#if(!COMPACTFRAMEWORK && !SILVERLIGHT)
using System.Xml.Serialization;
#endif

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SearchEntityPurchaseOrdersProjectionEntity</summary>
	public class SearchEntityPurchaseOrdersProjectionFields
	{
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EpoId field instance</summary>
		public static EntityField2 EpoId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EpoId);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.CoyName field instance</summary>
		public static EntityField2 CoyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.CoyName);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.AccId);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EpoOrderNumber field instance</summary>
		public static EntityField2 EpoOrderNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EpoOrderNumber);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EpoOrderName field instance</summary>
		public static EntityField2 EpoOrderName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EpoOrderName);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EsoId field instance</summary>
		public static EntityField2 EsoId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EsoId);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EsoDescription field instance</summary>
		public static EntityField2 EsoDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EsoDescription);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.PsoId field instance</summary>
		public static EntityField2 PsoId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.PsoId);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EssName field instance</summary>
		public static EntityField2 EssName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EssName);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EpoTypeId field instance</summary>
		public static EntityField2 EpoTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EpoTypeId);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EpoTypeDescription field instance</summary>
		public static EntityField2 EpoTypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EpoTypeDescription);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EpoOrderPriority field instance</summary>
		public static EntityField2 EpoOrderPriority
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EpoOrderPriority);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.CmpId);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.CmpName field instance</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.CmpName);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EpoOrderDate field instance</summary>
		public static EntityField2 EpoOrderDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EpoOrderDate);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.EpoDateEntered field instance</summary>
		public static EntityField2 EpoDateEntered
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.EpoDateEntered);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.SupplierName field instance</summary>
		public static EntityField2 SupplierName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.SupplierName);}
		}
		
		/// <summary>Creates a new SearchEntityPurchaseOrdersProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchEntityPurchaseOrdersProjectionFieldIndex.TotalRecords);}
		}
		
	}
		
	/// <summary>Field Creation Class for entity SearchPurchaseOrdersProjectionEntity</summary>
	public class SearchPurchaseOrdersProjectionFields
	{
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.AccId);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.AccountCodeDesc field instance</summary>
		public static EntityField2 AccountCodeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.AccountCodeDesc);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdOrderNumber field instance</summary>
		public static EntityField2 OrdOrderNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdOrderNumber);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdStage field instance</summary>
		public static EntityField2 OrdStage
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdStage);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdStatus field instance</summary>
		public static EntityField2 OrdStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdStatus);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdOrderName field instance</summary>
		public static EntityField2 OrdOrderName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdOrderName);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdType field instance</summary>
		public static EntityField2 OrdType
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdType);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdOrderStatus field instance</summary>
		public static EntityField2 OrdOrderStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdOrderStatus);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdOrderDate field instance</summary>
		public static EntityField2 OrdOrderDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdOrderDate);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdDateEntered field instance</summary>
		public static EntityField2 OrdDateEntered
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdDateEntered);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.SupplierName field instance</summary>
		public static EntityField2 SupplierName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.SupplierName);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.VesselName field instance</summary>
		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.VesselName);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.TotalRecords);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.Currency field instance</summary>
		public static EntityField2 Currency
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.Currency);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdCost field instance</summary>
		public static EntityField2 OrdCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdCost);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdBalance field instance</summary>
		public static EntityField2 OrdBalance
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdBalance);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.PrjDesc field instance</summary>
		public static EntityField2 PrjDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.PrjDesc);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.OrdDeliveryDate field instance</summary>
		public static EntityField2 OrdDeliveryDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.OrdDeliveryDate);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.DryDock field instance</summary>
		public static EntityField2 DryDock
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.DryDock);}
		}
		
		/// <summary>Creates a new SearchPurchaseOrdersProjectionEntity.VlkCatalogSource field instance</summary>
		public static EntityField2 VlkCatalogSource
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchPurchaseOrdersProjectionFieldIndex.VlkCatalogSource);}
		}
		
	}
		
	/// <summary>Field Creation Class for entity MemoDetailsProjectionEntity</summary>
	public class MemoDetailsProjectionFields
	{
		/// <summary>Creates a new MemoDetailsProjectionEntity.MorId field instance</summary>
		public static EntityField2 MorId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.MorId);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.OrdOrderNo field instance</summary>
		public static EntityField2 OrdOrderNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.OrdOrderNo);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.OrdId field instance</summary>
		public static EntityField2 OrdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.OrdId);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.MorFrom field instance</summary>
		public static EntityField2 MorFrom
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.MorFrom);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.MorTo field instance</summary>
		public static EntityField2 MorTo
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.MorTo);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.MorTitle field instance</summary>
		public static EntityField2 MorTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.MorTitle);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.MorDate field instance</summary>
		public static EntityField2 MorDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.MorDate);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.OntName field instance</summary>
		public static EntityField2 OntName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.OntName);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.OrdOrderName field instance</summary>
		public static EntityField2 OrdOrderName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.OrdOrderName);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.OrdStage field instance</summary>
		public static EntityField2 OrdStage
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.OrdStage);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.VesName field instance</summary>
		public static EntityField2 VesName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.VesName);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.MorMessage field instance</summary>
		public static EntityField2 MorMessage
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.MorMessage);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.OrdNotes field instance</summary>
		public static EntityField2 OrdNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.OrdNotes);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.OrdAmosdKey field instance</summary>
		public static EntityField2 OrdAmosdKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.OrdAmosdKey);}
		}
		
		/// <summary>Creates a new MemoDetailsProjectionEntity.VesselCo field instance</summary>
		public static EntityField2 VesselCo
		{
			get { return (EntityField2)EntityFieldFactory.Create(MemoDetailsProjectionFieldIndex.VesselCo);}
		}
		
	}
		
	/// <summary>Field Creation Class for entity ProcSsftpGetCrewListForCrewReportControlResultEntity</summary>
	public class ProcSsftpGetCrewListForCrewReportControlResultFields
	{
		/// <summary>Creates a new ProcSsftpGetCrewListForCrewReportControlResultEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetCrewListForCrewReportControlResultEntity.CrwSurname field instance</summary>
		public static EntityField2 CrwSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.CrwSurname);}
		}
		
		/// <summary>Creates a new ProcSsftpGetCrewListForCrewReportControlResultEntity.CrwForename field instance</summary>
		public static EntityField2 CrwForename
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.CrwForename);}
		}
		
		/// <summary>Creates a new ProcSsftpGetCrewListForCrewReportControlResultEntity.Pcn field instance</summary>
		public static EntityField2 Pcn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.Pcn);}
		}
		
		/// <summary>Creates a new ProcSsftpGetCrewListForCrewReportControlResultEntity.Nationality field instance</summary>
		public static EntityField2 Nationality
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.Nationality);}
		}
		
		/// <summary>Creates a new ProcSsftpGetCrewListForCrewReportControlResultEntity.Rank field instance</summary>
		public static EntityField2 Rank
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.Rank);}
		}
		
		/// <summary>Creates a new ProcSsftpGetCrewListForCrewReportControlResultEntity.CurrentStatus field instance</summary>
		public static EntityField2 CurrentStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.CurrentStatus);}
		}
		
	}
		
	/// <summary>Field Creation Class for entity SaveReportDetailsResultEntity</summary>
	public class SaveReportDetailsResultFields
	{
		/// <summary>Creates a new SaveReportDetailsResultEntity.ReportId field instance</summary>
		public static EntityField2 ReportId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SaveReportDetailsResultFieldIndex.ReportId);}
		}
		
	}

    /// <summary>Field Creation Class for entity Co2EmissionReportProjectionEntity</summary>
    public class Co2EmissionReportProjectionFields
    {
        /// <summary>Creates a new Co2EmissionReportProjectionEntity.Co2Emission field instance</summary>
        public static EntityField2 Co2Emission
        {
            get { return (EntityField2)EntityFieldFactory.Create(Co2EmissionReportProjectionFieldIndex.Co2Emission); }
        }

    }

    /// <summary>Field Creation Class for entity EUMRVoyageSummaryProjectionEntity</summary>
    public class EUMRVoyageSummaryProjectionFields
    {
        /// <summary>Creates a new EUMRVoyageSummaryProjectionEntity.EvhId field instance</summary>
        public static EntityField2 EvhId
        {
            get { return (EntityField2)EntityFieldFactory.Create(EUMRVoyageSummaryProjectionFieldIndex.EvhId); }
        }

        /// <summary>Creates a new EUMRVoyageSummaryProjectionEntity.EvdId field instance</summary>
        public static EntityField2 EvdId
        {
            get { return (EntityField2)EntityFieldFactory.Create(EUMRVoyageSummaryProjectionFieldIndex.EvdId); }
        }

        /// <summary>Creates a new EUMRVoyageSummaryProjectionEntity.PosId field instance</summary>
        public static EntityField2 PosId
        {
            get { return (EntityField2)EntityFieldFactory.Create(EUMRVoyageSummaryProjectionFieldIndex.PosId); }
        }

        /// <summary>Creates a new EUMRVoyageSummaryProjectionEntity.GroupId field instance</summary>
        public static EntityField2 GroupId
        {
            get { return (EntityField2)EntityFieldFactory.Create(EUMRVoyageSummaryProjectionFieldIndex.GroupId); }
        }

        /// <summary>Creates a new EUMRVoyageSummaryProjectionEntity.EvdActivityType field instance</summary>
        public static EntityField2 EvdActivityType
        {
            get { return (EntityField2)EntityFieldFactory.Create(EUMRVoyageSummaryProjectionFieldIndex.EvdActivityType); }
        }

        /// <summary>Creates a new EUMRVoyageSummaryProjectionEntity.EvdArrivalDate field instance</summary>
        public static EntityField2 EvdArrivalDate
        {
            get { return (EntityField2)EntityFieldFactory.Create(EUMRVoyageSummaryProjectionFieldIndex.EvdArrivalDate); }
        }

        /// <summary>Creates a new EUMRVoyageSummaryProjectionEntity.IsCargoMandetory field instance</summary>
        public static EntityField2 IsCargoMandetory
        {
            get { return (EntityField2)EntityFieldFactory.Create(EUMRVoyageSummaryProjectionFieldIndex.IsCargoMandetory); }
        }

        /// <summary>Creates a new EUMRVoyageSummaryProjectionEntity.IsFuelConsumptionMandetory field instance</summary>
        public static EntityField2 IsFuelConsumptionMandetory
        {
            get { return (EntityField2)EntityFieldFactory.Create(EUMRVoyageSummaryProjectionFieldIndex.IsFuelConsumptionMandetory); }
        }

        /// <summary>Creates a new EUMRVoyageSummaryProjectionEntity.IsAnchorageEvent field instance</summary>
        public static EntityField2 IsAnchorageEvent
        {
            get { return (EntityField2)EntityFieldFactory.Create(EUMRVoyageSummaryProjectionFieldIndex.IsAnchorageEvent); }
        }
    }
}

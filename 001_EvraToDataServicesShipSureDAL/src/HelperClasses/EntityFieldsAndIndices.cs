using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PosBunkerEntity
	/// </summary>
	public class PosBunkerFields
	{ 			
		/// / <summary>Creates a new PosBunkerFields.EalIdStatus field instance</summary>
		public static EntityField2 EalIdStatus
		{ 
			// Nothing is stored in this class, so every read of a property goes back through the
			// factory, and whether two reads share one instance depends only on the factory. The
			// explicit cast fails with InvalidCastException at the moment of the read if the
			// factory returns some other field type.
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.EalIdStatus));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.GrdId field instance</summary>
		public static EntityField2 GrdId
		{ 
			// The index passed must come from PosBunkerFieldIndex so that the field belongs to the
			// PosBunker entity. An index taken from another entity's enum would still compile here
			// if the factory accepted it, but it would describe a different field.
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.GrdId));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.LsdId field instance</summary>
		public static EntityField2 LsdId
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.LsdId));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnAgentDetail field instance</summary>
		public static EntityField2 PbnAgentDetail
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnAgentDetail));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnBarge field instance</summary>
		public static EntityField2 PbnBarge
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnBarge));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnBoker field instance</summary>
		public static EntityField2 PbnBoker
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnBoker));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnComments field instance</summary>
		public static EntityField2 PbnComments
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnComments));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnCost field instance</summary>
		public static EntityField2 PbnCost
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnCost));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnCourDate field instance</summary>
		public static EntityField2 PbnCourDate
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnCourDate));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnCourier field instance</summary>
		public static EntityField2 PbnCourier
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnCourier));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnDeleted field instance</summary>
		public static EntityField2 PbnDeleted
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnDeleted));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnDensity field instance</summary>
		public static EntityField2 PbnDensity
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnDensity));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnEnd field instance</summary>
		public static EntityField2 PbnEnd
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnEnd));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnId field instance</summary>
		public static EntityField2 PbnId
		{ 
			// PbnId is also exposed by POSBunkerTankDetailFields, built from a different index
			// enum. The two are separate fields of separate entities, so a filter or relation
			// between bunker records and tank details must name each one explicitly.
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnId));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnLcv field instance</summary>
		public static EntityField2 PbnLcv
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnLcv));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnMarpolNo field instance</summary>
		public static EntityField2 PbnMarpolNo
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnMarpolNo));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnMethaneNumberBdn field instance</summary>
		public static EntityField2 PbnMethaneNumberBdn
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnMethaneNumberBdn));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnNonCourDate field instance</summary>
		public static EntityField2 PbnNonCourDate
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnNonCourDate));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnNonCourier field instance</summary>
		public static EntityField2 PbnNonCourier
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnNonCourier));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnOilGradeType field instance</summary>
		public static EntityField2 PbnOilGradeType
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnOilGradeType));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnOther field instance</summary>
		public static EntityField2 PbnOther
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnOther));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnPercSulphurBdm field instance</summary>
		public static EntityField2 PbnPercSulphurBdm
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnPercSulphurBdm));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnPercSulphurLab field instance</summary>
		public static EntityField2 PbnPercSulphurLab
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnPercSulphurLab));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnPier field instance</summary>
		public static EntityField2 PbnPier
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnPier));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnPrice field instance</summary>
		public static EntityField2 PbnPrice
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnPrice));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnQuantity field instance</summary>
		public static EntityField2 PbnQuantity
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnQuantity));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnReportDate field instance</summary>
		public static EntityField2 PbnReportDate
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnReportDate));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnShipSampleNo field instance</summary>
		public static EntityField2 PbnShipSampleNo
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnShipSampleNo));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnStart field instance</summary>
		public static EntityField2 PbnStart
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnStart));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnSulfur field instance</summary>
		public static EntityField2 PbnSulfur
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnSulfur));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnSupAddress field instance</summary>
		public static EntityField2 PbnSupAddress
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnSupAddress));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnSupplier field instance</summary>
		public static EntityField2 PbnSupplier
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnSupplier));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnSupplierOrBargeSampleNo field instance</summary>
		public static EntityField2 PbnSupplierOrBargeSampleNo
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnSupplierOrBargeSampleNo));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnSupplierQuantity field instance</summary>
		public static EntityField2 PbnSupplierQuantity
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnSupplierQuantity));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnSupTel field instance</summary>
		public static EntityField2 PbnSupTel
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnSupTel));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnTestingSampleNo field instance</summary>
		public static EntityField2 PbnTestingSampleNo
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnTestingSampleNo));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnUpdatedBy field instance</summary>
		public static EntityField2 PbnUpdatedBy
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnUpdatedBy));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnUpdatedOn field instance</summary>
		public static EntityField2 PbnUpdatedOn
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnUpdatedOn));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PbnViscosity field instance</summary>
		public static EntityField2 PbnViscosity
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PbnViscosity));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PlkIdBunkerActivtyType field instance</summary>
		public static EntityField2 PlkIdBunkerActivtyType
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PlkIdBunkerActivtyType));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PosId field instance</summary>
		public static EntityField2 PosId
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PosId));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.PsfId field instance</summary>
		public static EntityField2 PsfId
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.PsfId));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			// Rowguid appears in both classes under the same name. Taking it from the wrong class
			// builds a predicate against the other entity's field.
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.Rowguid));}
		}
		
		/// / <summary>Creates a new PosBunkerFields.VesId field instance</summary>
		public static EntityField2 VesId
		{ 
			// VesId is present on both the bunker record and the tank detail. A filter on one does
			// not restrict the other unless it is applied to both.
			get { return (EntityField2)(EntityFieldFactory.Create(PosBunkerFieldIndex.VesId));}
		}
	}

	
	/// <summary>
	/// Field Creation Class for entity POSBunkerTankDetailEntity
	/// </summary>
	public class POSBunkerTankDetailFields
	{ 			
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbnId field instance</summary>
		public static EntityField2 PbnId
		{ 
			// This class draws every index from POSBunkerTankDetailFieldIndex. That keeps its
			// fields apart from the same-named ones in PosBunkerFields.
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbnId));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtBunkeredQuantity field instance</summary>
		public static EntityField2 PbtBunkeredQuantity
		{ 
			// The tank detail holds separate bunkered, initial and final quantity fields. Each is
			// its own field, and no relation among them is enforced here.
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtBunkeredQuantity));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtCreatedBy field instance</summary>
		public static EntityField2 PbtCreatedBy
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtCreatedBy));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtCreatedOn field instance</summary>
		public static EntityField2 PbtCreatedOn
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtCreatedOn));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtDeleted field instance</summary>
		public static EntityField2 PbtDeleted
		{ 
			// PbtDeleted is an ordinary field like the rest. Rows are left out only when a caller
			// adds a predicate on it, and the same holds for PbnDeleted on the bunker record.
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtDeleted));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtFinalQuantity field instance</summary>
		public static EntityField2 PbtFinalQuantity
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtFinalQuantity));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtId field instance</summary>
		public static EntityField2 PbtId
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtId));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtInitialQuantity field instance</summary>
		public static EntityField2 PbtInitialQuantity
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtInitialQuantity));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtTankType field instance</summary>
		public static EntityField2 PbtTankType
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtTankType));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtUpdatedBy field instance</summary>
		public static EntityField2 PbtUpdatedBy
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtUpdatedBy));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.PbtUpdatedOn field instance</summary>
		public static EntityField2 PbtUpdatedOn
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.PbtUpdatedOn));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.Rowguid));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.TankId field instance</summary>
		public static EntityField2 TankId
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.TankId));}
		}
		
		/// / <summary>Creates a new POSBunkerTankDetailFields.VesId field instance</summary>
		public static EntityField2 VesId
		{ 
			get { return (EntityField2)(EntityFieldFactory.Create(POSBunkerTankDetailFieldIndex.VesId));}
		}
	}

}

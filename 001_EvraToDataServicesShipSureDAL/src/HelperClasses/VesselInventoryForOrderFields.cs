/*
 * Exposes the columns of the VesselInventoryForOrder view as static, read-only EntityField2
 * properties, the field objects that LLBLGen Pro query code builds predicates, sort clauses and
 * projections from. Every getter follows the same path: it passes the matching
 * VesselInventoryForOrderFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class declares no fields, so nothing is cached and each property read calls
 * the factory again. No call order is needed, and properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Names definition of the VesselInventoryForOrder View</summary>
	public class VesselInventoryForOrderFields
	{
		/// <summary>PtrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// Only a getter is declared, so callers cannot assign a field here. With no backing
			// field in the class, each read runs the factory call below anew.
			get 
			{ 
				// The enum member passed to Create is what ties this property to a column; the
				// property name plays no part. Pointing PtrId at another
				// VesselInventoryForOrderFieldIndex member would still compile and would quietly
				// make it stand for that other column. The explicit cast throws
				// InvalidCastException on read if the factory hands back an object that is not an
				// EntityField2.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.PtrId);
			}
		}
		
		/// <summary>PtrName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrName
		{
			get 
			{ 
				// PtrName uses the same index enum as PtrId, so both fields resolve against the
				// VesselInventoryForOrder view and not against any other view's columns.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.PtrName);
			}
		}
		
		/// <summary>PvcName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvcName
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.PvcName);
			}
		}
		
		/// <summary>VivId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			get 
			{ 
				// VivId, VivName, PtrId, CatalogueItemId, CatalogueId, CatalogueName, Suppliers
				// and TotalRecords also exist as properties on
				// VesselInventorySearchProjectionFields. Those use a different index enum, so a
				// same-named property from the other class stands for a field of the other view
				// and cannot be swapped in here.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivId);
			}
		}
		
		/// <summary>VivName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivName
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivName);
			}
		}
		
		/// <summary>VivMakersRef. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMakersRef
		{
			get 
			{ 
				// VivMakersRef, VivDrawingPos and VivPlateSheetNumber are plain lookups like the
				// rest. Renaming a property here does not change the column it reads, because only
				// the enum member decides that.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivMakersRef);
			}
		}
		
		/// <summary>VivDrawingPos. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDrawingPos
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivDrawingPos);
			}
		}
		
		/// <summary>VivPlateSheetNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivPlateSheetNumber
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivPlateSheetNumber);
			}
		}
		
		/// <summary>MunId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunId
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.MunId);
			}
		}
		
		/// <summary>VivCritical</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCritical
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivCritical);
			}
		}
		
		/// <summary>VivTechnicalMinStock. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivTechnicalMinStock
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivTechnicalMinStock);
			}
		}
		
		/// <summary>VivOperationalMinStock. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivOperationalMinStock
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivOperationalMinStock);
			}
		}
		
		/// <summary>VivRob. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRob
		{
			get 
			{ 
				// Nothing in this class relates VivRob to VivMinStock, VivMaxStock,
				// VivMaxReorderLevel or VivRecommendedRob. Any comparison or arithmetic between
				// these stock fields has to be built by the query that uses them.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivRob);
			}
		}
		
		/// <summary>VivMaxStock. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMaxStock
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivMaxStock);
			}
		}
		
		/// <summary>VivMinStock. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMinStock
		{
			get 
			{ 
				// VivMinStock sits beside VivTechnicalMinStock and VivOperationalMinStock as a
				// separate index member. Each one returns its own field, and none is derived from
				// another here.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivMinStock);
			}
		}
		
		/// <summary>VivMaxReorderLevel. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMaxReorderLevel
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivMaxReorderLevel);
			}
		}
		
		/// <summary>VivRecommendedRob. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRecommendedRob
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivRecommendedRob);
			}
		}
		
		/// <summary>PilEstPrice. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PilEstPrice
		{
			get 
			{ 
				// PilEstPrice, LastPurchaseCost and BaseSupplierUnitCost carry no type information
				// in this class beyond EntityField2. Their value type comes from the field the
				// factory builds, not from anything declared here.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.PilEstPrice);
			}
		}
		
		/// <summary>PendingOrders</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingOrders
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.PendingOrders);
			}
		}
		
		/// <summary>ReqTechMin. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqTechMin
		{
			get 
			{ 
				// ReqTechMin and ReqOprMin are separate index members from VivTechnicalMinStock
				// and VivOperationalMinStock. Each yields its own field, and this class computes
				// neither from the others.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.ReqTechMin);
			}
		}
		
		/// <summary>ReqOprMin</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqOprMin
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.ReqOprMin);
			}
		}
		
		/// <summary>LastPurchaseCost. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastPurchaseCost
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.LastPurchaseCost);
			}
		}
		
		/// <summary>ExtraStock</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtraStock
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.ExtraStock);
			}
		}
		
		/// <summary>NewQty. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewQty
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.NewQty);
			}
		}
		
		/// <summary>ReconditionedQty. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReconditionedQty
		{
			get 
			{ 
				// NewQty and ReconditionedQty are read as two independent fields. This class does
				// not combine them, so a total would have to come from the calling query.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.ReconditionedQty);
			}
		}
		
		/// <summary>ModelName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelName
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.ModelName);
			}
		}
		
		/// <summary>VivTechnical</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivTechnical
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivTechnical);
			}
		}
		
		/// <summary>VivOperational</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivOperational
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivOperational);
			}
		}
		
		/// <summary>VivDangerousGoods</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDangerousGoods
		{
			get 
			{ 
				// VivDangerousGoods and DglDescription are separate fields. Reading one does not
				// bring the other, so a query needing both has to select both.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VivDangerousGoods);
			}
		}
		
		/// <summary>DglDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DglDescription
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.DglDescription);
			}
		}
		
		/// <summary>CatalogueItemId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogueItemId
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.CatalogueItemId);
			}
		}
		
		/// <summary>CatalogueId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogueId
		{
			get 
			{ 
				// CatalogueId here is bound to VesselInventoryForOrderFieldIndex. The property of
				// the same name on the search projection class resolves to that view's own index,
				// even though the name matches.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.CatalogueId);
			}
		}
		
		/// <summary>CatalogueName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogueName
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.CatalogueName);
			}
		}
		
		/// <summary>BaseSupplierUnitCost</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaseSupplierUnitCost
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.BaseSupplierUnitCost);
			}
		}
		
		/// <summary>Suppliers. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Suppliers
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.Suppliers);
			}
		}
		
		/// <summary>TotalRecords. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			get 
			{ 
				// TotalRecords is reached through the same factory path as the data columns, so to
				// the query layer it is just another field of this view. What it holds is decided
				// by the view, not by this class.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.TotalRecords);
			}
		}
		
		/// <summary>BelvitoCategoryId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BelvitoCategoryId
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.BelvitoCategoryId);
			}
		}
		
		/// <summary>VlkIdCatalogSource. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdCatalogSource
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.VlkIdCatalogSource);
			}
		}
		
		/// <summary>CatalogItemSourceId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogItemSourceId
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.CatalogItemSourceId);
			}
		}
		
		/// <summary>PartHasImage. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartHasImage
		{
			get 
			{ 
				// This is the last property. Adding a column means adding both an index member and
				// a property in this same shape. A property naming an index member that does not
				// exist fails to compile.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventoryForOrderFieldIndex.PartHasImage);
			}
		}
	}
}

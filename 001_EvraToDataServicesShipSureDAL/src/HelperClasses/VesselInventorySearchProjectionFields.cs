/*
 * Exposes the columns of the VesselInventorySearchProjection view as static, read-only
 * EntityField2 properties for LLBLGen Pro query code. Each getter passes its
 * VesselInventorySearchProjectionFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2, the same pattern the VesselInventoryForOrder field class uses with its
 * own enum. No state is kept, so every read goes back to the factory, and properties may be read
 * in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Names definition of the VesselInventorySearchProjection View</summary>
	public class VesselInventorySearchProjectionFields
	{
		/// <summary>VivId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// Getter only, and there is no backing field, so reading the property is the only way
			// to get this field and each read calls the factory.
			get 
			{ 
				// The index member alone binds VivId to its column. Passing a different
				// VesselInventorySearchProjectionFieldIndex member would compile and would
				// silently change which column the property stands for. The cast throws
				// InvalidCastException if the factory returns something that is not an
				// EntityField2.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.VivId);
			}
		}
		
		/// <summary>PartId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartId
		{
			get 
			{ 
				// PartId has no counterpart property in VesselInventoryForOrderFields, so a query
				// built on that view has no PartId to take from there.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.PartId);
			}
		}
		
		/// <summary>VivName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivName
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.VivName);
			}
		}
		
		/// <summary>IsConsumable. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsConsumable
		{
			get 
			{ 
				// IsConsumable, IsDangerousGoods and IsSharedSpare are typed only as EntityField2
				// here. Nothing in this class fixes their value type or restricts what values they
				// may hold.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.IsConsumable);
			}
		}
		
		/// <summary>IsDangerousGoods. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDangerousGoods
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.IsDangerousGoods);
			}
		}
		
		/// <summary>IsSharedSpare. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSharedSpare
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.IsSharedSpare);
			}
		}
		
		/// <summary>MappedComponentCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedComponentCount
		{
			get 
			{ 
				// MappedComponentCount is fetched like every other column. This class does no
				// counting itself; the value comes from the view.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.MappedComponentCount);
			}
		}
		
		/// <summary>IsCertificateRequired</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCertificateRequired
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.IsCertificateRequired);
			}
		}
		
		/// <summary>MakerReference. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerReference
		{
			get 
			{ 
				// MakerReference, DrawingPosition and PlateSheetNumber have no property of the
				// same name on the VesselInventoryForOrder class. Code moved between the two views
				// cannot keep these property names.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.MakerReference);
			}
		}
		
		/// <summary>DrawingPosition. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPosition
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.DrawingPosition);
			}
		}
		
		/// <summary>PlateSheetNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.PlateSheetNumber);
			}
		}
		
		/// <summary>MeasurementUnitId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnitId
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.MeasurementUnitId);
			}
		}
		
		/// <summary>MinimumStock. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinimumStock
		{
			get 
			{ 
				// MinimumStock and OperationalMinStock are separate index members. Each returns
				// its own field, and neither is derived from the other here.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.MinimumStock);
			}
		}
		
		/// <summary>OperationalMinStock. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalMinStock
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.OperationalMinStock);
			}
		}
		
		/// <summary>RemainingOnBoard. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RemainingOnBoard
		{
			get 
			{ 
				// RemainingOnBoard is not related to MinimumStock or any other stock field by this
				// class. Comparisons between them belong to the calling query.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.RemainingOnBoard);
			}
		}
		
		/// <summary>IsCritical. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.IsCritical);
			}
		}
		
		/// <summary>EstimatedPrice. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EstimatedPrice
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.EstimatedPrice);
			}
		}
		
		/// <summary>PendingSparesCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingSparesCount
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.PendingSparesCount);
			}
		}
		
		/// <summary>PtrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			get 
			{ 
				// PtrId here is bound to this view's index enum.
				// VesselInventoryForOrderFields.PtrId is a field of the other view, even though
				// the name is the same.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.PtrId);
			}
		}
		
		/// <summary>ComponentName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.ComponentName);
			}
		}
		
		/// <summary>NewStock. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewStock
		{
			get 
			{ 
				// NewStock, ReconditionedStock and UsedStock are read as three independent fields.
				// This class does not sum them, so any total has to be expressed in the query.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.NewStock);
			}
		}
		
		/// <summary>ReconditionedStock. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReconditionedStock
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.ReconditionedStock);
			}
		}
		
		/// <summary>UsedStock. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedStock
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.UsedStock);
			}
		}
		
		/// <summary>CatalogueItemId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogueItemId
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.CatalogueItemId);
			}
		}
		
		/// <summary>CatalogueId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogueId
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.CatalogueId);
			}
		}
		
		/// <summary>CatalogueName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogueName
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.CatalogueName);
			}
		}
		
		/// <summary>Suppliers. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Suppliers
		{
			get 
			{ 
				// Suppliers shares its name with a property on the VesselInventoryForOrder class
				// but resolves through VesselInventorySearchProjectionFieldIndex, so the two are
				// not interchangeable.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.Suppliers);
			}
		}
		
		/// <summary>TotalAllocatedQuantity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAllocatedQuantity
		{
			get 
			{ 
				// TotalAllocatedQuantity is a plain lookup. No aggregation happens in this class;
				// the value comes from the view.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.TotalAllocatedQuantity);
			}
		}
		
		/// <summary>OperationalImpactName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalImpactName
		{
			get 
			{ 
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.OperationalImpactName);
			}
		}
		
		/// <summary>OperationalImpactDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalImpactDesc
		{
			get 
			{ 
				// OperationalImpactName and OperationalImpactDesc are separate fields. Selecting
				// one does not bring the other along.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.OperationalImpactDesc);
			}
		}
		
		/// <summary>TotalRecords. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			get 
			{ 
				// This is the last property. A new column needs a matching
				// VesselInventorySearchProjectionFieldIndex member and a property in this shape,
				// and naming a missing index member fails to compile.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInventorySearchProjectionFieldIndex.TotalRecords);
			}
		}
	}
}

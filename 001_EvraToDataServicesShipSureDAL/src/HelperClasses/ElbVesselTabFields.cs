namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A strongly typed helper class for the database schema,tablefields. Useful for doing comparisons, making it easy to create type safe elementary predicates.</summary>
	public class ElbVesselTabFields
	{
		/// <summary>Creates a new EntityField object which can point to the field 'ElgId' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElgId
{
			// This getter follows the same pattern as the ElbVesselParameterFields getters. The
			// only difference is that it indexes ElbVesselTabFieldIndex, so a field from one class
			// cannot be swapped for the other's same-named field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.ElgId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EtsId' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtsId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.EtsId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvtCreatedBy' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvtCreatedBy
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.EvtCreatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvtCreatedOn' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvtCreatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.EvtCreatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvtId' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvtId
{
			// ElbVesselTabFields.EvtId and ElbVesselParameterFields.EvtId come from different
			// index enums, so each belongs to its own entity. Comparing them therefore relates two
			// entities rather than filtering one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.EvtId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvtUpdatedBy' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvtUpdatedBy
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.EvtUpdatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvtUpdatedOn' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvtUpdatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.EvtUpdatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'IsActive' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.IsActive); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'PevtId' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PevtId
{
			// PevtId is read through its own enum member, separate from EvtId, so filtering on one
			// never matches values held in the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.PevtId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'PtrId' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.PtrId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'Rowguid' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.Rowguid); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'SortOrder' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder
{
			// SortOrder is exposed only as a field here. Any ordering of tabs has to be requested
			// explicitly with a sort expression built from it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.SortOrder); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'TabName' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TabName
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.TabName); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'VesId' in the ElbVesselTab entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselTabFieldIndex.VesId); }
		}
	}
}

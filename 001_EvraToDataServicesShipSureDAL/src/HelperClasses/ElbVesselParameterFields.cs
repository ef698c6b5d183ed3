namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A strongly typed helper class for the database schema,tablefields. Useful for doing comparisons, making it easy to create type safe elementary predicates.</summary>
	public class ElbVesselParameterFields
	{
		/// <summary>Creates a new EntityField object which can point to the field 'AdditionalParameterName' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalParameterName
{
			// Every access calls the factory again and nothing is cached in this class, so store
			// the result in a local if it is used several times in one predicate or sort.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.AdditionalParameterName); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'ElpId' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElpId
{
			// The cast to EntityField2 throws InvalidCastException at run time if the factory
			// hands back a field of another type for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.ElpId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EtoId' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtoId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.EtoId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvpCreatedBy' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvpCreatedBy
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.EvpCreatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvpCreatedOn' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvpCreatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.EvpCreatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvpId' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvpId
{
			// The enum member passed to the factory is what selects the column; the property name
			// is never used for that. Renaming the property leaves the mapping unchanged, but
			// pointing it at another enum member silently changes the column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.EvpId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvpUpdatedBy' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvpUpdatedBy
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.EvpUpdatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvpUpdatedOn' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvpUpdatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.EvpUpdatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EvtId' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvtId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.EvtId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'IsActive' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.IsActive); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'MaxValue' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxValue
{
			// MaxValue and MinValue are separate fields. A range filter has to combine both with
			// its own predicate, because nothing here links them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.MaxValue); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'MinValue' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinValue
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.MinValue); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'MutId' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MutId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.MutId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'PtrId' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.PtrId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'Rowguid' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.Rowguid); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'VesId' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.VesId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'VesParCode' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesParCode
{
			// VesParCode and VesParticularTypeCode use different enum members, so they stay
			// separate columns even though their names overlap.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.VesParCode); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'VesParticularTypeCode' in the ElbVesselParameter entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesParticularTypeCode
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbVesselParameterFieldIndex.VesParticularTypeCode); }
		}
	}
}

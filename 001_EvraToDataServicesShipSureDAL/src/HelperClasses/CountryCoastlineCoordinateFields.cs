namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A strongly typed helper class for the database schema,tablefields. Useful for doing comparisons, making it easy to create type safe elementary predicates.</summary>
	public class CountryCoastlineCoordinateFields
	{
		/// <summary>Creates a new EntityField object which can point to the field 'CccAngle' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccAngle
{
			// Each access returns whatever the factory creates for this index, cast to
			// EntityField2. If the factory yields another field type, the cast fails on every read
			// of this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccAngle); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccCity' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccCity
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccCity); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccCreatedBy' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccCreatedBy
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccCreatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccCreatedOn' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccCreatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccCreatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccDistance' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccDistance
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccDistance); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccFeatureCla' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccFeatureCla
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccFeatureCla); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccId' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccLatitude' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccLatitude
{
			// CccLatitude and CccLongitude are independent fields, and any match on a point has to
			// constrain both. Nothing in this class pairs them or checks their ranges.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccLatitude); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccLongitude' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccLongitude
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccLongitude); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccMinimumZoom' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccMinimumZoom
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccMinimumZoom); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccScaleRank' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccScaleRank
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccScaleRank); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccState' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccState
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccState); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccUpdatedBy' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccUpdatedBy
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccUpdatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccUpdatedOn' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccUpdatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccUpdatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccVertexIndex' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccVertexIndex
{
			// CccVertexIndex, CccVertexPart and CccVertexPartIndex each map to their own enum
			// member. Ordering vertices by one of them does not imply an ordering by the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccVertexIndex); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccVertexPart' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccVertexPart
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccVertexPart); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CccVertexPartIndex' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccVertexPartIndex
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CccVertexPartIndex); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'CntId' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
{
			// CntId is the only field in this class without the Ccc prefix. It is still taken from
			// CountryCoastlineCoordinateFieldIndex, so it belongs to this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.CntId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'Rowguid' in the CountryCoastlineCoordinate entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
{
			// Each of these classes has its own Rowguid property, and each one is bound to its own
			// entity's index enum. A qualified name is needed to tell them apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CountryCoastlineCoordinateFieldIndex.Rowguid); }
		}
	}
}

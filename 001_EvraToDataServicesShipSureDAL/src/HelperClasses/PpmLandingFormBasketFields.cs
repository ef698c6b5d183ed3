namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmLandingFormBasketEntity</summary>
	public class PPMLandingFormBasketFields
	{
		/// <summary>Retrieves the EntityField object for the field lfbCreatedBy, tied to PPMLandingFormBasketFieldIndex.LfbCreatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbCreatedBy
		{
			// The summary names PpmLandingFormBasketEntity, but the class and its index enum use
			// the PPM spelling. Callers must write PPMLandingFormBasketFields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbCreatedBy)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfbCreatedOn, tied to PPMLandingFormBasketFieldIndex.LfbCreatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbCreatedOn)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfbId, tied to PPMLandingFormBasketFieldIndex.LfbId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbId)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfbIsDeleted, tied to PPMLandingFormBasketFieldIndex.LfbIsDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbIsDeleted
		{
			// The deleted flag here is named LfbIsDeleted, unlike the other classes, which use
			// names such as PjsDeleted or PjlDeleted. Use the name exactly as spelled.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbIsDeleted)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfbQuantity, tied to PPMLandingFormBasketFieldIndex.LfbQuantity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbQuantity
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbQuantity)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfbReceiveApplicable, tied to PPMLandingFormBasketFieldIndex.LfbReceiveApplicable</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbReceiveApplicable
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbReceiveApplicable)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfbRemark, tied to PPMLandingFormBasketFieldIndex.LfbRemark</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbRemark
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbRemark)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfbSourceId, tied to PPMLandingFormBasketFieldIndex.LfbSourceId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbSourceId
		{
			// LfbSourceId and MlaIdSource come from two separate index members. Using one in place
			// of the other still compiles but targets a different column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbSourceId)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfbUpdatedBy, tied to PPMLandingFormBasketFieldIndex.LfbUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbUpdatedBy)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfbUpdatedOn, tied to PPMLandingFormBasketFieldIndex.LfbUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfbUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfbUpdatedOn)));}
		}

		/// <summary>Retrieves the EntityField object for the field lfiId, tied to PPMLandingFormBasketFieldIndex.LfiId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LfiId
		{
			// LfiId and LfbId are distinct members of PPMLandingFormBasketFieldIndex. Take care
			// not to mix them up in a predicate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.LfiId)));}
		}

		/// <summary>Retrieves the EntityField object for the field mlaIdReason, tied to PPMLandingFormBasketFieldIndex.MlaIdReason</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdReason
		{
			// MlaIdReason, MlaIdSource, MlaIdStatus and MlaIdUisource are four separate columns,
			// each with its own index member. Each property must keep its own member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.MlaIdReason)));}
		}

		/// <summary>Retrieves the EntityField object for the field mlaIdSource, tied to PPMLandingFormBasketFieldIndex.MlaIdSource</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdSource
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.MlaIdSource)));}
		}

		/// <summary>Retrieves the EntityField object for the field mlaIdStatus, tied to PPMLandingFormBasketFieldIndex.MlaIdStatus</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdStatus
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.MlaIdStatus)));}
		}

		/// <summary>Retrieves the EntityField object for the field mlaIdUISource, tied to PPMLandingFormBasketFieldIndex.MlaIdUisource</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdUisource
		{
			// The summary spells the field mlaIdUISource, but both the property and the index
			// member are MlaIdUisource. Code must use that spelling.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.MlaIdUisource)));}
		}

		/// <summary>Retrieves the EntityField object for the field pilId, tied to PPMLandingFormBasketFieldIndex.PilId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PilId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.PilId)));}
		}

		/// <summary>Retrieves the EntityField object for the field ROWGUID, tied to PPMLandingFormBasketFieldIndex.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.Rowguid)));}
		}

		/// <summary>Retrieves the EntityField object for the field vesId, tied to PPMLandingFormBasketFieldIndex.VesId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId here is created from PPMLandingFormBasketFieldIndex. It is a different field
			// object from PpmJobLayoutFields.VesId, which belongs to the layout entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMLandingFormBasketFieldIndex.VesId)));}
		}
	}
}

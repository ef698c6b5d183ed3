namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbVesselLogBookSetupEntity</summary>
	public class ElbVesselLogBookSetupFields
	{
		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the CylinderCounter field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CylinderCounter
		{
			// Each access creates a new field from ElbVesselLogBookSetupFieldIndex, so any change
			// made to the returned object affects only that single query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.CylinderCounter);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the ElsId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsId
		{
			// ElsId also appears in ElbQuestionParameterMappingFields, bound to that entity, so
			// choose the class that matches the entity being filtered.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.ElsId);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the EvsCreatedBy field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvsCreatedBy
		{
			// Nothing in this helper fills in or checks the audit columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.EvsCreatedBy);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the EvsCreatedOn field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvsCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.EvsCreatedOn);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the EvsId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvsId
		{
			// This field comes only from its index member; reordering the enum without updating
			// this class would target another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.EvsId);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the EvsUpdatedBy field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.EvsUpdatedBy);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the EvsUpdatedOn field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.EvsUpdatedOn);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the IsDeleted field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
		{
			// This class leaves out no deleted rows on its own; queries have to compare this flag
			// themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the SeqNumber field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SeqNumber
		{
			// Ordering by SeqNumber happens only when the caller adds a sort on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.SeqNumber);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the SetupAnswer field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupAnswer
		{
			// This field is bound to the vessel setup entity, not to the mapping entity that also
			// has a SetupAnswer column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.SetupAnswer);}
		}

		/// <summary>Creates a new ElbVesselLogBookSetupField instance which targets the VesId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The field only names the vessel column; filtering by a particular vessel is left to
			// the caller's predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbVesselLogBookSetupFieldIndex.VesId);}
		}
	}
}

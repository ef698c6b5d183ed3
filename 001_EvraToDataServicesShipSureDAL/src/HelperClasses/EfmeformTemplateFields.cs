/*
 * Provides the EfmeformTemplate entity's columns as static EntityField2 properties for composing
 * LLBLGen Pro queries. Each getter passes its own EfmeformTemplateFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no state, so the
 * getters are independent, need no call order and call the factory afresh on every read. EftId and
 * EtpId are repeated under the same names by other field classes, each using its own enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EfmeformTemplateEntity</summary>
	public class EfmeformTemplateFields
	{
		/// <summary>Creates a new EfmeformTemplateEntity.EftId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EftId
		{
			// EftId also exists in EfmeformTypeFields, built there from EfmeformTypeFieldIndex.
			// The two are fields of different entities, so a query relating them must use both.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EftId);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EptFormType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EptFormType
		{
			// EptFormType and EptTemplateHtml have a different prefix from the Etp columns around
			// them. They still come from EfmeformTemplateFieldIndex and belong to this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EptFormType);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EptTemplateHtml field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EptTemplateHtml
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EptTemplateHtml);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpActive
		{
			// EtpActive, EtpDeprecated and EtpIsActiveSs2 are three separate enum members, and a
			// filter on one does not take the others into account.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpActive);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpCreatedBy);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpCreatedOn);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpDeprecated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpDeprecated
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpDeprecated);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpDescription
		{
			// EtpDescription and EtpFormName are only fields here; this class does no text
			// handling or length checks.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpDescription);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpFormName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpFormName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpFormName);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpId
		{
			// EfmeformHistoryFields, EfmEformTemplateVesselFields and
			// EFormTemplateAttributeDetailFields each repeat the name EtpId from their own enum.
			// Those copies are not this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpId);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpInterval field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpInterval
		{
			// EtpInterval is exposed here with no unit or range. Any meaning is applied by the
			// code that filters on it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpInterval);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpIsActiveSs2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpIsActiveSs2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpIsActiveSs2);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpIsMandatory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpIsMandatory
		{
			// As with every getter here, the explicit cast reports a mismatched field type as
			// InvalidCastException only when the property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpIsMandatory);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpKeyField field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpKeyField
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpKeyField);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpTemplateByteStream field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpTemplateByteStream
		{
			// EtpTemplateByteStream and EptTemplateHtml are separate columns, and nothing in this
			// class keeps them consistent.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpTemplateByteStream);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpUpdatedBy);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpUpdatedOn);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.EtpVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpVersion
		{
			// Reading EtpVersion gives no ordering of versions. A query that wants a particular
			// version must add its own predicate or sort on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.EtpVersion);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.IsApplicableToAllVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsApplicableToAllVessel
		{
			// IsApplicableToAllVessel is a separate field from the per-vessel rows in
			// EfmEformTemplateVesselFields, and this class does not combine the two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.IsApplicableToAllVessel);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid resolves through this entity's enum, so it differs from the same-named
			// property in the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new EfmeformTemplateEntity.VlkIdDataSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdDataSource
		{
			// Adding a column needs both a new enum member and a new property of this form. A
			// property alone will not compile without its member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTemplateFieldIndex.VlkIdDataSource);}
		}
	}
}

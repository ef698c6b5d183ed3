using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		#region Prefetch Path Methods
		/// <summary>Creates a prefetch path element for the related POSVesselPrimaryCharterDetail entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosvesselPrimaryCharterDetails1
		{
			// PosvesselPrimaryCharterDetails1 and PosvesselPrimaryCharterDetails2 both target
			// POSVesselPrimaryCharterDetail but follow different relations, picked out only by the
			// field-name string. That string is passed both to GetRelationsForField and as the
			// element's property name, so both copies must stay identical to the mapped field
			// name. Each read of this property builds a new element, so callers can change one
			// path without affecting others.
			get { return new PrefetchPathElement2(new EntityCollection<POSVesselPrimaryCharterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVesselPrimaryCharterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PosvesselPrimaryCharterDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, 0, null, null, null, null, "PosvesselPrimaryCharterDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}

		/// <summary>Creates a prefetch path element for the related POSVesselPrimaryCharterDetail entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosvesselPrimaryCharterDetails2
		{
			// This is the second relation to POSVesselPrimaryCharterDetail; see
			// PosvesselPrimaryCharterDetails1. Taking index [0] assumes the field maps to exactly
			// one relation, and an empty result would throw on the indexer.
			get { return new PrefetchPathElement2(new EntityCollection<POSVesselPrimaryCharterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVesselPrimaryCharterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PosvesselPrimaryCharterDetails2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, 0, null, null, null, null, "PosvesselPrimaryCharterDetails2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}

		/// <summary>Creates a prefetch path element for the related CrewPersonalDetailsTemp entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemps
		{
			// Each read of this property builds a new one-to-many path element. The string must
			// equal the mapped field name, since it is used both for the relation lookup and as
			// the property that receives the results.
			get { return new PrefetchPathElement2(new EntityCollection<CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}

		/// <summary>Creates a prefetch path element for the related Country entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			// Unlike the one-to-many paths, this uses a non-generic EntityCollection and is
			// declared OneToOne. The relation type passed here has to agree with how
			// GetRelationsForField("Country") is mapped, or the prefetch merge will not assign the
			// fetched entity correctly.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);  }
		}

		/// <summary>Creates a prefetch path element for the related Acccompany entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// This path is declared ManyToOne, so at most one Acccompany is fetched per company
			// and assigned to the single-entity navigator rather than to a collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		/// <summary>Creates a prefetch path element for the related Vessaccomp entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessaccomp
		{
			// This is ManyToOne, so at most one Vessaccomp is assigned per company. The field-name
			// string must match the mapping.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VessaccompEntityFactory))), (IEntityRelation)GetRelationsForField("Vessaccomp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessaccompEntity, 0, null, null, null, null, "Vessaccomp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		/// <summary>Creates a prefetch path element for the related ContractSupplier entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathContractSupplier
		{
			// This is ManyToOne, so at most one ContractSupplier is assigned per company.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ContractSupplierEntityFactory))), (IEntityRelation)GetRelationsForField("ContractSupplier")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ContractSupplierEntity, 0, null, null, null, null, "ContractSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		/// <summary>Creates a prefetch path element for the related PurchSupplierCategoryMapping entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchSupplierCategoryMappings
		{
			// Although the name is plural, this path is declared ManyToOne like the single-entity
			// paths, so the fetched result is treated as one related entity.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchSupplierCategoryMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PurchSupplierCategoryMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchSupplierCategoryMappingEntity, 0, null, null, null, null, "PurchSupplierCategoryMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		/// <summary>Creates a prefetch path element for the related SupplierAssessment entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierAssessment
		{
			// This is ManyToOne, so at most one SupplierAssessment is assigned per company.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierAssessment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierAssessmentEntity, 0, null, null, null, null, "SupplierAssessment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		/// <summary>Creates a prefetch path element for the related SupplierCommodity entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierCommodity
		{
			// This is ManyToOne, so at most one SupplierCommodity is assigned per company.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierCommodityEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierCommodity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierCommodityEntity, 0, null, null, null, null, "SupplierCommodity", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		/// <summary>Creates a prefetch path element for the related InspectionOMVScreening entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionOMVScreening
		{
			// This is ManyToOne, so at most one InspectionOMVScreening is assigned per company.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionOMVScreeningEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionOMVScreening")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionOMVScreeningEntity, 0, null, null, null, null, "InspectionOMVScreening", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}
		#endregion

		#region Custom Properties
		/// <summary>Gets the custom properties for a certain type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// This returns the type-wide static CustomProperties, not per-instance data, so a
			// change made through any instance is seen by every CompanyEntity.
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the fields custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			// This returns the shared static dictionary itself, so callers that modify it change
			// field metadata for all instances.
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of a certain type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>>FieldsCustomPropertiesOfType
		{
			// This returns the static FieldsCustomProperties, so the result is shared by every
			// instance.
			get { return FieldsCustomProperties; }
		}
		#endregion

		#region General Properties

		/// <summary> The CmpAddr property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpAddr
		{
			// With true, a null column yields the field's configured default instead of null, so
			// callers should not rely on null to mean "no address".
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpAddr, true); }
			// SetValue goes through the framework's field handling, so change tracking marks the
			// field as changed only through this setter, not by editing the field object directly.
			set { SetValue((int)CompanyFieldIndex.CmpAddr, value); }
		}
		/// <summary> The CmpAlternateCode property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpAlternateCode
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpAlternateCode, true); }
			set { SetValue((int)CompanyFieldIndex.CmpAlternateCode, value); }
		}
		/// <summary> The CmpAuxcode property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpAuxcode
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpAuxcode, true); }
			set { SetValue((int)CompanyFieldIndex.CmpAuxcode, value); }
		}
		/// <summary> The CmpAuxiliaryCode property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpAuxiliaryCode
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpAuxiliaryCode, true); }
			set { SetValue((int)CompanyFieldIndex.CmpAuxiliaryCode, value); }
		}
		/// <summary> The CmpB2Baccess property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CmpB2Baccess
		{
			// For nullable types, GetValue is called with false so that a database null stays null
			// and is not replaced with a default. This keeps "not set" distinct from false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.CmpB2Baccess, false); }
			set { SetValue((int)CompanyFieldIndex.CmpB2Baccess, value); }
		}
		/// <summary> The CmpB2Bcatering property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CmpB2Bcatering
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.CmpB2Bcatering, false); }
			set { SetValue((int)CompanyFieldIndex.CmpB2Bcatering, value); }
		}
		/// <summary> The CmpB2Bfreight property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CmpB2Bfreight
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.CmpB2Bfreight, false); }
			set { SetValue((int)CompanyFieldIndex.CmpB2Bfreight, value); }
		}
		/// <summary> The CmpB2Binvoice property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CmpB2Binvoice
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.CmpB2Binvoice, false); }
			set { SetValue((int)CompanyFieldIndex.CmpB2Binvoice, value); }
		}
		/// <summary> The CmpB2Bquotes property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CmpB2Bquotes
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.CmpB2Bquotes, false); }
			set { SetValue((int)CompanyFieldIndex.CmpB2Bquotes, value); }
		}
		/// <summary> The CmpBlocked property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CmpBlocked
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.CmpBlocked, false); }
			set { SetValue((int)CompanyFieldIndex.CmpBlocked, value); }
		}
		/// <summary> The CmpCorrespondenceEmail property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpCorrespondenceEmail
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpCorrespondenceEmail, true); }
			set { SetValue((int)CompanyFieldIndex.CmpCorrespondenceEmail, value); }
		}
		/// <summary> The CmpCoyId property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpCoyId
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpCoyId, true); }
			set { SetValue((int)CompanyFieldIndex.CmpCoyId, value); }
		}
		/// <summary> The CmpCurrent property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Byte> CmpCurrent
		{
			// This is a nullable byte, not a boolean, so values other than 0 and 1 fit in the byte
			// range 0 to 255.
			get { return (System.Nullable<System.Byte>)GetValue((int)CompanyFieldIndex.CmpCurrent, false); }
			set { SetValue((int)CompanyFieldIndex.CmpCurrent, value); }
		}
		/// <summary> The CmpDateActive property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CmpDateActive
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompanyFieldIndex.CmpDateActive, false); }
			set { SetValue((int)CompanyFieldIndex.CmpDateActive, value); }
		}
		/// <summary> The CmpDateExpiry property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CmpDateExpiry
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompanyFieldIndex.CmpDateExpiry, false); }
			set { SetValue((int)CompanyFieldIndex.CmpDateExpiry, value); }
		}
		/// <summary> The CmpDeleted property of the Entity Company<br/><br/></summary>
		public virtual System.Boolean CmpDeleted
		{
			// For a non-nullable value type, GetValue is called with true so that a database null
			// yields the type's default instead of failing the unboxing cast. Changing this
			// argument to false would throw InvalidCastException on a null column.
			get { return (System.Boolean)GetValue((int)CompanyFieldIndex.CmpDeleted, true); }
			set { SetValue((int)CompanyFieldIndex.CmpDeleted, value); }
		}
		/// <summary> The CmpEcommerceId property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpEcommerceId
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpEcommerceId, true); }
			set { SetValue((int)CompanyFieldIndex.CmpEcommerceId, value); }
		}
		/// <summary> The CmpEmail property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpEmail
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpEmail, true); }
			set { SetValue((int)CompanyFieldIndex.CmpEmail, value); }
		}
		/// <summary> The CmpFacebookId property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpFacebookId
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpFacebookId, true); }
			set { SetValue((int)CompanyFieldIndex.CmpFacebookId, value); }
		}
		/// <summary> The CmpFax property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpFax
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpFax, true); }
			set { SetValue((int)CompanyFieldIndex.CmpFax, value); }
		}
		/// <summary> The CmpHeadOffice property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpHeadOffice
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpHeadOffice, true); }
			set { SetValue((int)CompanyFieldIndex.CmpHeadOffice, value); }
		}
		/// <summary> The CmpHoldingAccId property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpHoldingAccId
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpHoldingAccId, true); }
			set { SetValue((int)CompanyFieldIndex.CmpHoldingAccId, value); }
		}
		/// <summary> The CmpHoldingCoy property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpHoldingCoy
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpHoldingCoy, true); }
			set { SetValue((int)CompanyFieldIndex.CmpHoldingCoy, value); }
		}
		/// <summary> The CmpId property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpId, true); }
			set { SetValue((int)CompanyFieldIndex.CmpId, value); }
		}
		/// <summary> The CmpImonumber property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpImonumber
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpImonumber, true); }
			set { SetValue((int)CompanyFieldIndex.CmpImonumber, value); }
		}
		/// <summary> The CmpInvoiceNo property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpInvoiceNo
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpInvoiceNo, true); }
			set { SetValue((int)CompanyFieldIndex.CmpInvoiceNo, value); }
		}
		/// <summary> The CmpInvTravelType property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpInvTravelType
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpInvTravelType, true); }
			set { SetValue((int)CompanyFieldIndex.CmpInvTravelType, value); }
		}
		/// <summary> The CmpIso9000 property of the Entity Company<br/><br/></summary>
		public virtual System.Byte CmpIso9000
		{
			// Because this is non-nullable, a null column reads back as the byte default, so a
			// stored 0 and a null cannot be told apart here.
			get { return (System.Byte)GetValue((int)CompanyFieldIndex.CmpIso9000, true); }
			set { SetValue((int)CompanyFieldIndex.CmpIso9000, value); }
		}
		/// <summary> The CmpIsRoundOff property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CmpIsRoundOff
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.CmpIsRoundOff, false); }
			set { SetValue((int)CompanyFieldIndex.CmpIsRoundOff, value); }
		}
		/// <summary> The CmpLegalEntity property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpLegalEntity
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpLegalEntity, true); }
			set { SetValue((int)CompanyFieldIndex.CmpLegalEntity, value); }
		}
		/// <summary> The CmpLocaloffice property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpLocaloffice
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpLocaloffice, true); }
			set { SetValue((int)CompanyFieldIndex.CmpLocaloffice, value); }
		}
		/// <summary> The CmpLocCode property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpLocCode
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpLocCode, true); }
			set { SetValue((int)CompanyFieldIndex.CmpLocCode, value); }
		}
		/// <summary> The CmpLogo property of the Entity Company<br/><br/></summary>
		public virtual System.Byte[] CmpLogo
		{
			// The array is returned as held by the field. Writing into it, rather than assigning a
			// new array through the setter, changes the value without going through SetValue.
			get { return (System.Byte[])GetValue((int)CompanyFieldIndex.CmpLogo, true); }
			set { SetValue((int)CompanyFieldIndex.CmpLogo, value); }
		}
		/// <summary> The CmpLogoName property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpLogoName
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpLogoName, true); }
			set { SetValue((int)CompanyFieldIndex.CmpLogoName, value); }
		}
		/// <summary> The CmpBelvito property of the Entity Company<br/><br/></summary>
		public virtual System.Boolean CmpBelvito
		{
			// Because this is non-nullable, a null column reads back as false.
			get { return (System.Boolean)GetValue((int)CompanyFieldIndex.CmpBelvito, true); }
			set { SetValue((int)CompanyFieldIndex.CmpBelvito, value); }
		}
		/// <summary> The CmpBelvitoTier property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CmpBelvitoTier
		{
			// This is nullable, so null is kept as null rather than being read as tier 0.
			get { return (System.Nullable<System.Int32>)GetValue((int)CompanyFieldIndex.CmpBelvitoTier, false); }
			set { SetValue((int)CompanyFieldIndex.CmpBelvitoTier, value); }
		}
		/// <summary> The CmpMgmtType property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpMgmtType
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpMgmtType, true); }
			set { SetValue((int)CompanyFieldIndex.CmpMgmtType, value); }
		}
		/// <summary> The CmpMobile property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpMobile
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpMobile, true); }
			set { SetValue((int)CompanyFieldIndex.CmpMobile, value); }
		}
		/// <summary> The CmpName property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpName
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpName, true); }
			set { SetValue((int)CompanyFieldIndex.CmpName, value); }
		}
		/// <summary> The CmpNote property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpNote
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpNote, true); }
			set { SetValue((int)CompanyFieldIndex.CmpNote, value); }
		}
		/// <summary> The CmpOcrDetails property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpOcrDetails
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpOcrDetails, true); }
			set { SetValue((int)CompanyFieldIndex.CmpOcrDetails, value); }
		}
		/// <summary> The CmpParentId property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpParentId
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpParentId, true); }
			set { SetValue((int)CompanyFieldIndex.CmpParentId, value); }
		}
		/// <summary> The CmpPostCode property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpPostCode
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpPostCode, true); }
			set { SetValue((int)CompanyFieldIndex.CmpPostCode, value); }
		}
		/// <summary> The CmpPreferredCom property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpPreferredCom
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpPreferredCom, true); }
			set { SetValue((int)CompanyFieldIndex.CmpPreferredCom, value); }
		}
		/// <summary> The CmpRatingId property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpRatingId
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpRatingId, true); }
			set { SetValue((int)CompanyFieldIndex.CmpRatingId, value); }
		}
		/// <summary> The CmpReason property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpReason
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpReason, true); }
			set { SetValue((int)CompanyFieldIndex.CmpReason, value); }
		}
		/// <summary> The CmpRegno property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpRegno
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpRegno, true); }
			set { SetValue((int)CompanyFieldIndex.CmpRegno, value); }
		}
		/// <summary> The CmpRfqreference property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpRfqreference
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpRfqreference, true); }
			set { SetValue((int)CompanyFieldIndex.CmpRfqreference, value); }
		}
		/// <summary> The CmpService property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpService
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpService, true); }
			set { SetValue((int)CompanyFieldIndex.CmpService, value); }
		}
		/// <summary> The CmpShortname property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpShortname
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpShortname, true); }
			set { SetValue((int)CompanyFieldIndex.CmpShortname, value); }
		}
		/// <summary> The CmpSkypeId property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpSkypeId
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpSkypeId, true); }
			set { SetValue((int)CompanyFieldIndex.CmpSkypeId, value); }
		}
		/// <summary> The CmpState property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpState
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpState, true); }
			set { SetValue((int)CompanyFieldIndex.CmpState, value); }
		}
		/// <summary> The CmpSupportInformation property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpSupportInformation
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpSupportInformation, true); }
			set { SetValue((int)CompanyFieldIndex.CmpSupportInformation, value); }
		}
		/// <summary> The CmpSuptype property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpSuptype
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpSuptype, true); }
			set { SetValue((int)CompanyFieldIndex.CmpSuptype, value); }
		}
		/// <summary> The CmpTaxnumber property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpTaxnumber
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpTaxnumber, true); }
			set { SetValue((int)CompanyFieldIndex.CmpTaxnumber, value); }
		}
		/// <summary> The CmpTaxRegistered property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CmpTaxRegistered
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.CmpTaxRegistered, false); }
			set { SetValue((int)CompanyFieldIndex.CmpTaxRegistered, value); }
		}
		/// <summary> The CmpTelephone property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpTelephone
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpTelephone, true); }
			set { SetValue((int)CompanyFieldIndex.CmpTelephone, value); }
		}
		/// <summary> The CmpTelex property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpTelex
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpTelex, true); }
			set { SetValue((int)CompanyFieldIndex.CmpTelex, value); }
		}
		/// <summary> The CmpTitle property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpTitle
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpTitle, true); }
			set { SetValue((int)CompanyFieldIndex.CmpTitle, value); }
		}
		/// <summary> The CmpTown property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpTown
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpTown, true); }
			set { SetValue((int)CompanyFieldIndex.CmpTown, value); }
		}
		/// <summary> The CmpUpdatedBy property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpUpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpUpdatedBy, true); }
			set { SetValue((int)CompanyFieldIndex.CmpUpdatedBy, value); }
		}
		/// <summary> The CmpUpdatedOn property of the Entity Company<br/><br/></summary>
		public virtual System.DateTime CmpUpdatedOn
		{
			// Because this is non-nullable, a null column reads back as DateTime's default rather
			// than null, so callers cannot detect a missing timestamp from this property.
			get { return (System.DateTime)GetValue((int)CompanyFieldIndex.CmpUpdatedOn, true); }
			set { SetValue((int)CompanyFieldIndex.CmpUpdatedOn, value); }
		}
		/// <summary> The CmpVesselCostCentre property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpVesselCostCentre
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpVesselCostCentre, true); }
			set { SetValue((int)CompanyFieldIndex.CmpVesselCostCentre, value); }
		}
		/// <summary> The CmpWww property of the Entity Company<br/><br/></summary>
		public virtual System.String CmpWww
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.CmpWww, true); }
			set { SetValue((int)CompanyFieldIndex.CmpWww, value); }
		}
		/// <summary> The CntId property of the Entity Company<br/><br/></summary>
		public virtual System.String CntId
		{
			// This is read with true, so a null column yields the field's default rather than
			// null.
			get { return (System.String)GetValue((int)CompanyFieldIndex.CntId, true); }
			set { SetValue((int)CompanyFieldIndex.CntId, value); }
		}
		/// <summary> The DefaultHfmc1 property of the Entity Company<br/><br/></summary>
		public virtual System.String DefaultHfmc1
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.DefaultHfmc1, true); }
			set { SetValue((int)CompanyFieldIndex.DefaultHfmc1, value); }
		}
		/// <summary> The DefaultHfmc3 property of the Entity Company<br/><br/></summary>
		public virtual System.String DefaultHfmc3
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.DefaultHfmc3, true); }
			set { SetValue((int)CompanyFieldIndex.DefaultHfmc3, value); }
		}
		/// <summary> The DocumentDetails property of the Entity Company<br/><br/></summary>
		public virtual System.String DocumentDetails
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.DocumentDetails, true); }
			set { SetValue((int)CompanyFieldIndex.DocumentDetails, value); }
		}
		/// <summary> The ExtraDetails property of the Entity Company<br/><br/></summary>
		public virtual System.String ExtraDetails
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.ExtraDetails, true); }
			set { SetValue((int)CompanyFieldIndex.ExtraDetails, value); }
		}
		/// <summary> The FinancialDetails property of the Entity Company<br/><br/></summary>
		public virtual System.String FinancialDetails
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.FinancialDetails, true); }
			set { SetValue((int)CompanyFieldIndex.FinancialDetails, value); }
		}
		/// <summary> The GroupCompanyDetails property of the Entity Company<br/><br/></summary>
		public virtual System.String GroupCompanyDetails
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.GroupCompanyDetails, true); }
			set { SetValue((int)CompanyFieldIndex.GroupCompanyDetails, value); }
		}
		/// <summary> The IsOneTimeSupplier property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> IsOneTimeSupplier
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.IsOneTimeSupplier, false); }
			set { SetValue((int)CompanyFieldIndex.IsOneTimeSupplier, value); }
		}
		/// <summary> The NonMarine property of the Entity Company<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> NonMarine
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyFieldIndex.NonMarine, false); }
			set { SetValue((int)CompanyFieldIndex.NonMarine, value); }
		}
		/// <summary> The Rowguid property of the Entity Company<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Because this is non-nullable, a null column reads back as Guid's default value.
			get { return (System.Guid)GetValue((int)CompanyFieldIndex.Rowguid, true); }
			set { SetValue((int)CompanyFieldIndex.Rowguid, value); }
		}
		/// <summary> The VcId property of the Entity Company<br/><br/></summary>
		public virtual System.String VcId
		{
			get { return (System.String)GetValue((int)CompanyFieldIndex.VcId, true); }
			set { SetValue((int)CompanyFieldIndex.VcId, value); }
		}
		/// <summary> Gets the collection of related FNHOBMasterInvCustMapping entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNHOBMasterInvCustMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity> FNHOBMasterInvCustMappings
		{
			// This is created lazily on first read and cached in the backing field. "Company" must
			// match the navigator name on FNHOBMasterInvCustMapping.
			get { return GetOrCreateEntityCollection<FNHOBMasterInvCustMappingEntity, FNHOBMasterInvCustMappingEntityFactory>("Company", true, false, ref _fNHOBMasterInvCustMappings); }
		}
		/// <summary> Gets the collection of related FNHOBMasterInvTemplate entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNHOBMasterInvTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity> FNHOBMasterInvTemplates
		{
			// This is created lazily and cached. "Company" must match the navigator name on
			// FNHOBMasterInvTemplate.
			get { return GetOrCreateEntityCollection<FNHOBMasterInvTemplateEntity, FNHOBMasterInvTemplateEntityFactory>("Company", true, false, ref _fNHOBMasterInvTemplates); }
		}
		/// <summary> Gets the collection of related GeneralLedgerTransaction entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GeneralLedgerTransactionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> GeneralLedgerTransactions
		{
			// The collection is created on first access and stored in the backing field passed by
			// ref, so later reads return the same instance. "Company" names the navigator on
			// GeneralLedgerTransaction that points back here, and it must match that entity's
			// mapping for the two sides to stay in sync.
			get { return GetOrCreateEntityCollection<GeneralLedgerTransactionEntity, GeneralLedgerTransactionEntityFactory>("Company", true, false, ref _generalLedgerTransactions); }
		}
		/// <summary> Gets the second collection of related GeneralLedgerTransaction entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GeneralLedgerTransactionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> GeneralLedgerTransactions_
		{
			// This is a second, separate relation to GeneralLedgerTransaction, told apart from the
			// one above only by the "Company_" field name on the related side. Mixing the two
			// names up would attach entries to the wrong foreign key, so that string has to match
			// the second mapped relation exactly.
			get { return GetOrCreateEntityCollection<GeneralLedgerTransactionEntity, GeneralLedgerTransactionEntityFactory>("Company_", true, false, ref _generalLedgerTransactions_); }
		}
		/// <summary> Gets the collection of related GeneralLedgerTransactionDetailRecovery entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GeneralLedgerTransactionDetailRecoveryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity> GeneralLedgerTransactionDetailRecoveries
		{
			// This is created lazily and cached. "Company" must match the navigator name on
			// GeneralLedgerTransactionDetailRecovery.
			get { return GetOrCreateEntityCollection<GeneralLedgerTransactionDetailRecoveryEntity, GeneralLedgerTransactionDetailRecoveryEntityFactory>("Company", true, false, ref _generalLedgerTransactionDetailRecoveries); }
		}
		/// <summary> Gets the collection of related InterCompanySettlementValidation entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InterCompanySettlementValidationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementValidationEntity> InterCompanySettlementValidations
		{
			// This is created lazily and cached. "Company" must match the navigator name on
			// InterCompanySettlementValidation.
			get { return GetOrCreateEntityCollection<InterCompanySettlementValidationEntity, InterCompanySettlementValidationEntityFactory>("Company", true, false, ref _interCompanySettlementValidations); }
		}
		#endregion
	}
}

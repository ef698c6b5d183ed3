/*
 * Exposes one static getter per column of the VesInventory entity. Each getter passes one member
 * of VesInventoryFieldIndex to EntityFieldFactory.Create and casts the result to EntityField2. The
 * class keeps no state and caches nothing, so getters can be read in any order and every read goes
 * back through the factory. The enum member passed in is the only thing tying a property to its
 * column, so each property and its member must stay paired. VesInventoryEquipFields follows the
 * same pattern against a different enum, and ParId, Rowguid and VivId appear in both.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. Useful for doing are quick no-hassle field object creation which can be used for prefetch path definition, static field initialization or anything you can think of.</summary>
	public class VesInventoryFields
	{
		/// <summary>Creates a new CidId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidId
		{
			// The explicit cast throws InvalidCastException at run time if the factory returns an
			// object that is not an EntityField2, because the getter has no fallback path; every
			// getter below shares this behaviour.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.CidId);}
		}
		
		/// <summary>Creates a new CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// Nothing here checks the enum value, so the field returned depends only on how
			// EntityFieldFactory.Create handles VesInventoryFieldIndex.CmpId; passing another
			// member would still compile and would quietly yield a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.CmpId);}
		}
		
		/// <summary>Creates a new DglId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DglId
		{
			// The global:: prefix makes the compiler resolve the enum from the root namespace, so
			// a type or namespace named EvraTo nested under the current namespace cannot capture
			// the lookup.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.DglId);}
		}
		
		/// <summary>Creates a new MlaIdShelfLifeDuration field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdShelfLifeDuration
		{
			// This getter and VivShelfLifeDuration further down pass two separate enum members, so
			// a filter or sort built on one has no effect on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.MlaIdShelfLifeDuration);}
		}
		
		/// <summary>Creates a new MunId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunId
		{
			// MunId, MunIdVolume and MunIdWeight are three distinct enum members, and each call
			// passes only its own member, so code must pick the exact getter for the column it
			// wants.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.MunId);}
		}
		
		/// <summary>Creates a new MunIdVolume field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunIdVolume
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.MunIdVolume);}
		}
		
		/// <summary>Creates a new MunIdWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunIdWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.MunIdWeight);}
		}

		/// <summary>Creates a new ParId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParId
		{
			// VesInventoryEquipFields also has a ParId, but that getter passes
			// VesInventoryEquipFieldIndex.ParId; taking the field from the wrong helper class
			// gives a field of the other entity even though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.ParId);}
		}

		/// <summary>Creates a new PltId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltId
		{
			// The property is static and has no backing field, so this class holds nothing that
			// concurrent readers could share or change; any concurrency behaviour comes from the
			// factory call alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.PltId);}
		}

        /// <summary>Creates a new Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every helper class in this namespace shown here has a Rowguid getter, each passing
			// its own enum's Rowguid member, so the class the property is read from decides which
			// entity's Rowguid column is meant.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Reading the property twice calls the factory twice, so whether the two results are
			// the same object depends on EntityFieldFactory.Create, not on this class;
			// VesITFAgreementFields has its own VesId built from a different enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new VivAmos field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivAmos
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivAmos);}
		}
		
		/// <summary>Creates a new VivAmosDeptNo field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivAmosDeptNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivAmosDeptNo);}
		}
		
		/// <summary>Creates a new VivAverageLeadTimeInDays field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivAverageLeadTimeInDays
		{
			// This getter and VivLeadTimeInDays pass separate members, and neither is derived from
			// the other; the getter reads no row data and only hands its member to the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivAverageLeadTimeInDays);}
		}

		/// <summary>Creates a new VivBurnRate field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivBurnRate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivBurnRate);}
		}

		/// <summary>Creates a new VivCertificateName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCertificateName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivCertificateName);}
		}

		/// <summary>Creates a new VivCertificateRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCertificateRequired
		{
			// The property returns a field object, not the column's value, so a test on this
			// column goes into a predicate built from the field rather than comparing the property
			// itself with true or false.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivCertificateRequired);}
		}

		/// <summary>Creates a new VivComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivComment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivComment);}
		}

		/// <summary>Creates a new VivCritical field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCritical
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivCritical);}
		}

		/// <summary>Creates a new VivDangerousGoods field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDangerousGoods
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivDangerousGoods);}
		}

		/// <summary>Creates a new VivDangerousGoodsDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDangerousGoodsDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivDangerousGoodsDesc);}
		}

		/// <summary>Creates a new VivDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDeleted
		{
			// VesInventoryEquipFields has a VaiDeleted of its own; a query across both entities
			// that needs both columns must add a condition on each field, since neither getter
			// refers to the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivDeleted);}
		}
		
		/// <summary>Creates a new VivDrawingPos field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDrawingPos
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivDrawingPos);}
		}
		
		/// <summary>Creates a new VivHarmonizedNumber field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivHarmonizedNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivHarmonizedNumber);}
		}
		
		/// <summary>Creates a new VivHarmonizedWeight field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivHarmonizedWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivHarmonizedWeight);}
		}
		
		/// <summary>Creates a new VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// VesInventoryEquipFields also has a VivId, bound to
			// VesInventoryEquipFieldIndex.VivId; this one is bound to VesInventoryFieldIndex.VivId
			// and is the field to use when the VesInventory side of a relation is meant.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivId);}
		}
		
		/// <summary>Creates a new VivIsBlocked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivIsBlocked
		{
			// Like VivTotalBlockedQuantity further down, this getter only hands its own member to
			// the factory; neither property derives its field from the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivIsBlocked);}
		}
		
		/// <summary>Creates a new VivLeadTimeInDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivLeadTimeInDays
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivLeadTimeInDays);}
		}
		
		/// <summary>Creates a new VivMakersRef field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMakersRef
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivMakersRef);}
		}
		
		/// <summary>Creates a new VivMaxStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMaxStock
		{
			// VivMinStock follows as a separately built field, and nothing in this class enforces
			// any ordering between the values stored in the two columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivMaxStock);}
		}
		
		/// <summary>Creates a new VivMinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMinStock
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivMinStock);}
		}
		
		/// <summary>Creates a new VivName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivName);}
		}

		/// <summary>Creates a new VivOperational field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivOperational
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivOperational);}
		}

		/// <summary>Creates a new VivOperationalMinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivOperationalMinStock
		{
			// This, VivTechnicalMinStock and VivMinStock are three separate fields; the class
			// never combines them, so any total or comparison has to be built by the caller from
			// the individual fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivOperationalMinStock);}
		}

		/// <summary>Creates a new VivPlateSheetNumber field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivPlateSheetNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivPlateSheetNumber);}
		}

        /// <summary>Creates a new VivQrcodeImage field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivQrcodeImage
		{
			// As with every getter, the declared return type is only EntityField2; the column's
			// data type is not visible in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivQrcodeImage);}
		}

		/// <summary>Creates a new VivRecommendedRob field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRecommendedRob
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivRecommendedRob);}
		}

		/// <summary>Creates a new VivRob field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRob
		{
			// VivRob and VivRecommendedRob above are separate members, and each property name
			// matches its enum member one for one, which lets a reader check every pairing by eye.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivRob);}
		}

		/// <summary>Creates a new VivShelfLifeDuration field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivShelfLifeDuration
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivShelfLifeDuration);}
		}
		
		/// <summary>Creates a new VivStockItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivStockItem
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivStockItem);}
		}

        /// <summary>Creates a new VivTechnical field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivTechnical
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivTechnical);}
		}

		/// <summary>Creates a new VivTechnicalMinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivTechnicalMinStock
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivTechnicalMinStock);}
		}

		/// <summary>Creates a new VivTotalBlockedQuantity field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivTotalBlockedQuantity
		{
			// The getter passes its member unchanged and adds no computation, so the field
			// describes the stored column as the factory defines it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivTotalBlockedQuantity);}
		}

		/// <summary>Creates a new VivUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivUpdatedBy
		{
			// VivUpdatedBy and VivUpdatedOn sit beside VaiUpdatedBy and VaiUpdatedOn in
			// VesInventoryEquipFields, but each pair is tied to its own enum, so a query over both
			// entities needs all four fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivUpdatedBy);}
		}
		
		/// <summary>Creates a new VivUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivUpdatedOn);}
		}
		
		/// <summary>Creates a new VivVolume field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivVolume
		{
			// VivVolume and MunIdVolume are separate members, and each getter returns exactly one
			// field, so reading both columns means requesting both properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivVolume);}
		}

		/// <summary>Creates a new VivWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivWeight
		{
			// The class builds nothing from the enum on its own, so adding a column means adding
			// both a VesInventoryFieldIndex member and a getter that passes it, following this
			// same single-call pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryFieldIndex.VivWeight);}
		}
	}

	

}

///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CountryEntity</summary>
	public partial class  CountryEntity : CommonEntityBase
	{ 
		#region Prefetch Path Creation
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			// Every getter builds a new PrefetchPathElement2 on each read, so callers can attach
			// filters, sorters or sub-paths to the returned element without affecting other
			// queries. The relation is taken as element [0] of the list returned for the field
			// name, which assumes exactly one relation is registered under that name.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails1
		{
			// CrewPersonalDetails1 and CrewPersonalDetails2 point at the same
			// CrewPersonalDetailEntity type as CrewPersonalDetails but resolve different relations
			// by name. Each name maps to its own foreign key, so swapping the string in this
			// getter loads rows joined on a different column without any compile error.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails2
		{
			// The string passed to GetRelationsForField and the trailing property name must stay
			// identical to "CrewPersonalDetails2". A mismatch either makes the lookup return no
			// relation, so indexing [0] fails, or stores fetched rows under a different property
			// than the relation used.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewRequirements
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCRWCovidVaccines
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CRWCovidVaccineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWCovidVaccineEntityFactory))), (IEntityRelation)GetRelationsForField("CRWCovidVaccines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCovidVaccineEntity, 0, null, null, null, null, "CRWCovidVaccines", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrwTravelCosts
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrwTravelCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwTravelCostEntityFactory))), (IEntityRelation)GetRelationsForField("CrwTravelCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, 0, null, null, null, null, "CrwTravelCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrwTravelCosts1
		{
			// CrwTravelCosts1 is a second one-to-many relation to CrwTravelCostEntity, separate
			// from CrwTravelCosts above. Which set of travel cost rows comes back depends only on
			// the name passed to GetRelationsForField.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrwTravelCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwTravelCostEntityFactory))), (IEntityRelation)GetRelationsForField("CrwTravelCosts1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, 0, null, null, null, null, "CrwTravelCosts1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewTempDocs
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewTempDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTempDocEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTempDocs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTempDocEntity, 0, null, null, null, null, "CrewTempDocs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCurrencies
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CurrencyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currencies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currencies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCountryCoastlineCoordinates
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CountryCoastlineCoordinateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CountryCoastlineCoordinateEntityFactory))), (IEntityRelation)GetRelationsForField("CountryCoastlineCoordinates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryCoastlineCoordinateEntity, 0, null, null, null, null, "CountryCoastlineCoordinates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegions
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<SeaRuleRegionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionEntity, 0, null, null, null, null, "SeaRuleRegions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegionCoastCountries
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<SeaRuleRegionCoastCountryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionCoastCountryEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegionCoastCountries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionCoastCountryEntity, 0, null, null, null, null, "SeaRuleRegionCoastCountries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranAllotmentMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranAllotmentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, 0, null, null, null, null, "PRLPeriodTranAllotmentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPortAlerts
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PortAlertEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortAlertEntityFactory))), (IEntityRelation)GetRelationsForField("PortAlerts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortAlertEntity, 0, null, null, null, null, "PortAlerts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathDeliveryAddress
		{
			// The name is singular but the relation type here is OneToMany and the target is an
			// EntityCollection of DeliveryAddressEntity, so the prefetched result is a collection,
			// not a single address.
			get	{ return new PrefetchPathElement2(new EntityCollection<DeliveryAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryAddressEntityFactory))), (IEntityRelation)GetRelationsForField("DeliveryAddress")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DeliveryAddressEntity, 0, null, null, null, null, "DeliveryAddress", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathSupplierOrders
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPorts
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PortEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Ports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Ports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker
		{
			// Ppmmaker is singular like DeliveryAddress, yet this path is OneToMany and fills an
			// EntityCollection of PpmmakerEntity.
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmmakerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmmakerEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVessels
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns a configured IPrefetchPathElement2 for the PrefetchPath.</summary>
		/// <remarks>Deliver path to create from.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemps
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object that merely targets the Country property of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			// Unlike every other path in this region, this one is built as OneToOne and targets
			// CountryEntity itself, so both the source and destination entity types are Country.
			// Loading it fetches at most one related Country row rather than a collection.
			get { return new PrefetchPathElement2(new EntityCollection<CountryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}
		#endregion
		#region Custom Property Hashtable Setup
		/// <summary>Returns all customproperties for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// This returns the entity-level custom property dictionary so base-class code reads it
			// through the override without knowing the concrete type.
			get { return CustomProperties; }
		}
		
		/// <summary>Contains all customproperties of the entity's fields.</summary>
		public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties
		{
			// This is one static dictionary shared by every CountryEntity instance, keyed by field
			// name. Changing an inner dictionary changes what all instances report.
			get {	return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets all field's customproperties for this entity and the field name as keyvalue in the dictionary.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		protected override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType
		{
			// This forwards to the static FieldsCustomProperties so the base class reaches the
			// shared per-field data through an instance member.
			get { return FieldsCustomProperties; }
		}

		#endregion
	
	
		#region Class Property Declarations
		/// <summary> The CntActive property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_active"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Boolean CntActive
		{
			// The column is Not Nullable bit, so the value is cast straight to Boolean. A missing
			// value would fail the cast rather than yield false.
			get { return (System.Boolean)GetValue((int)CountryFieldIndex.CntActive, true); }
			set	{ SetValue((int)CountryFieldIndex.CntActive, value); }
		}

		/// <summary> The CntContinent property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_continent"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntContinent
		{
			// CntContinent, CntNatDesc and CntWorldRegion are Char(255). CntDesc, CntUpdatedBy and
			// VatText are only Char(25), so text sized for one group may not fit the other.
			get { return (System.String)GetValue((int)CountryFieldIndex.CntContinent, true); }
			set	{ SetValue((int)CountryFieldIndex.CntContinent, value); }
		}

		/// <summary> The CntDesc property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_desc"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 25<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntDesc
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CntDesc, true); }
			set	{ SetValue((int)CountryFieldIndex.CntDesc, value); }
		}

		/// <summary> The CntEumember property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_eumember"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Boolean> CntEumember
		{
			// The column is nullable, so the getter reads with false as the second argument and
			// casts to Nullable<Boolean>. The not-nullable getters pass true. Null here means "not
			// set", distinct from false.
			get { return (Nullable<System.Boolean>)GetValue((int)CountryFieldIndex.CntEumember, false); }
			set	{ SetValue((int)CountryFieldIndex.CntEumember, value); }
		}

		/// <summary> The CntFaxPrefix property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_fax_prefix"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntFaxPrefix
		{
			// Fax, local and telex prefix fields are all Char(8) and not nullable.
			get { return (System.String)GetValue((int)CountryFieldIndex.CntFaxPrefix, true); }
			set	{ SetValue((int)CountryFieldIndex.CntFaxPrefix, value); }
		}

		/// <summary> The CntId property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_id"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntId
		{
			// CntId is Char(10) and not nullable. CntNearestcmo, CntOwningCountry and CwgId are
			// also Char(10), matching this width.
			get { return (System.String)GetValue((int)CountryFieldIndex.CntId, true); }
			set	{ SetValue((int)CountryFieldIndex.CntId, value); }
		}

		/// <summary> The CntIsAlertAdded property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_is_alert_added"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Boolean> CntIsAlertAdded
		{
			// This is nullable like CntEumember. Callers must handle null separately from false.
			get { return (Nullable<System.Boolean>)GetValue((int)CountryFieldIndex.CntIsAlertAdded, false); }
			set	{ SetValue((int)CountryFieldIndex.CntIsAlertAdded, value); }
		}

		/// <summary> The CntIsoa2 property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_isoa2"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntIsoa2
		{
			// The column is fixed Char length 2 and not nullable. A longer value may be rejected
			// or truncated on save.
			get { return (System.String)GetValue((int)CountryFieldIndex.CntIsoa2, true); }
			set	{ SetValue((int)CountryFieldIndex.CntIsoa2, value); }
		}

		/// <summary> The CntIsoa3 property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_isoa3"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntIsoa3
		{
			// This is a Char(3) column and not nullable.
			get { return (System.String)GetValue((int)CountryFieldIndex.CntIsoa3, true); }
			set	{ SetValue((int)CountryFieldIndex.CntIsoa3, value); }
		}

		/// <summary> The CntIsonum3 property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_isonum3"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntIsonum3
		{
			// Although the name suggests a number, the column is Char(3) and exposed as a string.
			// Leading zeros, if stored, survive only because the type is string.
			get { return (System.String)GetValue((int)CountryFieldIndex.CntIsonum3, true); }
			set	{ SetValue((int)CountryFieldIndex.CntIsonum3, value); }
		}

		/// <summary> The CntLocalPrefix property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_local_prefix"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntLocalPrefix
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CntLocalPrefix, true); }
			set	{ SetValue((int)CountryFieldIndex.CntLocalPrefix, value); }
		}

		/// <summary> The CntNatDesc property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_nat_desc"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntNatDesc
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CntNatDesc, true); }
			set	{ SetValue((int)CountryFieldIndex.CntNatDesc, value); }
		}

		/// <summary> The CntNearestcmo property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_nearestcmo"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntNearestcmo
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CntNearestcmo, true); }
			set	{ SetValue((int)CountryFieldIndex.CntNearestcmo, value); }
		}

		/// <summary> The CntOwningCountry property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_owning_country"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntOwningCountry
		{
			// CntOwningCountry shares the Char(10) width of CntId. Values longer than ten
			// characters do not fit the column.
			get { return (System.String)GetValue((int)CountryFieldIndex.CntOwningCountry, true); }
			set	{ SetValue((int)CountryFieldIndex.CntOwningCountry, value); }
		}

		/// <summary> The CntPschighRisk property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_pschigh_risk"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Boolean> CntPschighRisk
		{
			// CntPschighRisk is nullable bit, so three states are possible: true, false and unset.
			get { return (Nullable<System.Boolean>)GetValue((int)CountryFieldIndex.CntPschighRisk, false); }
			set	{ SetValue((int)CountryFieldIndex.CntPschighRisk, value); }
		}

		/// <summary> The CntRequiresflagcertification property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_requiresflagcertification"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Boolean CntRequiresflagcertification
		{
			// This is a not-nullable bit, so the cast to Boolean expects a value always to be
			// present.
			get { return (System.Boolean)GetValue((int)CountryFieldIndex.CntRequiresflagcertification, true); }
			set	{ SetValue((int)CountryFieldIndex.CntRequiresflagcertification, value); }
		}

		/// <summary> The CntTelexCom property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_telex_com"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntTelexCom
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CntTelexCom, true); }
			set	{ SetValue((int)CountryFieldIndex.CntTelexCom, value); }
		}

		/// <summary> The CntTelexPrefix property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_telex_prefix"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntTelexPrefix
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CntTelexPrefix, true); }
			set	{ SetValue((int)CountryFieldIndex.CntTelexPrefix, value); }
		}

		/// <summary> The CntTelexStd property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_telex_std"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntTelexStd
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CntTelexStd, true); }
			set	{ SetValue((int)CountryFieldIndex.CntTelexStd, value); }
		}

		/// <summary> The CntUpdatedBy property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_updated_by"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 25<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntUpdatedBy
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CntUpdatedBy, true); }
			set	{ SetValue((int)CountryFieldIndex.CntUpdatedBy, value); }
		}

		/// <summary> The CntUpdatedOn property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_updated_on"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime CntUpdatedOn
		{
			// This is a not-nullable DateTime and is cast directly. An entity read without this
			// column set fails the cast rather than returning a default.
			get { return (System.DateTime)GetValue((int)CountryFieldIndex.CntUpdatedOn, true); }
			set	{ SetValue((int)CountryFieldIndex.CntUpdatedOn, value); }
		}

		/// <summary> The CntWorldRegion property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cnt_world_region"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CntWorldRegion
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CntWorldRegion, true); }
			set	{ SetValue((int)CountryFieldIndex.CntWorldRegion, value); }
		}

		/// <summary> The CwgId property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.cwg_id"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CwgId
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.CwgId, true); }
			set	{ SetValue((int)CountryFieldIndex.CwgId, value); }
		}

		/// <summary> The Rowguid property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// The UniqueIdentifier column is not nullable and is exposed as Guid.
			get { return (System.Guid)GetValue((int)CountryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CountryFieldIndex.Rowguid, value); }
		}

		/// <summary> The VatText property of the Entity Country<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Country.vat_text"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 25<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String VatText
		{
			get { return (System.String)GetValue((int)CountryFieldIndex.VatText, true); }
			set	{ SetValue((int)CountryFieldIndex.VatText, value); }
		}
		#endregion
		
		
	}
}

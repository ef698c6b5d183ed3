///<summary>
///The custom FieldInfoProvider for the Core project
///</summary>
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Init Private methods
		private void InitBudgetSfMappingCrewWageAgreeTypesEntityInfos()
		{
			// Binds the field index enum to the element name string. Every later call in this
			// method repeats the same literal, and all of them must match it exactly so that the
			// fields are filed under this one element. The same pairing of enum and name opens
			// every method below.
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfMappingCrewWageAgreeTypesFieldIndex), "BudgetSfMappingCrewWageAgreeTypesEntity");
			// The arguments follow LLBLGen Pro's order: element name, field name, .NET type,
			// primary key flag, foreign key flag, read-only flag, nullable flag, field index,
			// maximum length, scale and precision. BwaId is a foreign key, not a primary key. It
			// is nullable and limited to 12 characters, so a mapping row may be stored without it.
			AddElementFieldInfo("BudgetSfMappingCrewWageAgreeTypesEntity", "BwaId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.BwaId, 12, 0, 0);
			// The audit pair CreatedBy/UpdatedBy is a string capped at 20 characters.
			// CreatedOn/UpdatedOn is a nullable DateTime with length 0, because in this file only
			// string fields give a non-zero maximum length.
			AddElementFieldInfo("BudgetSfMappingCrewWageAgreeTypesEntity", "MwaCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingCrewWageAgreeTypesEntity", "MwaCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaCreatedOn, 0, 0, 0);
			// MwaId is the only field marked as primary key here, and it is non-nullable. The
			// calls are sorted by field name, so the key does not come first. Each field's slot
			// comes from the cast enum member and not from the call's position, so reordering
			// these calls does not move any index.
			AddElementFieldInfo("BudgetSfMappingCrewWageAgreeTypesEntity", "MwaId", typeof(System.String), true, false, false, false, (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingCrewWageAgreeTypesEntity", "MwaUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingCrewWageAgreeTypesEntity", "MwaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid, is not a key and declares no length, scale or
			// precision. Every entity registered in this file declares one such field.
			AddElementFieldInfo("BudgetSfMappingCrewWageAgreeTypesEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.Rowguid, 0, 0, 0);
			// WatId is the second foreign key. Like the mapping entities below, this one holds two
			// foreign key ids plus its own primary key, the audit fields and Rowguid.
			AddElementFieldInfo("BudgetSfMappingCrewWageAgreeTypesEntity", "WatId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingCrewWageAgreeTypesFieldIndex.WatId, 12, 0, 0);
		}
		
		/// <summary>
		/// Registers the management service mapping entity. It has the same shape as the wage
		/// agreement mapping: one primary key, foreign key ids, four audit fields and Rowguid.
		/// </summary>
		private void InitBudgetSfMappingMgmtServiceEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfMappingMgmtServiceFieldIndex), "BudgetSfMappingMgmtServiceEntity");
			// BmsId is marked foreign key. It shares its name and 12-character length with the
			// primary key of BudgetSfMgmtServiceEntity, which InitBudgetSfMgmtServiceEntityInfos
			// registers further down.
			AddElementFieldInfo("BudgetSfMappingMgmtServiceEntity", "BmsId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingMgmtServiceFieldIndex.BmsId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingMgmtServiceEntity", "MgsCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingMgmtServiceFieldIndex.MgsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingMgmtServiceEntity", "MgsCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingMgmtServiceFieldIndex.MgsCreatedOn, 0, 0, 0);
			// MgsId is the primary key. It is non-nullable and 12 characters long, while the
			// foreign keys around it are nullable.
			AddElementFieldInfo("BudgetSfMappingMgmtServiceEntity", "MgsId", typeof(System.String), true, false, false, false, (int)BudgetSfMappingMgmtServiceFieldIndex.MgsId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingMgmtServiceEntity", "MgsUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingMgmtServiceFieldIndex.MgsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingMgmtServiceEntity", "MgsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingMgmtServiceFieldIndex.MgsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfMappingMgmtServiceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfMappingMgmtServiceFieldIndex.Rowguid, 0, 0, 0);
			// VmsId is the second foreign key, also nullable with a 12-character limit.
			AddElementFieldInfo("BudgetSfMappingMgmtServiceEntity", "VmsId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingMgmtServiceFieldIndex.VmsId, 12, 0, 0);
		}
		
		/// <summary>
		/// Registers the nationality mapping entity, using the Mnt prefix for its own key and audit
		/// fields.
		/// </summary>
		private void InitBudgetSfMappingNationalityEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfMappingNationalityFieldIndex), "BudgetSfMappingNationalityEntity");
			// BntId is a foreign key. It matches, in name and 12-character length, the primary key
			// of BudgetSfNationalityEntity registered in InitBudgetSfNationalityEntityInfos.
			AddElementFieldInfo("BudgetSfMappingNationalityEntity", "BntId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingNationalityFieldIndex.BntId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingNationalityEntity", "MntCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingNationalityFieldIndex.MntCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingNationalityEntity", "MntCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingNationalityFieldIndex.MntCreatedOn, 0, 0, 0);
			// MntId is this entity's only primary key and cannot be null.
			AddElementFieldInfo("BudgetSfMappingNationalityEntity", "MntId", typeof(System.String), true, false, false, false, (int)BudgetSfMappingNationalityFieldIndex.MntId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingNationalityEntity", "MntUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingNationalityFieldIndex.MntUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingNationalityEntity", "MntUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingNationalityFieldIndex.MntUpdatedOn, 0, 0, 0);
			// NatId is limited to 6 characters, half the 12 used by most ids in this file. A
			// 7-character value would exceed its declared length.
			AddElementFieldInfo("BudgetSfMappingNationalityEntity", "NatId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingNationalityFieldIndex.NatId, 6, 0, 0);
			AddElementFieldInfo("BudgetSfMappingNationalityEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfMappingNationalityFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the office location mapping entity, using the Mol prefix for its own key and
		/// audit fields.
		/// </summary>
		private void InitBudgetSfMappingOfficeLocationEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfMappingOfficeLocationFieldIndex), "BudgetSfMappingOfficeLocationEntity");
			// BolId is a foreign key. It matches, in name and length, the primary key of
			// BudgetSfOfficeLocationEntity registered in InitBudgetSfOfficeLocationEntityInfos.
			AddElementFieldInfo("BudgetSfMappingOfficeLocationEntity", "BolId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingOfficeLocationFieldIndex.BolId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingOfficeLocationEntity", "MolCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingOfficeLocationFieldIndex.MolCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingOfficeLocationEntity", "MolCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingOfficeLocationFieldIndex.MolCreatedOn, 0, 0, 0);
			// MolId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSfMappingOfficeLocationEntity", "MolId", typeof(System.String), true, false, false, false, (int)BudgetSfMappingOfficeLocationFieldIndex.MolId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingOfficeLocationEntity", "MolUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingOfficeLocationFieldIndex.MolUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingOfficeLocationEntity", "MolUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingOfficeLocationFieldIndex.MolUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfMappingOfficeLocationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfMappingOfficeLocationFieldIndex.Rowguid, 0, 0, 0);
			// SitId is a foreign key allowed 20 characters, longer than the usual 12-character id.
			AddElementFieldInfo("BudgetSfMappingOfficeLocationEntity", "SitId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingOfficeLocationFieldIndex.SitId, 20, 0, 0);
		}
		
		/// <summary>
		/// Registers the vessel management office type mapping entity. Its Mmt fields sort before
		/// Rowguid, and its two foreign keys sort after it.
		/// </summary>
		private void InitBudgetSfMappingVesManOffTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfMappingVesManOffTypeFieldIndex), "BudgetSfMappingVesManOffTypeEntity");
			AddElementFieldInfo("BudgetSfMappingVesManOffTypeEntity", "MmtCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingVesManOffTypeFieldIndex.MmtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesManOffTypeEntity", "MmtCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingVesManOffTypeFieldIndex.MmtCreatedOn, 0, 0, 0);
			// MmtId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSfMappingVesManOffTypeEntity", "MmtId", typeof(System.String), true, false, false, false, (int)BudgetSfMappingVesManOffTypeFieldIndex.MmtId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesManOffTypeEntity", "MmtUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingVesManOffTypeFieldIndex.MmtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesManOffTypeEntity", "MmtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingVesManOffTypeFieldIndex.MmtUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesManOffTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfMappingVesManOffTypeFieldIndex.Rowguid, 0, 0, 0);
			// SmtId is a foreign key. It matches, in name and length, the primary key of
			// BudgetSfVesManOffTypeEntity registered in InitBudgetSfVesManOffTypeEntityInfos.
			AddElementFieldInfo("BudgetSfMappingVesManOffTypeEntity", "SmtId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingVesManOffTypeFieldIndex.SmtId, 12, 0, 0);
			// VmoId is the second foreign key, nullable and 12 characters long.
			AddElementFieldInfo("BudgetSfMappingVesManOffTypeEntity", "VmoId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingVesManOffTypeFieldIndex.VmoId, 12, 0, 0);
		}
		
		/// <summary>
		/// Registers the vessel type mapping entity. It is the only mapping here with three id
		/// fields besides its own key, and only two of those are marked as foreign keys.
		/// </summary>
		private void InitBudgetSfMappingVesTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfMappingVesTypeFieldIndex), "BudgetSfMappingVesTypeEntity");
			AddElementFieldInfo("BudgetSfMappingVesTypeEntity", "MsvCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingVesTypeFieldIndex.MsvCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesTypeEntity", "MsvCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingVesTypeFieldIndex.MsvCreatedOn, 0, 0, 0);
			// MsvId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSfMappingVesTypeEntity", "MsvId", typeof(System.String), true, false, false, false, (int)BudgetSfMappingVesTypeFieldIndex.MsvId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesTypeEntity", "MsvUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingVesTypeFieldIndex.MsvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesTypeEntity", "MsvUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingVesTypeFieldIndex.MsvUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfMappingVesTypeFieldIndex.Rowguid, 0, 0, 0);
			// SvtId is a foreign key. It matches, in name and length, the primary key of
			// BudgetSfVesTypeEntity registered in InitBudgetSfVesTypeEntityInfos.
			AddElementFieldInfo("BudgetSfMappingVesTypeEntity", "SvtId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingVesTypeFieldIndex.SvtId, 12, 0, 0);
			// VtsId is a nullable 12-character string but is not marked as a foreign key, unlike
			// SvtId and VtyId beside it. Code that treats it as a relation cannot rely on this
			// metadata.
			AddElementFieldInfo("BudgetSfMappingVesTypeEntity", "VtsId", typeof(System.String), false, false, false, true, (int)BudgetSfMappingVesTypeFieldIndex.VtsId, 12, 0, 0);
			// VtyId is a foreign key limited to 6 characters, the same short length as NatId
			// above.
			AddElementFieldInfo("BudgetSfMappingVesTypeEntity", "VtyId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingVesTypeFieldIndex.VtyId, 6, 0, 0);
		}
		
		/// <summary>
		/// Registers the vessel type group mapping entity, using the Mvt prefix for its own key and
		/// audit fields.
		/// </summary>
		private void InitBudgetSfMappingVesTypeGroupEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfMappingVesTypeGroupFieldIndex), "BudgetSfMappingVesTypeGroupEntity");
			// BvtId is a foreign key. It matches, in name and length, the primary key of
			// BudgetSfVesTypeGroupEntity registered in InitBudgetSfVesTypeGroupEntityInfos.
			AddElementFieldInfo("BudgetSfMappingVesTypeGroupEntity", "BvtId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingVesTypeGroupFieldIndex.BvtId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesTypeGroupEntity", "MvtCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingVesTypeGroupFieldIndex.MvtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesTypeGroupEntity", "MvtCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingVesTypeGroupFieldIndex.MvtCreatedOn, 0, 0, 0);
			// MvtId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSfMappingVesTypeGroupEntity", "MvtId", typeof(System.String), true, false, false, false, (int)BudgetSfMappingVesTypeGroupFieldIndex.MvtId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesTypeGroupEntity", "MvtUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMappingVesTypeGroupFieldIndex.MvtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesTypeGroupEntity", "MvtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMappingVesTypeGroupFieldIndex.MvtUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfMappingVesTypeGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfMappingVesTypeGroupFieldIndex.Rowguid, 0, 0, 0);
			// VtgId is the second foreign key, nullable and 12 characters long.
			AddElementFieldInfo("BudgetSfMappingVesTypeGroupEntity", "VtgId", typeof(System.String), false, true, false, true, (int)BudgetSfMappingVesTypeGroupFieldIndex.VtgId, 12, 0, 0);
		}
		
		/// <summary>
		/// From here through InitBudgetSfVesTypeGroupEntityInfos, the Sf entities are lookup
		/// tables. Each has one 12-character primary key, one descriptive text field, audit fields
		/// and Rowguid, and none has a foreign key.
		/// </summary>
		private void InitBudgetSfMgmtServiceEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfMgmtServiceFieldIndex), "BudgetSfMgmtServiceEntity");
			AddElementFieldInfo("BudgetSfMgmtServiceEntity", "BmsCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMgmtServiceFieldIndex.BmsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMgmtServiceEntity", "BmsCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMgmtServiceFieldIndex.BmsCreatedOn, 0, 0, 0);
			// BmsId is the primary key here. The mapping entity's foreign key of the same name and
			// length lines up with it.
			AddElementFieldInfo("BudgetSfMgmtServiceEntity", "BmsId", typeof(System.String), true, false, false, false, (int)BudgetSfMgmtServiceFieldIndex.BmsId, 12, 0, 0);
			// BmsMgmtServices is the descriptive text, nullable and capped at 60 characters, the
			// limit every lookup label in this file uses.
			AddElementFieldInfo("BudgetSfMgmtServiceEntity", "BmsMgmtServices", typeof(System.String), false, false, false, true, (int)BudgetSfMgmtServiceFieldIndex.BmsMgmtServices, 60, 0, 0);
			AddElementFieldInfo("BudgetSfMgmtServiceEntity", "BmsUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfMgmtServiceFieldIndex.BmsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfMgmtServiceEntity", "BmsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfMgmtServiceFieldIndex.BmsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfMgmtServiceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfMgmtServiceFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the nationality lookup entity, whose key BntId is the target the nationality
		/// mapping's foreign key lines up with.
		/// </summary>
		private void InitBudgetSfNationalityEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfNationalityFieldIndex), "BudgetSfNationalityEntity");
			AddElementFieldInfo("BudgetSfNationalityEntity", "BntCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfNationalityFieldIndex.BntCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfNationalityEntity", "BntCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfNationalityFieldIndex.BntCreatedOn, 0, 0, 0);
			// BntId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSfNationalityEntity", "BntId", typeof(System.String), true, false, false, false, (int)BudgetSfNationalityFieldIndex.BntId, 12, 0, 0);
			// BntNationality is the nullable 60-character label.
			AddElementFieldInfo("BudgetSfNationalityEntity", "BntNationality", typeof(System.String), false, false, false, true, (int)BudgetSfNationalityFieldIndex.BntNationality, 60, 0, 0);
			AddElementFieldInfo("BudgetSfNationalityEntity", "BntUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfNationalityFieldIndex.BntUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfNationalityEntity", "BntUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfNationalityFieldIndex.BntUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfNationalityEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfNationalityFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the office location lookup entity, whose key BolId lines up with the office
		/// location mapping's foreign key.
		/// </summary>
		private void InitBudgetSfOfficeLocationEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfOfficeLocationFieldIndex), "BudgetSfOfficeLocationEntity");
			AddElementFieldInfo("BudgetSfOfficeLocationEntity", "BolCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfOfficeLocationFieldIndex.BolCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfOfficeLocationEntity", "BolCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfOfficeLocationFieldIndex.BolCreatedOn, 0, 0, 0);
			// BolId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSfOfficeLocationEntity", "BolId", typeof(System.String), true, false, false, false, (int)BudgetSfOfficeLocationFieldIndex.BolId, 12, 0, 0);
			// BolOfficeLocation is the nullable 60-character label.
			AddElementFieldInfo("BudgetSfOfficeLocationEntity", "BolOfficeLocation", typeof(System.String), false, false, false, true, (int)BudgetSfOfficeLocationFieldIndex.BolOfficeLocation, 60, 0, 0);
			AddElementFieldInfo("BudgetSfOfficeLocationEntity", "BolUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfOfficeLocationFieldIndex.BolUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfOfficeLocationEntity", "BolUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfOfficeLocationFieldIndex.BolUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfOfficeLocationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfOfficeLocationFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the request type lookup entity. It carries two 60-character texts and an
		/// active flag, and no mapping entity in this file has a foreign key of its BrtId name.
		/// </summary>
		private void InitBudgetSfRequestTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfRequestTypeFieldIndex), "BudgetSfRequestTypeEntity");
			AddElementFieldInfo("BudgetSfRequestTypeEntity", "BrtCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfRequestTypeFieldIndex.BrtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfRequestTypeEntity", "BrtCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfRequestTypeFieldIndex.BrtCreatedOn, 0, 0, 0);
			// BrtDescription and BrtRequestType are both nullable strings capped at 60 characters.
			AddElementFieldInfo("BudgetSfRequestTypeEntity", "BrtDescription", typeof(System.String), false, false, false, true, (int)BudgetSfRequestTypeFieldIndex.BrtDescription, 60, 0, 0);
			AddElementFieldInfo("BudgetSfRequestTypeEntity", "BrtId", typeof(System.String), true, false, false, false, (int)BudgetSfRequestTypeFieldIndex.BrtId, 12, 0, 0);
			// BrtIsActive is a Nullable<Boolean>, so it has three states: true, false and null.
			// Code that filters on it must decide how to treat null.
			AddElementFieldInfo("BudgetSfRequestTypeEntity", "BrtIsActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)BudgetSfRequestTypeFieldIndex.BrtIsActive, 0, 0, 0);
			AddElementFieldInfo("BudgetSfRequestTypeEntity", "BrtRequestType", typeof(System.String), false, false, false, true, (int)BudgetSfRequestTypeFieldIndex.BrtRequestType, 60, 0, 0);
			AddElementFieldInfo("BudgetSfRequestTypeEntity", "BrtUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfRequestTypeFieldIndex.BrtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfRequestTypeEntity", "BrtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfRequestTypeFieldIndex.BrtUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfRequestTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfRequestTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the trading area lookup entity, which adds an active flag and a decimal sort
		/// order to the usual lookup shape.
		/// </summary>
		private void InitBudgetSfTradingAreaEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfTradingAreaFieldIndex), "BudgetSfTradingAreaEntity");
			// BtaActive is a nullable Boolean, so it can be true, false or null, like BrtIsActive.
			AddElementFieldInfo("BudgetSfTradingAreaEntity", "BtaActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)BudgetSfTradingAreaFieldIndex.BtaActive, 0, 0, 0);
			AddElementFieldInfo("BudgetSfTradingAreaEntity", "BtaCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfTradingAreaFieldIndex.BtaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfTradingAreaEntity", "BtaCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfTradingAreaFieldIndex.BtaCreatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfTradingAreaEntity", "BtaId", typeof(System.String), true, false, false, false, (int)BudgetSfTradingAreaFieldIndex.BtaId, 12, 0, 0);
			// The sort order has scale 4 and precision 10, leaving 6 digits before the decimal
			// point. The largest value is therefore 999,999.9999: 12.5 fits, but 1,000,000 needs 7
			// integer digits and does not.
			AddElementFieldInfo("BudgetSfTradingAreaEntity", "BtaSortOrder", typeof(Nullable<System.Decimal>), false, false, false, true, (int)BudgetSfTradingAreaFieldIndex.BtaSortOrder, 0, 4, 10);
			// BtaTradingArea is the nullable 60-character label.
			AddElementFieldInfo("BudgetSfTradingAreaEntity", "BtaTradingArea", typeof(System.String), false, false, false, true, (int)BudgetSfTradingAreaFieldIndex.BtaTradingArea, 60, 0, 0);
			AddElementFieldInfo("BudgetSfTradingAreaEntity", "BtaUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfTradingAreaFieldIndex.BtaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfTradingAreaEntity", "BtaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfTradingAreaFieldIndex.BtaUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetSfTradingAreaEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfTradingAreaFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the vessel management office type lookup entity. Rowguid sorts first here
		/// because the Smt fields come after R in the alphabetical order.
		/// </summary>
		private void InitBudgetSfVesManOffTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfVesManOffTypeFieldIndex), "BudgetSfVesManOffTypeEntity");
			AddElementFieldInfo("BudgetSfVesManOffTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfVesManOffTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("BudgetSfVesManOffTypeEntity", "SmtCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfVesManOffTypeFieldIndex.SmtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfVesManOffTypeEntity", "SmtCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfVesManOffTypeFieldIndex.SmtCreatedOn, 0, 0, 0);
			// SmtId is the non-nullable primary key, lined up with the foreign key of the same
			// name in the vessel management office type mapping.
			AddElementFieldInfo("BudgetSfVesManOffTypeEntity", "SmtId", typeof(System.String), true, false, false, false, (int)BudgetSfVesManOffTypeFieldIndex.SmtId, 12, 0, 0);
			// SmtManagementType is the nullable 60-character label.
			AddElementFieldInfo("BudgetSfVesManOffTypeEntity", "SmtManagementType", typeof(System.String), false, false, false, true, (int)BudgetSfVesManOffTypeFieldIndex.SmtManagementType, 60, 0, 0);
			AddElementFieldInfo("BudgetSfVesManOffTypeEntity", "SmtUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfVesManOffTypeFieldIndex.SmtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfVesManOffTypeEntity", "SmtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfVesManOffTypeFieldIndex.SmtUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the vessel type lookup entity, whose key SvtId lines up with the vessel type
		/// mapping's foreign key.
		/// </summary>
		private void InitBudgetSfVesTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfVesTypeFieldIndex), "BudgetSfVesTypeEntity");
			AddElementFieldInfo("BudgetSfVesTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfVesTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("BudgetSfVesTypeEntity", "SvtCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfVesTypeFieldIndex.SvtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfVesTypeEntity", "SvtCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfVesTypeFieldIndex.SvtCreatedOn, 0, 0, 0);
			// SvtId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSfVesTypeEntity", "SvtId", typeof(System.String), true, false, false, false, (int)BudgetSfVesTypeFieldIndex.SvtId, 12, 0, 0);
			// SvtSubVesselType is the nullable 60-character label.
			AddElementFieldInfo("BudgetSfVesTypeEntity", "SvtSubVesselType", typeof(System.String), false, false, false, true, (int)BudgetSfVesTypeFieldIndex.SvtSubVesselType, 60, 0, 0);
			AddElementFieldInfo("BudgetSfVesTypeEntity", "SvtUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfVesTypeFieldIndex.SvtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfVesTypeEntity", "SvtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfVesTypeFieldIndex.SvtUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the vessel type group lookup entity, whose key BvtId lines up with the vessel
		/// type group mapping's foreign key.
		/// </summary>
		private void InitBudgetSfVesTypeGroupEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSfVesTypeGroupFieldIndex), "BudgetSfVesTypeGroupEntity");
			AddElementFieldInfo("BudgetSfVesTypeGroupEntity", "BvtCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfVesTypeGroupFieldIndex.BvtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfVesTypeGroupEntity", "BvtCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfVesTypeGroupFieldIndex.BvtCreatedOn, 0, 0, 0);
			// BvtId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSfVesTypeGroupEntity", "BvtId", typeof(System.String), true, false, false, false, (int)BudgetSfVesTypeGroupFieldIndex.BvtId, 12, 0, 0);
			AddElementFieldInfo("BudgetSfVesTypeGroupEntity", "BvtUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSfVesTypeGroupFieldIndex.BvtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSfVesTypeGroupEntity", "BvtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSfVesTypeGroupFieldIndex.BvtUpdatedOn, 0, 0, 0);
			// BvtVesselType is the nullable 60-character label.
			AddElementFieldInfo("BudgetSfVesTypeGroupEntity", "BvtVesselType", typeof(System.String), false, false, false, true, (int)BudgetSfVesTypeGroupFieldIndex.BvtVesselType, 60, 0, 0);
			AddElementFieldInfo("BudgetSfVesTypeGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSfVesTypeGroupFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the operational total summary entity, whose fields carry the Sot prefix. It
		/// holds monetary amounts, a year and an integer type code, and links out through three
		/// foreign key ids.
		/// </summary>
		private void InitBudgetSummaryOperationalTotalEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSummaryOperationalTotalFieldIndex), "BudgetSummaryOperationalTotalEntity");
			// AccId, BudId and CtdaccId are marked as foreign keys. ChhId, below, has the same
			// 12-character string shape but is not marked as a foreign key.
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "AccId", typeof(System.String), false, true, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "BudId", typeof(System.String), false, true, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.BudId, 12, 0, 0);
			// ChhId is nullable and not a key, so this metadata gives it no relation.
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "ChhId", typeof(System.String), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.ChhId, 12, 0, 0);
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "CtdaccId", typeof(System.String), false, true, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.CtdaccId, 12, 0, 0);
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSummaryOperationalTotalFieldIndex.Rowguid, 0, 0, 0);
			// Every amount here has scale 2 and precision 18, leaving 16 digits before the decimal
			// point. The largest magnitude is 9,999,999,999,999,999.99, and a value such as 10.005
			// has one more fractional digit than the column declares.
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotAdjustAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotAdjustAmount, 0, 2, 18);
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotAssumptionCost", typeof(Nullable<System.Decimal>), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotAssumptionCost, 0, 2, 18);
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotBudAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotBudAmount, 0, 2, 18);
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotCreatedOn, 0, 0, 0);
			// SotId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotId", typeof(System.String), true, false, false, false, (int)BudgetSummaryOperationalTotalFieldIndex.SotId, 12, 0, 0);
			// SotInvType is a nullable Int32 with precision 10 and scale 0. Ten digits covers the
			// full Int32 range, whose maximum 2,147,483,647 has 10 digits.
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotInvType", typeof(Nullable<System.Int32>), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotInvType, 0, 0, 10);
			// SotRemarks is the longest string in this file, capped at 100 characters.
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotRemarks", typeof(System.String), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotRemarks, 100, 0, 0);
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotUpdatedOn, 0, 0, 0);
			// SotYear is a nullable Int32 with the same precision 10 as SotInvType, so a
			// four-digit year uses well under its range.
			AddElementFieldInfo("BudgetSummaryOperationalTotalEntity", "SotYear", typeof(Nullable<System.Int32>), false, false, false, true, (int)BudgetSummaryOperationalTotalFieldIndex.SotYear, 0, 0, 10);
		}
		
		/// <summary>
		/// Registers the budget summary total entity, whose fields carry the Bgd prefix. It mirrors
		/// the operational total but has no adjust amount and only the AccId and BudId foreign
		/// keys.
		/// </summary>
		private void InitBudgetSummaryTotalEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetSummaryTotalFieldIndex), "BudgetSummaryTotalEntity");
			// AccId is a nullable 12-character foreign key; BudId below is its only other foreign
			// key.
			AddElementFieldInfo("BudgetSummaryTotalEntity", "AccId", typeof(System.String), false, true, false, true, (int)BudgetSummaryTotalFieldIndex.AccId, 12, 0, 0);
			// Assumption cost and budget amount each allow 18 digits with 2 after the point,
			// matching the operational total's amounts.
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdAssumptionCost", typeof(Nullable<System.Decimal>), false, false, false, true, (int)BudgetSummaryTotalFieldIndex.BgdAssumptionCost, 0, 2, 18);
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdBudAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)BudgetSummaryTotalFieldIndex.BgdBudAmount, 0, 2, 18);
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetSummaryTotalFieldIndex.BgdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSummaryTotalFieldIndex.BgdCreatedOn, 0, 0, 0);
			// BgdId is the non-nullable primary key.
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdId", typeof(System.String), true, false, false, false, (int)BudgetSummaryTotalFieldIndex.BgdId, 12, 0, 0);
			// BgdInvType is a nullable Int32 with precision 10, matching SotInvType.
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdInvType", typeof(Nullable<System.Int32>), false, false, false, true, (int)BudgetSummaryTotalFieldIndex.BgdInvType, 0, 0, 10);
			// BgdRemarks is capped at 100 characters, the same limit as SotRemarks.
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdRemarks", typeof(System.String), false, false, false, true, (int)BudgetSummaryTotalFieldIndex.BgdRemarks, 100, 0, 0);
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetSummaryTotalFieldIndex.BgdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)BudgetSummaryTotalFieldIndex.BgdUpdatedOn, 0, 0, 0);
			// BgdYear is a nullable Int32 with precision 10, like SotYear.
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BgdYear", typeof(Nullable<System.Int32>), false, false, false, true, (int)BudgetSummaryTotalFieldIndex.BgdYear, 0, 0, 10);
			// BudId is a foreign key. Because the calls are sorted by name, it is registered after
			// the Bgd fields even though it is a key.
			AddElementFieldInfo("BudgetSummaryTotalEntity", "BudId", typeof(System.String), false, true, false, true, (int)BudgetSummaryTotalFieldIndex.BudId, 12, 0, 0);
			AddElementFieldInfo("BudgetSummaryTotalEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetSummaryTotalFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
	}
}

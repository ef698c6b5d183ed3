/*
 * Registers column metadata for twelve entities with the LLBLGen field-info base class, so the ORM
 * can map each entity field to a database column. Each Init method first ties a field-index enum
 * to an entity name string, then adds one entry per field. Each entry gives the field's name, CLR
 * type, primary-key, foreign-key, read-only and nullable flags, its index taken from that enum,
 * and its max length, scale and precision. The entity name string is the key shared by the enum
 * registration and every field entry in a method, so it must be spelled the same in all of them.
 * Every entity here has exactly one primary key, a non-nullable string of at most 12 characters,
 * plus a non-nullable Guid field named Rowguid that is not a key.
 */
using System;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about available fields
	/// per type and mapping between fields and database columns.</summary>
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClasses

		/// <summary>Initializes the field infos for the entity with typename 'PpmHseTypeEntity'</summary>
		private void InitPpmHseTypeEntityInfos()
		{
			// Binds PpmHseTypeFieldIndex to the element name before any field is added. Every
			// entry below casts a member of this same enum to int for its fieldIndex argument, so
			// a member added to the enum without a matching AddElementFieldInfo line gets no
			// metadata from this method. The calls are listed alphabetically by field name, and
			// each passes its own enum-derived index, so the line order does not follow the enum's
			// numbering.
			base.AddFieldIndexEnumForElementName(typeof(PpmHseTypeFieldIndex), "PpmHseTypeEntity");
			// After the CLR type, the arguments are isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, field index, max length, scale and precision. Here all four flags are
			// false and the three sizes are zero. That is the pattern this file uses for every
			// Boolean, DateTime and Guid field, where length and precision do not apply. The
			// isReadOnly argument is false on every call in the file, so no field here is
			// registered as read-only.
			base.AddElementFieldInfo("PpmHseTypeEntity", "HseDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmHseTypeFieldIndex.HseDeleted, 0, 0, 0);
			// String fields carry their limit in the max length argument and leave scale and
			// precision at zero, so HseDescriprion is recorded with a limit of 100 characters.
			base.AddElementFieldInfo("PpmHseTypeEntity", "HseDescriprion", typeof(System.String), false, false, false, false,  (int)PpmHseTypeFieldIndex.HseDescriprion, 100, 0, 0);
			// The first true flag makes HseId the primary key. It is also non-nullable and capped
			// at 12 characters, the same shape as every key in this file.
			base.AddElementFieldInfo("PpmHseTypeEntity", "HseId", typeof(System.String), true, false, false, false,  (int)PpmHseTypeFieldIndex.HseId, 12, 0, 0);
			// A nullable value type pairs a Nullable<T> CLR type with isNullable true. Precision
			// 10 is the value given to every Int32 field in this file. HseType on the next line
			// keeps precision 10 but is a plain Int32 registered with isNullable false.
			base.AddElementFieldInfo("PpmHseTypeEntity", "HseRisk", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmHseTypeFieldIndex.HseRisk, 0, 0, 10);
			base.AddElementFieldInfo("PpmHseTypeEntity", "HseType", typeof(System.Int32), false, false, false, false,  (int)PpmHseTypeFieldIndex.HseType, 0, 0, 10);
			// HseUpdatedBy (at most 20 characters) and HseUpdatedOn are both registered
			// non-nullable, so this entity's metadata does not allow either of them to be null.
			base.AddElementFieldInfo("PpmHseTypeEntity", "HseUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmHseTypeFieldIndex.HseUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmHseTypeEntity", "HseUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmHseTypeFieldIndex.HseUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid with all flags false. It is registered separately
			// from HseId, which stays the only primary key.
			base.AddElementFieldInfo("PpmHseTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmHseTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PpmHseVesTaskRiskEntity'</summary>
		private void InitPpmHseVesTaskRiskEntityInfos()
		{
			// Almost every field of PpmHseVesTaskRiskEntity is registered nullable. Only HsvId,
			// Rowguid and VesId pass isNullable false, so most of these columns accept null when
			// the metadata is used for validation or SQL generation.
			base.AddFieldIndexEnumForElementName(typeof(PpmHseVesTaskRiskFieldIndex), "PpmHseVesTaskRiskEntity");
			// HsvAction and HsvHazard share the 2000-character limit, the largest string limit in
			// this entity.
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvAction", typeof(System.String), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvAction, 2000, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvChEng", typeof(System.String), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvChEng, 60, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvDate, 0, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvDelBy", typeof(System.String), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvDelBy, 50, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvDelDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvDelDate, 0, 0, 0);
			// HsvDeleted is a Nullable<Boolean>, unlike the plain Boolean deleted flags of most
			// other entities here. Code reading it must handle null as well as true and false.
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvHazard", typeof(System.String), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvHazard, 2000, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvId", typeof(System.String), true, false, false, false,  (int)PpmHseVesTaskRiskFieldIndex.HsvId, 12, 0, 0);
			// The second flag marks a foreign key. In this entity it is set on exactly five
			// fields: HsvImpact, HsvLikelehood, PstId, RnkIdCrewRank and VlkIdSource. All five are
			// also nullable, so a row may leave any of these references empty.
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvImpact", typeof(System.String), false, true, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvImpact, 12, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvLikelehood", typeof(System.String), false, true, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvLikelehood, 12, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvMaster", typeof(System.String), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvMaster, 60, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvNo", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvNo, 0, 0, 10);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvResp", typeof(System.String), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvResp, 12, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvTaskName", typeof(System.String), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvTaskName, 100, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvUpdatedBy", typeof(System.String), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "HsvUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.HsvUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "PstId", typeof(System.String), false, true, false, true,  (int)PpmHseVesTaskRiskFieldIndex.PstId, 12, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "RnkIdCrewRank", typeof(System.String), false, true, false, true,  (int)PpmHseVesTaskRiskFieldIndex.RnkIdCrewRank, 12, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmHseVesTaskRiskFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "SourceId", typeof(System.String), false, false, false, true,  (int)PpmHseVesTaskRiskFieldIndex.SourceId, 12, 0, 0);
			// VesId is registered non-nullable but without the foreign-key flag. The inventory
			// entities below flag their VesId fields as foreign keys.
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "VesId", typeof(System.String), false, false, false, false,  (int)PpmHseVesTaskRiskFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("PpmHseVesTaskRiskEntity", "VlkIdSource", typeof(System.String), false, true, false, true,  (int)PpmHseVesTaskRiskFieldIndex.VlkIdSource, 12, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PPMInventoryAttributeDetailEntity'</summary>
		private void InitPPMInventoryAttributeDetailEntityInfos()
		{
			// In PPMInventoryAttributeDetailEntity the three foreign keys MlaIdAttribute, VesId
			// and VivId are all non-nullable, so each row's metadata requires all three
			// references. UomId is a nullable, unflagged string of up to 15 characters.
			base.AddFieldIndexEnumForElementName(typeof(PPMInventoryAttributeDetailFieldIndex), "PPMInventoryAttributeDetailEntity");
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "MlaIdAttribute", typeof(System.String), false, true, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.MlaIdAttribute, 12, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "PajCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.PajCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "PajCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.PajCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "PajUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.PajUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "PajUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.PajUpdatedOn, 0, 0, 0);
			// PiaAttributeValue is a string of up to 255 characters registered next to a
			// non-nullable Int32 PiaDataType. The metadata records only these shapes and does not
			// link the two fields.
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "PiaAttributeValue", typeof(System.String), false, false, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.PiaAttributeValue, 255, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "PiaDataType", typeof(System.Int32), false, false, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.PiaDataType, 0, 0, 10);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "PiaDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.PiaDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "PiaId", typeof(System.String), true, false, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.PiaId, 12, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "UomId", typeof(System.String), false, false, false, true,  (int)PPMInventoryAttributeDetailFieldIndex.UomId, 15, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("PPMInventoryAttributeDetailEntity", "VivId", typeof(System.String), false, true, false, false,  (int)PPMInventoryAttributeDetailFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PPMInventoryBarcodeEntity'</summary>
		private void InitPPMInventoryBarcodeEntityInfos()
		{
			// PPMInventoryBarcodeEntity has non-nullable created and updated pairs plus two
			// non-nullable Boolean flags. Only PibRemarks and SsnId may be null.
			base.AddFieldIndexEnumForElementName(typeof(PPMInventoryBarcodeFieldIndex), "PPMInventoryBarcodeEntity");
			// At 5000 characters, PibBarcodeText has the largest limit in this file other than the
			// fields registered with Int32.MaxValue.
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "PibBarcodeText", typeof(System.String), false, false, false, false,  (int)PPMInventoryBarcodeFieldIndex.PibBarcodeText, 5000, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "PibCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMInventoryBarcodeFieldIndex.PibCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "PibCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMInventoryBarcodeFieldIndex.PibCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "PibDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMInventoryBarcodeFieldIndex.PibDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "PibId", typeof(System.String), true, false, false, false,  (int)PPMInventoryBarcodeFieldIndex.PibId, 12, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "PibIsSystemGenerated", typeof(System.Boolean), false, false, false, false,  (int)PPMInventoryBarcodeFieldIndex.PibIsSystemGenerated, 0, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "PibRemarks", typeof(System.String), false, false, false, true,  (int)PPMInventoryBarcodeFieldIndex.PibRemarks, 250, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "PibUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMInventoryBarcodeFieldIndex.PibUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "PibUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMInventoryBarcodeFieldIndex.PibUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMInventoryBarcodeFieldIndex.Rowguid, 0, 0, 0);
			// SsnId is a foreign key that may be null, while the VesId and VivId foreign keys
			// after it are non-nullable. A barcode's metadata therefore requires its vessel and
			// inventory references but not this one.
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "SsnId", typeof(System.String), false, true, false, true,  (int)PPMInventoryBarcodeFieldIndex.SsnId, 12, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PPMInventoryBarcodeFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("PPMInventoryBarcodeEntity", "VivId", typeof(System.String), false, true, false, false,  (int)PPMInventoryBarcodeFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PpmInventoryLocationEntity'</summary>
		private void InitPpmInventoryLocationEntityInfos()
		{
			// In PpmInventoryLocationEntity all three foreign keys (MlaId, PltId, VivId) are
			// nullable. PilQuantity and the updated pair are among the non-nullable fields.
			base.AddFieldIndexEnumForElementName(typeof(PpmInventoryLocationFieldIndex), "PpmInventoryLocationEntity");
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "MlaId", typeof(System.String), false, true, false, true,  (int)PpmInventoryLocationFieldIndex.MlaId, 12, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "PilDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmInventoryLocationFieldIndex.PilDeleted, 0, 0, 0);
			// For decimals, the last two arguments are scale then precision. Precision 19 with
			// scale 4 allows 19 - 4 = 15 digits before the decimal point, so 123456789012345.6789
			// fits the recorded shape but a value with a fifth decimal place does not.
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "PilEstPrice", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmInventoryLocationFieldIndex.PilEstPrice, 0, 4, 19);
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "PilId", typeof(System.String), true, false, false, false,  (int)PpmInventoryLocationFieldIndex.PilId, 12, 0, 0);
			// PilQuantity is a plain Int32 with isNullable false, unlike the nullable PilEstPrice
			// and PilDeleted beside it.
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "PilQuantity", typeof(System.Int32), false, false, false, false,  (int)PpmInventoryLocationFieldIndex.PilQuantity, 0, 0, 10);
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "PilUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmInventoryLocationFieldIndex.PilUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "PilUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmInventoryLocationFieldIndex.PilUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "PltId", typeof(System.String), false, true, false, true,  (int)PpmInventoryLocationFieldIndex.PltId, 12, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmInventoryLocationFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationEntity", "VivId", typeof(System.String), false, true, false, true,  (int)PpmInventoryLocationFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PpmInventoryLocationTypeEntity'</summary>
		private void InitPpmInventoryLocationTypeEntityInfos()
		{
			// PpmInventoryLocationTypeEntity has two nullable foreign keys,
			// MlaIdInventoryLocationType and PigId. Its VesId is nullable and carries no
			// foreign-key flag, unlike the VesId of the inventory attribute and barcode entities.
			base.AddFieldIndexEnumForElementName(typeof(PpmInventoryLocationTypeFieldIndex), "PpmInventoryLocationTypeEntity");
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "MlaIdInventoryLocationType", typeof(System.String), false, true, false, true,  (int)PpmInventoryLocationTypeFieldIndex.MlaIdInventoryLocationType, 12, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "PigId", typeof(System.String), false, true, false, true,  (int)PpmInventoryLocationTypeFieldIndex.PigId, 12, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "PltDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmInventoryLocationTypeFieldIndex.PltDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "PltDescription", typeof(System.String), false, false, false, false,  (int)PpmInventoryLocationTypeFieldIndex.PltDescription, 60, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "PltId", typeof(System.String), true, false, false, false,  (int)PpmInventoryLocationTypeFieldIndex.PltId, 12, 0, 0);
			// A Byte[] field stores its limit in the max length argument. 2147483647 is
			// Int32.MaxValue, the largest value that argument can hold; the same number is used
			// for the long text fields below.
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "PltQrcodeImage", typeof(System.Byte[]), false, false, false, true,  (int)PpmInventoryLocationTypeFieldIndex.PltQrcodeImage, 2147483647, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "PltUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmInventoryLocationTypeFieldIndex.PltUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "PltUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmInventoryLocationTypeFieldIndex.PltUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmInventoryLocationTypeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PpmInventoryLocationTypeEntity", "VesId", typeof(System.String), false, false, false, true,  (int)PpmInventoryLocationTypeFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PpmjobEntity'</summary>
		private void InitPpmjobEntityInfos()
		{
			// PpmjobEntity is the widest entity here, with 46 field entries. Apart from PjbId,
			// Rowguid, PjbDeleted, the updated pair and VesId, every field is registered nullable.
			base.AddFieldIndexEnumForElementName(typeof(PpmjobFieldIndex), "PpmjobEntity");
			base.AddElementFieldInfo("PpmjobEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.CbtId, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "EdtId", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.EdtId, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "JalIdJobClass", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.JalIdJobClass, 12, 0, 0);
			// The four JalId* fields are nullable 12-character foreign keys. Their names share the
			// JalId prefix of PpmJobAttributeLookupEntity's key, but the field metadata itself
			// does not record which entity each key points to.
			base.AddElementFieldInfo("PpmjobEntity", "JalIdJobIntervalType", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.JalIdJobIntervalType, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "JalIdJobSchedule", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.JalIdJobSchedule, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "JalIdScheduleBasedOn", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.JalIdScheduleBasedOn, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "MigratedDataSrcReferenceId", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.MigratedDataSrcReferenceId, 500, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "MlaIdIndicationType", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.MlaIdIndicationType, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "MlaIdRequestStatus", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.MlaIdRequestStatus, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PgrId", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.PgrId, 12, 0, 0);
			// PjaId is a nullable 12-character string without the foreign-key flag, as are EdtId,
			// PjiId, PjlId, PmlId and PptId. CbtId, PgrId, PjcId and PjdId do carry the flag.
			// PjiId is not flagged even though PpmJobIntervalTypeEntity below uses PjiId as its
			// key.
			base.AddElementFieldInfo("PpmjobEntity", "PjaId", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjaId, 12, 0, 0);
			// PjbAmos is limited to 4 characters, one of the shortest string limits in this file.
			base.AddElementFieldInfo("PpmjobEntity", "PjbAmos", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjbAmos, 4, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbApplicableForControlOfWork", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbApplicableForControlOfWork, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbCertificationAndTrainingRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbCertificationAndTrainingRequired, 0, 0, 0);
			// The created pair is registered nullable here, while PjbUpdatedBy and PjbUpdatedOn
			// further down are non-nullable, so the metadata requires only the update stamp to be
			// filled.
			base.AddElementFieldInfo("PpmjobEntity", "PjbCreatedBy", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjbCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmjobFieldIndex.PjbCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbCriticality", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbCriticality, 0, 0, 0);
			// PjbDeleted is a plain non-nullable Boolean, while the other Pjb yes/no fields around
			// it are Nullable<Boolean> and may be null.
			base.AddElementFieldInfo("PpmjobEntity", "PjbDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmjobFieldIndex.PjbDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbEfomRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbEfomRequired, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbHseassessment", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbHseassessment, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbId", typeof(System.String), true, false, false, false,  (int)PpmjobFieldIndex.PjbId, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbIntervalDefaultValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmjobFieldIndex.PjbIntervalDefaultValue, 0, 0, 10);
			base.AddElementFieldInfo("PpmjobEntity", "PjbJsaPermit", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbJsaPermit, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbJsaRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbJsaRequired, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbName", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjbName, 256, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbOriginSource", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjbOriginSource, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbRejectComment", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjbRejectComment, 500, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbRequestClosedBy", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjbRequestClosedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbRequestClosedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmjobFieldIndex.PjbRequestClosedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbRequestNumber", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjbRequestNumber, 15, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbRequiredHodapproval", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbRequiredHodapproval, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbRequiredOfficeApproval", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbRequiredOfficeApproval, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbRoundJobComponentTitle", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjbRoundJobComponentTitle, 250, 0, 0);
			// Precision 18 with scale 4 leaves 14 digits before the decimal point. A sort value
			// such as 12.3456 fits, and 12.34567 exceeds the recorded scale.
			base.AddElementFieldInfo("PpmjobEntity", "PjbSortIndex", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmjobFieldIndex.PjbSortIndex, 0, 4, 18);
			base.AddElementFieldInfo("PpmjobEntity", "PjbToolsAndJigsRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmjobFieldIndex.PjbToolsAndJigsRequired, 0, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmjobFieldIndex.PjbUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmjobFieldIndex.PjbUpdatedOn, 0, 0, 0);
			// PjbVesselJobDescription uses the Int32.MaxValue length, so no practical length limit
			// is recorded for it.
			base.AddElementFieldInfo("PpmjobEntity", "PjbVesselJobDescription", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjbVesselJobDescription, 2147483647, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjcId", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.PjcId, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjdId", typeof(System.String), false, true, false, true,  (int)PpmjobFieldIndex.PjdId, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjiId", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjiId, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PjlId", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PjlId, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PmlId", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PmlId, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "PptId", typeof(System.String), false, false, false, true,  (int)PpmjobFieldIndex.PptId, 12, 0, 0);
			base.AddElementFieldInfo("PpmjobEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmjobFieldIndex.Rowguid, 0, 0, 0);
			// VesId is this entity's only foreign key registered as non-nullable. Every other
			// foreign key in PpmjobEntity may be null.
			base.AddElementFieldInfo("PpmjobEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PpmjobFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PpmJobAttributeLookupEntity'</summary>
		private void InitPpmJobAttributeLookupEntityInfos()
		{
			// PpmJobAttributeLookupEntity has no deleted flag; only it and PpmJobDescriptionEntity
			// among these twelve entities lack one. JalActive is its only non-nullable field
			// besides JalId and Rowguid.
			base.AddFieldIndexEnumForElementName(typeof(PpmJobAttributeLookupFieldIndex), "PpmJobAttributeLookupEntity");
			base.AddElementFieldInfo("PpmJobAttributeLookupEntity", "JalActive", typeof(System.Boolean), false, false, false, false,  (int)PpmJobAttributeLookupFieldIndex.JalActive, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobAttributeLookupEntity", "JalDescription", typeof(System.String), false, false, false, true,  (int)PpmJobAttributeLookupFieldIndex.JalDescription, 500, 0, 0);
			base.AddElementFieldInfo("PpmJobAttributeLookupEntity", "JalId", typeof(System.String), true, false, false, false,  (int)PpmJobAttributeLookupFieldIndex.JalId, 12, 0, 0);
			base.AddElementFieldInfo("PpmJobAttributeLookupEntity", "JalLookupCode", typeof(System.String), false, false, false, true,  (int)PpmJobAttributeLookupFieldIndex.JalLookupCode, 250, 0, 0);
			base.AddElementFieldInfo("PpmJobAttributeLookupEntity", "JalName", typeof(System.String), false, false, false, true,  (int)PpmJobAttributeLookupFieldIndex.JalName, 250, 0, 0);
			// JalSortOrder is a Nullable<Int32> with the file's usual precision of 10, so rows may
			// have no sort position.
			base.AddElementFieldInfo("PpmJobAttributeLookupEntity", "JalSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmJobAttributeLookupFieldIndex.JalSortOrder, 0, 0, 10);
			base.AddElementFieldInfo("PpmJobAttributeLookupEntity", "JalUpdatedBy", typeof(System.String), false, false, false, true,  (int)PpmJobAttributeLookupFieldIndex.JalUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmJobAttributeLookupEntity", "JalUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmJobAttributeLookupFieldIndex.JalUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmJobAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PpmJobClassEntity'</summary>
		private void InitPpmJobClassEntityInfos()
		{
			// In PpmJobClassEntity, PjcApplicableForHmm is a plain non-nullable Boolean. The other
			// applicability and required flags are Nullable<Boolean>.
			base.AddFieldIndexEnumForElementName(typeof(PpmJobClassFieldIndex), "PpmJobClassEntity");
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcApplicableForHmm", typeof(System.Boolean), false, false, false, false,  (int)PpmJobClassFieldIndex.PjcApplicableForHmm, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcApplicableForSt", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmJobClassFieldIndex.PjcApplicableForSt, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcApplicableForSwo", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmJobClassFieldIndex.PjcApplicableForSwo, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcAttachmentRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmJobClassFieldIndex.PjcAttachmentRequired, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmJobClassFieldIndex.PjcDeleted, 0, 0, 0);
			// PjcDescription is non-nullable and limited to 30 characters, while PjcShortCode is
			// nullable with a limit of 10.
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcDescription", typeof(System.String), false, false, false, false,  (int)PpmJobClassFieldIndex.PjcDescription, 30, 0, 0);
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcId", typeof(System.String), true, false, false, false,  (int)PpmJobClassFieldIndex.PjcId, 12, 0, 0);
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcShortCode", typeof(System.String), false, false, false, true,  (int)PpmJobClassFieldIndex.PjcShortCode, 10, 0, 0);
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcSparesRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmJobClassFieldIndex.PjcSparesRequired, 0, 0, 0);
			// PjcUpdatedBy allows 50 characters, while every other UpdatedBy field in this file is
			// registered with 20.
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmJobClassFieldIndex.PjcUpdatedBy, 50, 0, 0);
			base.AddElementFieldInfo("PpmJobClassEntity", "PjcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmJobClassFieldIndex.PjcUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobClassEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmJobClassFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PpmJobDescriptionEntity'</summary>
		private void InitPpmJobDescriptionEntityInfos()
		{
			// PpmJobDescriptionEntity has only six fields. Its one foreign key, PgtId, is
			// nullable, so a description may exist without a reference through it.
			base.AddFieldIndexEnumForElementName(typeof(PpmJobDescriptionFieldIndex), "PpmJobDescriptionEntity");
			base.AddElementFieldInfo("PpmJobDescriptionEntity", "PgtId", typeof(System.String), false, true, false, true,  (int)PpmJobDescriptionFieldIndex.PgtId, 12, 0, 0);
			base.AddElementFieldInfo("PpmJobDescriptionEntity", "PjdId", typeof(System.String), true, false, false, false,  (int)PpmJobDescriptionFieldIndex.PjdId, 12, 0, 0);
			// PjdText is non-nullable and uses the Int32.MaxValue length, so every row must hold
			// text but no practical length limit is recorded.
			base.AddElementFieldInfo("PpmJobDescriptionEntity", "PjdText", typeof(System.String), false, false, false, false,  (int)PpmJobDescriptionFieldIndex.PjdText, 2147483647, 0, 0);
			base.AddElementFieldInfo("PpmJobDescriptionEntity", "PjdUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmJobDescriptionFieldIndex.PjdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmJobDescriptionEntity", "PjdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmJobDescriptionFieldIndex.PjdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobDescriptionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmJobDescriptionFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PpmJobGuidelineTemplateEntity'</summary>
		private void InitPpmJobGuidelineTemplateEntityInfos()
		{
			// In PpmJobGuidelineTemplateEntity every field except PgtId and Rowguid is nullable,
			// including the deleted flag and the updated pair.
			base.AddFieldIndexEnumForElementName(typeof(PpmJobGuidelineTemplateFieldIndex), "PpmJobGuidelineTemplateEntity");
			base.AddElementFieldInfo("PpmJobGuidelineTemplateEntity", "PgtDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmJobGuidelineTemplateFieldIndex.PgtDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobGuidelineTemplateEntity", "PgtGuidelineText", typeof(System.String), false, false, false, true,  (int)PpmJobGuidelineTemplateFieldIndex.PgtGuidelineText, 2147483647, 0, 0);
			base.AddElementFieldInfo("PpmJobGuidelineTemplateEntity", "PgtId", typeof(System.String), true, false, false, false,  (int)PpmJobGuidelineTemplateFieldIndex.PgtId, 12, 0, 0);
			base.AddElementFieldInfo("PpmJobGuidelineTemplateEntity", "PgtTemplateName", typeof(System.String), false, false, false, true,  (int)PpmJobGuidelineTemplateFieldIndex.PgtTemplateName, 50, 0, 0);
			base.AddElementFieldInfo("PpmJobGuidelineTemplateEntity", "PgtUpdatedBy", typeof(System.String), false, false, false, true,  (int)PpmJobGuidelineTemplateFieldIndex.PgtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmJobGuidelineTemplateEntity", "PgtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmJobGuidelineTemplateFieldIndex.PgtUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobGuidelineTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmJobGuidelineTemplateFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the field infos for the entity with typename 'PpmJobIntervalTypeEntity'</summary>
		private void InitPpmJobIntervalTypeEntityInfos()
		{
			// PpmJobIntervalTypeEntity is registered with a non-nullable PjiDeleted, name and
			// updated pair. PjiCalenderBased and PjiShortName may be null.
			base.AddFieldIndexEnumForElementName(typeof(PpmJobIntervalTypeFieldIndex), "PpmJobIntervalTypeEntity");
			base.AddElementFieldInfo("PpmJobIntervalTypeEntity", "PjiCalenderBased", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmJobIntervalTypeFieldIndex.PjiCalenderBased, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobIntervalTypeEntity", "PjiDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmJobIntervalTypeFieldIndex.PjiDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobIntervalTypeEntity", "PjiId", typeof(System.String), true, false, false, false,  (int)PpmJobIntervalTypeFieldIndex.PjiId, 12, 0, 0);
			base.AddElementFieldInfo("PpmJobIntervalTypeEntity", "PjiName", typeof(System.String), false, false, false, false,  (int)PpmJobIntervalTypeFieldIndex.PjiName, 30, 0, 0);
			// PjiShortName has a limit of 3 characters, the smallest non-zero string limit in this
			// file.
			base.AddElementFieldInfo("PpmJobIntervalTypeEntity", "PjiShortName", typeof(System.String), false, false, false, true,  (int)PpmJobIntervalTypeFieldIndex.PjiShortName, 3, 0, 0);
			base.AddElementFieldInfo("PpmJobIntervalTypeEntity", "PjiUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmJobIntervalTypeFieldIndex.PjiUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmJobIntervalTypeEntity", "PjiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmJobIntervalTypeFieldIndex.PjiUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmJobIntervalTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmJobIntervalTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		#endregion
	}
}

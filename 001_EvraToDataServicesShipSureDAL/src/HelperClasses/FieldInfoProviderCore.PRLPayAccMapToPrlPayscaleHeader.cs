/*
 * Registers column metadata with the LLBLGen Pro field info provider for five entities, one
 * private initializer per entity, each filling the shared tables that FieldInfoProviderBase keeps
 * keyed by element name. Each initializer first links the entity's name to its field index enum,
 * then adds one field info per column. The element name string and the enum member cast to int
 * must agree on every call, because the base class stores each field under that index. Each entry
 * fixes the .NET type, the primary key, foreign key, read-only and nullable flags, the maximum
 * length, the scale and the precision.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the information provider for the actual, concrete ADO.NET provider which is targeted in ShipSure_DAL.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes all FieldInfo objects for all seriealizable elements for the PRLPayAccMapEntity entity</summary>
		private void InitPRLPayAccMapEntityInfos()
		{
			// The element name given here must match the first argument of every
			// AddElementFieldInfo call below, so each field lands under the PRLPayAccMapEntity key
			// tied to this enum.
			base.AddFieldIndexEnumForElementName(typeof(PRLPayAccMapFieldIndex), "PRLPayAccMapEntity");
			// The arguments after the type are, in order, primary key, foreign key, read-only,
			// nullable, field index, maximum length, scale and precision. For ChdId that gives a
			// required, non-key string of at most 12 characters with no scale or precision.
			base.AddElementFieldInfo("PRLPayAccMapEntity", "ChdId", typeof(System.String), false, false, false, false, (int)PRLPayAccMapFieldIndex.ChdId, 12, 0, 0);
			// The second flag is true, so CliId is a foreign key column. It is still a
			// non-nullable 12-character string, like the other ID columns in this file.
			base.AddElementFieldInfo("PRLPayAccMapEntity", "CliId", typeof(System.String), false, true, false, false, (int)PRLPayAccMapFieldIndex.CliId, 12, 0, 0);
			// The nullable flag is true here and the length is 512, the widest string column in
			// this file. Text longer than 512 characters exceeds the registered size.
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacAccountingName", typeof(System.String), false, false, false, true, (int)PRLPayAccMapFieldIndex.PacAccountingName, 512, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacCancelled", typeof(System.Boolean), false, false, false, false, (int)PRLPayAccMapFieldIndex.PacCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacCombine", typeof(System.Boolean), false, false, false, false, (int)PRLPayAccMapFieldIndex.PacCombine, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacCreatedBy", typeof(System.String), false, false, false, false, (int)PRLPayAccMapFieldIndex.PacCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PRLPayAccMapFieldIndex.PacCreatedOn, 0, 0, 0);
			// For a Nullable<Int32> column the nullable flag is true, the length is 0 and the
			// precision is 10. Every Int32 field in this file uses that same precision of 10.
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacGroupId", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PRLPayAccMapFieldIndex.PacGroupId, 0, 0, 10);
			// PacId is the only field of this entity with the primary key flag set, so it alone
			// identifies a row. The field PacIdparent, registered next, has the same 12-character
			// shape but may be null.
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacId", typeof(System.String), true, false, false, false, (int)PRLPayAccMapFieldIndex.PacId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacIdparent", typeof(System.String), false, false, false, true, (int)PRLPayAccMapFieldIndex.PacIdparent, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacIsCommentRequiredInPortage", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PRLPayAccMapFieldIndex.PacIsCommentRequiredInPortage, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacTextComment", typeof(System.String), false, false, false, true, (int)PRLPayAccMapFieldIndex.PacTextComment, 50, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacUpdatedBy", typeof(System.String), false, false, false, false, (int)PRLPayAccMapFieldIndex.PacUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PacUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PRLPayAccMapFieldIndex.PacUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayAccMapEntity", "PsnId", typeof(System.String), false, true, false, false, (int)PRLPayAccMapFieldIndex.PsnId, 12, 0, 0);
			// Rowguid is a required Guid with no length, scale or precision, and no key flags set.
			base.AddElementFieldInfo("PRLPayAccMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PRLPayAccMapFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for all seriealizable elements for the PRLPayBasisEntity entity</summary>
		private void InitPRLPayBasisEntityInfos()
		{
			// Registers the enum for a five-field entity. Unlike the other entities in this file,
			// it has no Rowguid or created-by and created-on columns.
			base.AddFieldIndexEnumForElementName(typeof(PRLPayBasisFieldIndex), "PRLPayBasisEntity");
			base.AddElementFieldInfo("PRLPayBasisEntity", "PbsDescription", typeof(System.String), false, false, false, false, (int)PRLPayBasisFieldIndex.PbsDescription, 50, 0, 0);
			// PbsId is this entity's primary key: a required, non-foreign-key string of at most 12
			// characters.
			base.AddElementFieldInfo("PRLPayBasisEntity", "PbsId", typeof(System.String), true, false, false, false, (int)PRLPayBasisFieldIndex.PbsId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayBasisEntity", "PbsPortage", typeof(System.Boolean), false, false, false, false, (int)PRLPayBasisFieldIndex.PbsPortage, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayBasisEntity", "PbsUpdatedBy", typeof(System.String), false, false, false, false, (int)PRLPayBasisFieldIndex.PbsUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayBasisEntity", "PbsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PRLPayBasisFieldIndex.PbsUpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for all seriealizable elements for the PRLPayCenterSigningCompanyMappingEntity entity</summary>
		private void InitPRLPayCenterSigningCompanyMappingEntityInfos()
		{
			// The element name string must match both the enum's entity and each later call, or
			// lookups by this name will not reach these fields.
			base.AddFieldIndexEnumForElementName(typeof(PRLPayCenterSigningCompanyMappingFieldIndex), "PRLPayCenterSigningCompanyMappingEntity");
			// CenId and CmpId, registered next, are both foreign keys. Each is a required
			// 12-character string, so a mapping row needs both references filled.
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "CenId", typeof(System.String), false, true, false, false, (int)PRLPayCenterSigningCompanyMappingFieldIndex.CenId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "CmpId", typeof(System.String), false, true, false, false, (int)PRLPayCenterSigningCompanyMappingFieldIndex.CmpId, 12, 0, 0);
			// PsmActive and PsmDefault are nullable Booleans. Unlike the plain Boolean columns
			// elsewhere, they can hold null as well as true or false.
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "PsmActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmActive, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "PsmCreatedBy", typeof(System.String), false, false, false, false, (int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "PsmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "PsmDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmDefault, 0, 0, 0);
			// PsmId carries the primary key flag. The foreign keys above are separate references,
			// not part of this key.
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "PsmId", typeof(System.String), true, false, false, false, (int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "PsmUpdatedBy", typeof(System.String), false, false, false, false, (int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "PsmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PRLPayCenterSigningCompanyMappingFieldIndex.PsmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayCenterSigningCompanyMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PRLPayCenterSigningCompanyMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for all seriealizable elements for the PrlPayscaleEquivalentEntity entity</summary>
		private void InitPrlPayscaleEquivalentEntityInfos()
		{
			// Registers the field index enum for the payscale-equivalent entity. It links one
			// payscale header and two rank IDs through foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(PrlPayscaleEquivalentFieldIndex), "PrlPayscaleEquivalentEntity");
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "PhaId", typeof(System.String), false, true, false, false, (int)PrlPayscaleEquivalentFieldIndex.PhaId, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "PseActive", typeof(System.Boolean), false, false, false, false, (int)PrlPayscaleEquivalentFieldIndex.PseActive, 0, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "PseCreatedBy", typeof(System.String), false, false, false, false, (int)PrlPayscaleEquivalentFieldIndex.PseCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "PseCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PrlPayscaleEquivalentFieldIndex.PseCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "PseId", typeof(System.String), true, false, false, false, (int)PrlPayscaleEquivalentFieldIndex.PseId, 12, 0, 0);
			// Here the updated-by and updated-on fields are nullable, while the created-by and
			// created-on fields above are required. A row can therefore be saved without any
			// update audit values.
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "PseUpdatedBy", typeof(System.String), false, false, false, true, (int)PrlPayscaleEquivalentFieldIndex.PseUpdatedBy, 20, 0, 0);
			// Uses System.Nullable<System.DateTime> with the nullable flag true; for date types
			// the length, scale and precision stay 0.
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "PseUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PrlPayscaleEquivalentFieldIndex.PseUpdatedOn, 0, 0, 0);
			// RnkIdCore and RnkIdEquivalent are both foreign key strings of 12 characters, so each
			// equivalence row points to two rank rows.
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "RnkIdCore", typeof(System.String), false, true, false, false, (int)PrlPayscaleEquivalentFieldIndex.RnkIdCore, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "RnkIdEquivalent", typeof(System.String), false, true, false, false, (int)PrlPayscaleEquivalentFieldIndex.RnkIdEquivalent, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleEquivalentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PrlPayscaleEquivalentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for all seriealizable elements for the PrlPayscaleHeaderEntity entity</summary>
		private void InitPrlPayscaleHeaderEntityInfos()
		{
			// Registers the header entity, the largest set in this file at twenty-four fields.
			// Most of them are nullable.
			base.AddFieldIndexEnumForElementName(typeof(PrlPayscaleHeaderFieldIndex), "PrlPayscaleHeaderEntity");
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "CrwId", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.CrwId, 12, 0, 0);
			// CurId allows at most 6 characters, half the 12 used by the other ID strings, and it
			// may be null.
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "CurId", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.CurId, 6, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PcmId", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PcmId, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaActive", typeof(System.Boolean), false, false, false, false, (int)PrlPayscaleHeaderFieldIndex.PhaActive, 0, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaAllowSeniorityRates", typeof(System.Boolean), false, false, false, false, (int)PrlPayscaleHeaderFieldIndex.PhaAllowSeniorityRates, 0, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaClient", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PhaClient, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaCode", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PhaCode, 50, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaCreatedBy", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PhaCreatedBy, 20, 0, 0);
			// In this entity even the created-by and created-on audit fields are nullable, unlike
			// the other four entities, where they are required.
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PhaCreatedOn, 0, 0, 0);
			// PhaDescription is required and up to 256 characters, while PhaCode above is optional
			// and up to 50.
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaDescription", typeof(System.String), false, false, false, false, (int)PrlPayscaleHeaderFieldIndex.PhaDescription, 256, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PhaEndDate, 0, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaId", typeof(System.String), true, false, false, false, (int)PrlPayscaleHeaderFieldIndex.PhaId, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaParentId", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PhaParentId, 12, 0, 0);
			// PhaSeniorityType is a non-nullable Int32 with precision 10. It needs a value on
			// every row, unlike the nullable TtyId further down.
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaSeniorityType", typeof(System.Int32), false, false, false, false, (int)PrlPayscaleHeaderFieldIndex.PhaSeniorityType, 0, 0, 10);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaSenorityInUse", typeof(System.Boolean), false, false, false, false, (int)PrlPayscaleHeaderFieldIndex.PhaSenorityInUse, 0, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PhaStartDate, 0, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaUpdatedBy", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PhaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PhaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PhaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PpqId", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.PpqId, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "PteId", typeof(System.String), false, false, false, false, (int)PrlPayscaleHeaderFieldIndex.PteId, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PrlPayscaleHeaderFieldIndex.Rowguid, 0, 0, 0);
			// SeniorityPsnId is both a foreign key and nullable, so the header may leave this
			// reference empty.
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "SeniorityPsnId", typeof(System.String), false, true, false, true, (int)PrlPayscaleHeaderFieldIndex.SeniorityPsnId, 12, 0, 0);
			// TtyId is an optional Int32 with precision 10, which matches the other integer fields
			// in this file.
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "TtyId", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.TtyId, 0, 0, 10);
			// WatId is a nullable 12-character string, and it is the last field registered for the
			// header entity.
			base.AddElementFieldInfo("PrlPayscaleHeaderEntity", "WatId", typeof(System.String), false, false, false, true, (int)PrlPayscaleHeaderFieldIndex.WatId, 12, 0, 0);
		}
	}
}

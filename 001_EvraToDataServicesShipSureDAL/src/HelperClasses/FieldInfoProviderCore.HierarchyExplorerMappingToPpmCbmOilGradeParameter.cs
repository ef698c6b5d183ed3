/*
 * Registers column metadata with the LLBLGen Pro field-info base class for fourteen entity types,
 * using one private initializer per entity. Each initializer first pairs the entity's element name
 * with its field-index enum. It then adds one field info per field, giving the .NET type, the
 * primary-key, foreign-key, read-only and nullable flags, the enum slot the field occupies, and
 * its maximum length, scale and precision. The element name string is the key that links the two
 * kinds of call, so it must be spelled the same way in every call of a method. Calls run in
 * field-name order, but each field's position comes from the enum value passed, not from where the
 * call sits.
 */
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfoProvider. </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Will initalize all the fieldinfos for HierarchyExplorerMappingEntity which is contained by typename 'HierarchyExplorerMappingEntity'
		/// </summary>
		private void InitHierarchyExplorerMappingEntityInfos()
		{
			// Links the element name to HierarchyExplorerMappingFieldIndex. Every call below uses
			// the same string, so a misspelled name in one call would store that field info under
			// a different element.
			base.AddFieldIndexEnumForElementName(typeof(HierarchyExplorerMappingFieldIndex), "HierarchyExplorerMappingEntity");

			// After the type, the arguments are, in order: primary key, foreign key, read-only,
			// nullable, enum slot, maximum length, scale and precision. HemCreatedBy is therefore
			// a nullable string of at most 20 characters, and its scale and precision stay 0.
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "HemCreatedBy", typeof(System.String), false, false, false, true,  (int)HierarchyExplorerMappingFieldIndex.HemCreatedBy, 20, 0, 0);
			// For value types the nullable flag matches the CLR type. Nullable<DateTime> here is
			// flagged true, while HemDeleted below is a plain Boolean flagged false. Change the
			// type and the flag together so they never disagree. The length argument is 0 for
			// non-string types.
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "HemCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)HierarchyExplorerMappingFieldIndex.HemCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "HemDeleted", typeof(System.Boolean), false, false, false, false,  (int)HierarchyExplorerMappingFieldIndex.HemDeleted, 0, 0, 0);
			// HemId is the only field here with the primary-key flag set, so the entity has a
			// single-column key: a string of up to 12 characters.
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "HemId", typeof(System.String), true, false, false, false,  (int)HierarchyExplorerMappingFieldIndex.HemId, 12, 0, 0);
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "HemUpdatedBy", typeof(System.String), false, false, false, true,  (int)HierarchyExplorerMappingFieldIndex.HemUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "HemUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)HierarchyExplorerMappingFieldIndex.HemUpdatedOn, 0, 0, 0);
			// Four fields set the foreign-key flag. PgrId and VlkSourceId are non-nullable, so a
			// row carries both. PtrId and VesId are flagged nullable and may be left empty.
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "PgrId", typeof(System.String), false, true, false, false,  (int)HierarchyExplorerMappingFieldIndex.PgrId, 12, 0, 0);
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "PtrId", typeof(System.String), false, true, false, true,  (int)HierarchyExplorerMappingFieldIndex.PtrId, 12, 0, 0);
			// Every entity in this file declares a Rowguid field. Here it is a non-nullable Guid
			// that is not part of the key.
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)HierarchyExplorerMappingFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "SourceId", typeof(System.String), false, false, false, false,  (int)HierarchyExplorerMappingFieldIndex.SourceId, 12, 0, 0);
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "VesId", typeof(System.String), false, true, false, true,  (int)HierarchyExplorerMappingFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("HierarchyExplorerMappingEntity", "VlkSourceId", typeof(System.String), false, true, false, false,  (int)HierarchyExplorerMappingFieldIndex.VlkSourceId, 12, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for InventoryLocationGroupEntity which is contained by typename 'InventoryLocationGroupEntity'
		/// </summary>
		private void InitInventoryLocationGroupEntityInfos()
		{
			// Registers InventoryLocationGroupFieldIndex for this element name before any field
			// info is added, the same order every initializer in this file follows.
			base.AddFieldIndexEnumForElementName(typeof(InventoryLocationGroupFieldIndex), "InventoryLocationGroupEntity");

			// MlaIdLocationType is a nullable foreign key, so a location group may exist without a
			// location type value.
			base.AddElementFieldInfo("InventoryLocationGroupEntity", "MlaIdLocationType", typeof(System.String), false, true, false, true,  (int)InventoryLocationGroupFieldIndex.MlaIdLocationType, 12, 0, 0);
			base.AddElementFieldInfo("InventoryLocationGroupEntity", "PigDeleted", typeof(System.Boolean), false, false, false, false,  (int)InventoryLocationGroupFieldIndex.PigDeleted, 0, 0, 0);
			// PigDescription allows up to 60 characters and may be null.
			base.AddElementFieldInfo("InventoryLocationGroupEntity", "PigDescription", typeof(System.String), false, false, false, true,  (int)InventoryLocationGroupFieldIndex.PigDescription, 60, 0, 0);
			base.AddElementFieldInfo("InventoryLocationGroupEntity", "PigId", typeof(System.String), true, false, false, false,  (int)InventoryLocationGroupFieldIndex.PigId, 12, 0, 0);
			// PigParentId is a nullable foreign key. A group with no value here has nothing
			// recorded in this column.
			base.AddElementFieldInfo("InventoryLocationGroupEntity", "PigParentId", typeof(System.String), false, true, false, true,  (int)InventoryLocationGroupFieldIndex.PigParentId, 12, 0, 0);
			// Unlike the mapping entity above, this entity's updated-by and updated-on fields are
			// flagged non-nullable, and the date is a plain DateTime rather than
			// Nullable<DateTime>.
			base.AddElementFieldInfo("InventoryLocationGroupEntity", "PigUpdatedBy", typeof(System.String), false, false, false, false,  (int)InventoryLocationGroupFieldIndex.PigUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("InventoryLocationGroupEntity", "PigUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)InventoryLocationGroupFieldIndex.PigUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InventoryLocationGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InventoryLocationGroupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for MakerRelationEntity which is contained by typename 'MakerRelationEntity'
		/// </summary>
		private void InitMakerRelationEntityInfos()
		{
			// Registers MakerRelationFieldIndex so the field infos below are stored against the
			// MakerRelationEntity element.
			base.AddFieldIndexEnumForElementName(typeof(MakerRelationFieldIndex), "MakerRelationEntity");

			// CmpChild and CmpParent are both foreign keys, but only CmpChild is nullable. A
			// relation row therefore always has a parent value and may lack a child value.
			base.AddElementFieldInfo("MakerRelationEntity", "CmpChild", typeof(System.String), false, true, false, true,  (int)MakerRelationFieldIndex.CmpChild, 12, 0, 0);
			// CmpDeleted uses Nullable<Boolean> with the nullable flag set, unlike the plain
			// Boolean deleted flags of most other entities here.
			base.AddElementFieldInfo("MakerRelationEntity", "CmpDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)MakerRelationFieldIndex.CmpDeleted, 0, 0, 0);
			base.AddElementFieldInfo("MakerRelationEntity", "CmpParent", typeof(System.String), false, true, false, false,  (int)MakerRelationFieldIndex.CmpParent, 12, 0, 0);
			// CmpRelationId is a 12-character nullable string without the foreign-key flag.
			base.AddElementFieldInfo("MakerRelationEntity", "CmpRelationId", typeof(System.String), false, false, false, true,  (int)MakerRelationFieldIndex.CmpRelationId, 12, 0, 0);
			base.AddElementFieldInfo("MakerRelationEntity", "MlaIdRelationType", typeof(System.String), false, true, false, true,  (int)MakerRelationFieldIndex.MlaIdRelationType, 12, 0, 0);
			// RelId is this entity's single primary-key field.
			base.AddElementFieldInfo("MakerRelationEntity", "RelId", typeof(System.String), true, false, false, false,  (int)MakerRelationFieldIndex.RelId, 12, 0, 0);
			base.AddElementFieldInfo("MakerRelationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MakerRelationFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("MakerRelationEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)MakerRelationFieldIndex.UpdatedBy, 20, 0, 0);
			// UpdatedBy and UpdatedOn carry no column prefix, unlike the other fields of this
			// entity. Both are non-nullable.
			base.AddElementFieldInfo("MakerRelationEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MakerRelationFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for MarineCorrectiveActionDetailEntity which is contained by typename 'MarineCorrectiveActionDetailEntity'
		/// </summary>
		private void InitMarineCorrectiveActionDetailEntityInfos()
		{
			// Registers MarineCorrectiveActionDetailFieldIndex. At twenty-two fields, this is the
			// largest entity in this group.
			base.AddFieldIndexEnumForElementName(typeof(MarineCorrectiveActionDetailFieldIndex), "MarineCorrectiveActionDetailEntity");

			// None of this entity's fields sets the foreign-key flag, VesId and the Vlk
			// identifiers included. The entity's metadata declares no foreign-key fields at all.
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacClosedBy", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacClosedBy, 20, 0, 0);
			// MacClosureComments, MacDescription and MacTitle each allow up to 2000 characters and
			// may be null.
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacClosureComments", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacClosureComments, 2000, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacClosureDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacClosureDate, 0, 0, 0);
			// Creation and update audit fields are all non-nullable here, while the closure fields
			// above are nullable.
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacCreatedBy", typeof(System.String), false, false, false, false,  (int)MarineCorrectiveActionDetailFieldIndex.MacCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineCorrectiveActionDetailFieldIndex.MacCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacDeleted", typeof(System.Boolean), false, false, false, false,  (int)MarineCorrectiveActionDetailFieldIndex.MacDeleted, 0, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacDescription", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacDescription, 2000, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacDueDate, 0, 0, 0);
			// MacId is the primary key, a 12-character string.
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacId", typeof(System.String), true, false, false, false,  (int)MarineCorrectiveActionDetailFieldIndex.MacId, 12, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacRankId", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacRankId, 12, 0, 0);
			// MacRoleId allows 20 characters, while the other identifier fields of this entity
			// allow 12.
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacRoleId", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacRoleId, 20, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacSourceId", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacSourceId, 12, 0, 0);
			// MacThirdPartyPosition allows up to 500 characters.
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacThirdPartyPosition", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacThirdPartyPosition, 500, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacTitle", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.MacTitle, 2000, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacUpdatedBy", typeof(System.String), false, false, false, false,  (int)MarineCorrectiveActionDetailFieldIndex.MacUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineCorrectiveActionDetailFieldIndex.MacUpdatedOn, 0, 0, 0);
			// MacUpdatedUtc is a second non-nullable DateTime alongside MacUpdatedOn, so both
			// values are present on every row.
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "MacUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)MarineCorrectiveActionDetailFieldIndex.MacUpdatedUtc, 0, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MarineCorrectiveActionDetailFieldIndex.Rowguid, 0, 0, 0);
			// VesId is non-nullable and has no foreign-key flag in this entity.
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "VesId", typeof(System.String), false, false, false, false,  (int)MarineCorrectiveActionDetailFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "VlkIdResponsibility", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.VlkIdResponsibility, 12, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "VlkIdSourceType", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.VlkIdSourceType, 12, 0, 0);
			base.AddElementFieldInfo("MarineCorrectiveActionDetailEntity", "VlkIdStatus", typeof(System.String), false, false, false, true,  (int)MarineCorrectiveActionDetailFieldIndex.VlkIdStatus, 12, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for MastRankEntity which is contained by typename 'MastRankEntity'
		/// </summary>
		private void InitMastRankEntityInfos()
		{
			// Registers MastRankFieldIndex for the MastRankEntity element.
			base.AddFieldIndexEnumForElementName(typeof(MastRankFieldIndex), "MastRankEntity");

			// For integer types the last argument holds the digit count of the type's largest
			// value. A Byte tops out at 255, which has three digits, so RnkActive's precision is
			// 3. Int32 tops out at 2147483647, which has ten digits, hence the 10 on RnkSeq below.
			base.AddElementFieldInfo("MastRankEntity", "RnkActive", typeof(System.Byte), false, false, false, false,  (int)MastRankFieldIndex.RnkActive, 0, 0, 3);
			base.AddElementFieldInfo("MastRankEntity", "RnkAltCode1", typeof(System.String), false, false, false, true,  (int)MastRankFieldIndex.RnkAltCode1, 10, 0, 0);
			base.AddElementFieldInfo("MastRankEntity", "RnkAltCode2", typeof(System.String), false, false, false, true,  (int)MastRankFieldIndex.RnkAltCode2, 10, 0, 0);
			// The alternate codes allow 10 characters and the alternate descriptions 40, all
			// nullable.
			base.AddElementFieldInfo("MastRankEntity", "RnkAltDesc1", typeof(System.String), false, false, false, true,  (int)MastRankFieldIndex.RnkAltDesc1, 40, 0, 0);
			base.AddElementFieldInfo("MastRankEntity", "RnkAltDesc2", typeof(System.String), false, false, false, true,  (int)MastRankFieldIndex.RnkAltDesc2, 40, 0, 0);
			base.AddElementFieldInfo("MastRankEntity", "RnkDesc", typeof(System.String), false, false, false, false,  (int)MastRankFieldIndex.RnkDesc, 40, 0, 0);
			base.AddElementFieldInfo("MastRankEntity", "RnkGroup", typeof(System.String), false, false, false, true,  (int)MastRankFieldIndex.RnkGroup, 6, 0, 0);
			// RnkId is the primary key, limited to 5 characters, shorter than the 12-character
			// keys of the other entities here.
			base.AddElementFieldInfo("MastRankEntity", "RnkId", typeof(System.String), true, false, false, false,  (int)MastRankFieldIndex.RnkId, 5, 0, 0);
			// RnkIdCrew is the only foreign-key field of this entity, and it is nullable.
			base.AddElementFieldInfo("MastRankEntity", "RnkIdCrew", typeof(System.String), false, true, false, true,  (int)MastRankFieldIndex.RnkIdCrew, 12, 0, 0);
			// RnkSeq is a nullable Int32. Its nullable flag matches the Nullable<Int32> type, and
			// its precision is 10.
			base.AddElementFieldInfo("MastRankEntity", "RnkSeq", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)MastRankFieldIndex.RnkSeq, 0, 0, 10);
			base.AddElementFieldInfo("MastRankEntity", "RnkSubGroup", typeof(System.String), false, false, false, true,  (int)MastRankFieldIndex.RnkSubGroup, 6, 0, 0);
			base.AddElementFieldInfo("MastRankEntity", "RnkUpdatedBy", typeof(System.String), false, false, false, false,  (int)MastRankFieldIndex.RnkUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MastRankEntity", "RnkUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MastRankFieldIndex.RnkUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MastRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MastRankFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for OrderReceiptFeedbackRatingEntity which is contained by typename 'OrderReceiptFeedbackRatingEntity'
		/// </summary>
		private void InitOrderReceiptFeedbackRatingEntityInfos()
		{
			// Registers OrderReceiptFeedbackRatingFieldIndex for this element.
			base.AddFieldIndexEnumForElementName(typeof(OrderReceiptFeedbackRatingFieldIndex), "OrderReceiptFeedbackRatingEntity");

			// CoyId is a nullable foreign key limited to 4 characters.
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "CoyId", typeof(System.String), false, true, false, true,  (int)OrderReceiptFeedbackRatingFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "GrtId", typeof(System.String), false, true, false, true,  (int)OrderReceiptFeedbackRatingFieldIndex.GrtId, 12, 0, 0);
			// OrdId is not flagged as a foreign key, while OrdOrderNo just below is. Both are
			// nullable.
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "OrdId", typeof(System.String), false, false, false, true,  (int)OrderReceiptFeedbackRatingFieldIndex.OrdId, 12, 0, 0);
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "OrdOrderNo", typeof(System.String), false, true, false, true,  (int)OrderReceiptFeedbackRatingFieldIndex.OrdOrderNo, 20, 0, 0);
			// OrrComment allows up to 1000 characters.
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "OrrComment", typeof(System.String), false, false, false, true,  (int)OrderReceiptFeedbackRatingFieldIndex.OrrComment, 1000, 0, 0);
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "OrrId", typeof(System.String), true, false, false, false,  (int)OrderReceiptFeedbackRatingFieldIndex.OrrId, 12, 0, 0);
			// OrrRating is a nullable Int32 with precision 10. The metadata records no narrower
			// range for the rating.
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "OrrRating", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)OrderReceiptFeedbackRatingFieldIndex.OrrRating, 0, 0, 10);
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "OrrUpdatedBy", typeof(System.String), false, false, false, false,  (int)OrderReceiptFeedbackRatingFieldIndex.OrrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "OrrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)OrderReceiptFeedbackRatingFieldIndex.OrrUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("OrderReceiptFeedbackRatingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)OrderReceiptFeedbackRatingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for PpmAlternativePartNumberEntity which is contained by typename 'PpmAlternativePartNumberEntity'
		/// </summary>
		private void InitPpmAlternativePartNumberEntityInfos()
		{
			// Registers PpmAlternativePartNumberFieldIndex for this element.
			base.AddFieldIndexEnumForElementName(typeof(PpmAlternativePartNumberFieldIndex), "PpmAlternativePartNumberEntity");

			// ApnDeleted is a nullable Boolean, so null is recorded as distinct from false.
			base.AddElementFieldInfo("PpmAlternativePartNumberEntity", "ApnDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmAlternativePartNumberFieldIndex.ApnDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PpmAlternativePartNumberEntity", "ApnId", typeof(System.String), true, false, false, false,  (int)PpmAlternativePartNumberFieldIndex.ApnId, 12, 0, 0);
			base.AddElementFieldInfo("PpmAlternativePartNumberEntity", "ApnUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmAlternativePartNumberFieldIndex.ApnUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmAlternativePartNumberEntity", "ApnUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmAlternativePartNumberFieldIndex.ApnUpdatedOn, 0, 0, 0);
			// ApnValue holds up to 50 characters and may be null.
			base.AddElementFieldInfo("PpmAlternativePartNumberEntity", "ApnValue", typeof(System.String), false, false, false, true,  (int)PpmAlternativePartNumberFieldIndex.ApnValue, 50, 0, 0);
			// MlaId and VivId are foreign keys flagged non-nullable, so each alternative part
			// number row carries both.
			base.AddElementFieldInfo("PpmAlternativePartNumberEntity", "MlaId", typeof(System.String), false, true, false, false,  (int)PpmAlternativePartNumberFieldIndex.MlaId, 12, 0, 0);
			base.AddElementFieldInfo("PpmAlternativePartNumberEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmAlternativePartNumberFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PpmAlternativePartNumberEntity", "VivId", typeof(System.String), false, true, false, false,  (int)PpmAlternativePartNumberFieldIndex.VivId, 12, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for PPMAssociatedJobEntity which is contained by typename 'PPMAssociatedJobEntity'
		/// </summary>
		private void InitPPMAssociatedJobEntityInfos()
		{
			// Registers PPMAssociatedJobFieldIndex for the PPMAssociatedJobEntity element; the
			// capitalisation of the name must match in every call.
			base.AddFieldIndexEnumForElementName(typeof(PPMAssociatedJobFieldIndex), "PPMAssociatedJobEntity");

			base.AddElementFieldInfo("PPMAssociatedJobEntity", "PajCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMAssociatedJobFieldIndex.PajCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "PajCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMAssociatedJobFieldIndex.PajCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "PajDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMAssociatedJobFieldIndex.PajDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "PajId", typeof(System.String), true, false, false, false,  (int)PPMAssociatedJobFieldIndex.PajId, 12, 0, 0);
			// PajReported and PajDeleted are plain non-nullable Booleans.
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "PajReported", typeof(System.Boolean), false, false, false, false,  (int)PPMAssociatedJobFieldIndex.PajReported, 0, 0, 0);
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "PajUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMAssociatedJobFieldIndex.PajUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "PajUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMAssociatedJobFieldIndex.PajUpdatedOn, 0, 0, 0);
			// PwoId is a required foreign key and PwoIdAssociated an optional one. Both point
			// through 12-character identifiers.
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "PwoId", typeof(System.String), false, true, false, false,  (int)PPMAssociatedJobFieldIndex.PwoId, 12, 0, 0);
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "PwoIdAssociated", typeof(System.String), false, true, false, true,  (int)PPMAssociatedJobFieldIndex.PwoIdAssociated, 12, 0, 0);
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMAssociatedJobFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a non-nullable foreign key in this entity, unlike its nullable counterpart
			// in the mapping entity.
			base.AddElementFieldInfo("PPMAssociatedJobEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PPMAssociatedJobFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for PpmAttributeLookupEntity which is contained by typename 'PpmAttributeLookupEntity'
		/// </summary>
		private void InitPpmAttributeLookupEntityInfos()
		{
			// Registers PpmAttributeLookupFieldIndex. Every field of this entity except MlaId and
			// Rowguid is flagged nullable.
			base.AddFieldIndexEnumForElementName(typeof(PpmAttributeLookupFieldIndex), "PpmAttributeLookupEntity");

			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaActive, 0, 0, 0);
			// The byte array's maximum length is Int32.MaxValue, the largest value the length
			// argument can hold, so no practical size limit is recorded.
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaBlob", typeof(System.Byte[]), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaBlob, 2147483647, 0, 0);
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaConsiderForConsumptionRateCalculation", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaConsiderForConsumptionRateCalculation, 0, 0, 0);
			// MlaDataType is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaDataType", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaDataType, 0, 0, 10);
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaDescription", typeof(System.String), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaDescription, 255, 0, 0);
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaId", typeof(System.String), true, false, false, false,  (int)PpmAttributeLookupFieldIndex.MlaId, 12, 0, 0);
			// MlaLookupCode allows 150 characters, and MlaDescription and MlaName allow 255 each.
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaLookupCode", typeof(System.String), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaLookupCode, 150, 0, 0);
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaName", typeof(System.String), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaName, 255, 0, 0);
			// MlaParam1 is capped at 500 characters, while MlaParam2 below and MlaVectorImage use
			// Int32.MaxValue as their length.
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaParam1", typeof(System.String), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaParam1, 500, 0, 0);
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaParam2", typeof(System.String), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaParam2, 2147483647, 0, 0);
			// Decimal fields pass scale 2 and precision 18: 18 digits in total, 2 of them after
			// the point, leaving up to 16 before it. A value such as 12.50 fits these settings.
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaSortIndex", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaSortIndex, 0, 2, 18);
			// MlaUpdatedBy allows 12 characters, while most updated-by fields in this file allow
			// 20.
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaUpdatedBy", typeof(System.String), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "MlaVectorImage", typeof(System.String), false, false, false, true,  (int)PpmAttributeLookupFieldIndex.MlaVectorImage, 2147483647, 0, 0);
			base.AddElementFieldInfo("PpmAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for PpmAuditLogEntity which is contained by typename 'PpmAuditLogEntity'
		/// </summary>
		private void InitPpmAuditLogEntityInfos()
		{
			// Registers PpmAuditLogFieldIndex for the audit log element.
			base.AddFieldIndexEnumForElementName(typeof(PpmAuditLogFieldIndex), "PpmAuditLogEntity");

			// PaeId is a nullable foreign key. The same field name is the primary key of
			// PpmAuditLogEventTypeEntity, defined next.
			base.AddElementFieldInfo("PpmAuditLogEntity", "PaeId", typeof(System.String), false, true, false, true,  (int)PpmAuditLogFieldIndex.PaeId, 12, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalFieldDescription", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalFieldDescription, 250, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalFieldName", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalFieldName, 256, 0, 0);
			// PalId is the primary key. PalPrimKey, PalNewId and PalOldId are separate nullable
			// 12-character strings with no key flags.
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalId", typeof(System.String), true, false, false, false,  (int)PpmAuditLogFieldIndex.PalId, 12, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalNewId", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalNewId, 12, 0, 0);
			// PalNewValue and PalOldValue both have Int32.MaxValue as their length, so the
			// metadata places no practical cap on logged values.
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalNewValue", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalNewValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalOldId", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalOldId, 12, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalOldValue", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalOldValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalPrimKey", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalPrimKey, 12, 0, 0);
			// PalStatus is a single-character nullable string.
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalStatus", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalStatus, 1, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalTblDescription", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalTblDescription, 50, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalTblName", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalTblName, 256, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalUpdatedBy", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "PalUpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmAuditLogFieldIndex.PalUpdatedUtc, 0, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  (int)PpmAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			// This Rowguid is flagged nullable and typed Nullable<Guid>, unlike every other
			// Rowguid in this file, which is a non-nullable Guid.
			base.AddElementFieldInfo("PpmAuditLogEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)PpmAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// VesId is non-nullable here even though most other audit log fields are nullable.
			base.AddElementFieldInfo("PpmAuditLogEntity", "VesId", typeof(System.String), false, false, false, false,  (int)PpmAuditLogFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for PpmAuditLogEventTypeEntity which is contained by typename 'PpmAuditLogEventTypeEntity'
		/// </summary>
		private void InitPpmAuditLogEventTypeEntityInfos()
		{
			// Registers PpmAuditLogEventTypeFieldIndex for this element.
			base.AddFieldIndexEnumForElementName(typeof(PpmAuditLogEventTypeFieldIndex), "PpmAuditLogEventTypeEntity");

			// PaeCreatedBy and PaeUpdatedBy are nullable, while their matching dates PaeCreatedOn
			// and PaeUpdatedOn are non-nullable DateTime values.
			base.AddElementFieldInfo("PpmAuditLogEventTypeEntity", "PaeCreatedBy", typeof(System.String), false, false, false, true,  (int)PpmAuditLogEventTypeFieldIndex.PaeCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEventTypeEntity", "PaeCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmAuditLogEventTypeFieldIndex.PaeCreatedOn, 0, 0, 0);
			// PaeId is the primary key. It is the same name used as a foreign-key field in the
			// audit log entity above.
			base.AddElementFieldInfo("PpmAuditLogEventTypeEntity", "PaeId", typeof(System.String), true, false, false, false,  (int)PpmAuditLogEventTypeFieldIndex.PaeId, 12, 0, 0);
			// PaeName allows up to 100 characters.
			base.AddElementFieldInfo("PpmAuditLogEventTypeEntity", "PaeName", typeof(System.String), false, false, false, true,  (int)PpmAuditLogEventTypeFieldIndex.PaeName, 100, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEventTypeEntity", "PaeUpdatedBy", typeof(System.String), false, false, false, true,  (int)PpmAuditLogEventTypeFieldIndex.PaeUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEventTypeEntity", "PaeUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmAuditLogEventTypeFieldIndex.PaeUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for PpmCategoryTypeEntity which is contained by typename 'PpmCategoryTypeEntity'
		/// </summary>
		private void InitPpmCategoryTypeEntityInfos()
		{
			// Registers PpmCategoryTypeFieldIndex. All six fields of this entity are flagged
			// non-nullable.
			base.AddFieldIndexEnumForElementName(typeof(PpmCategoryTypeFieldIndex), "PpmCategoryTypeEntity");

			base.AddElementFieldInfo("PpmCategoryTypeEntity", "PctDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmCategoryTypeFieldIndex.PctDeleted, 0, 0, 0);
			// PctDescription is a required string of at most 30 characters.
			base.AddElementFieldInfo("PpmCategoryTypeEntity", "PctDescription", typeof(System.String), false, false, false, false,  (int)PpmCategoryTypeFieldIndex.PctDescription, 30, 0, 0);
			base.AddElementFieldInfo("PpmCategoryTypeEntity", "PctId", typeof(System.String), true, false, false, false,  (int)PpmCategoryTypeFieldIndex.PctId, 12, 0, 0);
			base.AddElementFieldInfo("PpmCategoryTypeEntity", "PctUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmCategoryTypeFieldIndex.PctUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmCategoryTypeEntity", "PctUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmCategoryTypeFieldIndex.PctUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmCategoryTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmCategoryTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for PpmcbmconditionalTriggerJobEntity which is contained by typename 'PpmcbmconditionalTriggerJobEntity'
		/// </summary>
		private void InitPpmcbmconditionalTriggerJobEntityInfos()
		{
			// Registers PpmcbmconditionalTriggerJobFieldIndex. Its lower-case spelling must be
			// repeated exactly in each call below.
			base.AddFieldIndexEnumForElementName(typeof(PpmcbmconditionalTriggerJobFieldIndex), "PpmcbmconditionalTriggerJobEntity");

			// CtjDeleted is a nullable Boolean, matching its nullable flag.
			base.AddElementFieldInfo("PpmcbmconditionalTriggerJobEntity", "CtjDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmcbmconditionalTriggerJobFieldIndex.CtjDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PpmcbmconditionalTriggerJobEntity", "CtjId", typeof(System.String), true, false, false, false,  (int)PpmcbmconditionalTriggerJobFieldIndex.CtjId, 12, 0, 0);
			base.AddElementFieldInfo("PpmcbmconditionalTriggerJobEntity", "CtjUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmcbmconditionalTriggerJobFieldIndex.CtjUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmcbmconditionalTriggerJobEntity", "CtjUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmcbmconditionalTriggerJobFieldIndex.CtjUpdatedOn, 0, 0, 0);
			// PstId, PstIdTrigger and TcmId are all nullable foreign keys, so a trigger job row
			// may leave any of them empty.
			base.AddElementFieldInfo("PpmcbmconditionalTriggerJobEntity", "PstId", typeof(System.String), false, true, false, true,  (int)PpmcbmconditionalTriggerJobFieldIndex.PstId, 12, 0, 0);
			base.AddElementFieldInfo("PpmcbmconditionalTriggerJobEntity", "PstIdTrigger", typeof(System.String), false, true, false, true,  (int)PpmcbmconditionalTriggerJobFieldIndex.PstIdTrigger, 12, 0, 0);
			base.AddElementFieldInfo("PpmcbmconditionalTriggerJobEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmcbmconditionalTriggerJobFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PpmcbmconditionalTriggerJobEntity", "TcmId", typeof(System.String), false, true, false, true,  (int)PpmcbmconditionalTriggerJobFieldIndex.TcmId, 12, 0, 0);
		}

		/// <summary>
		/// Will initalize all the fieldinfos for PpmCbmOilGradeParameterEntity which is contained by typename 'PpmCbmOilGradeParameterEntity'
		/// </summary>
		private void InitPpmCbmOilGradeParameterEntityInfos()
		{
			// Registers PpmCbmOilGradeParameterFieldIndex for the last entity in this group.
			base.AddFieldIndexEnumForElementName(typeof(PpmCbmOilGradeParameterFieldIndex), "PpmCbmOilGradeParameterEntity");

			// CjpId, GrdId and MlaIdSource are foreign keys, all flagged nullable.
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "CjpId", typeof(System.String), false, true, false, true,  (int)PpmCbmOilGradeParameterFieldIndex.CjpId, 12, 0, 0);
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "GrdId", typeof(System.String), false, true, false, true,  (int)PpmCbmOilGradeParameterFieldIndex.GrdId, 12, 0, 0);
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "MlaIdSource", typeof(System.String), false, true, false, true,  (int)PpmCbmOilGradeParameterFieldIndex.MlaIdSource, 12, 0, 0);
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "OgpDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmOilGradeParameterFieldIndex.OgpDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "OgpId", typeof(System.String), true, false, false, false,  (int)PpmCbmOilGradeParameterFieldIndex.OgpId, 12, 0, 0);
			// Both range bounds are nullable decimals with scale 2 and precision 18. These calls
			// describe each column on its own and record no rule linking minimum to maximum.
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "OgpMaximumRange", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmCbmOilGradeParameterFieldIndex.OgpMaximumRange, 0, 2, 18);
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "OgpMinimumRange", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmCbmOilGradeParameterFieldIndex.OgpMinimumRange, 0, 2, 18);
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "OgpUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmCbmOilGradeParameterFieldIndex.OgpUpdatedBy, 20, 0, 0);
			// OgpUpdatedBy and OgpUpdatedOn are non-nullable, so the update audit pair is present
			// on every row.
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "OgpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmCbmOilGradeParameterFieldIndex.OgpUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmCbmOilGradeParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmCbmOilGradeParameterFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}

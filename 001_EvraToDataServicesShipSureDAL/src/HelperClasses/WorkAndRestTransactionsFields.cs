using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAndRestTransactionsEntity</summary>
	public class WorkAndRestTransactionsFields
	{
		/// <summary>Creates a new WorkAndRestTransactionsEntity.AppId field instance</summary>
		public static EntityField2 AppId
		{
			// Each read of this property asks the factory for a new field object, so callers can
			// set an alias or aggregate on the result without affecting any other query that uses
			// the same property. Cache the instance only if it is never modified.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.AppId);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.RgmId field instance</summary>
		public static EntityField2 RgmId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.RgmId);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.RnkWatch field instance</summary>
		public static EntityField2 RnkWatch
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.RnkWatch);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// This field comes from WorkAndRestTransactionsFieldIndex. It is not interchangeable
			// with WorkAndRestTransactionsCommentFields.Rowguid, even though the two share a name.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc1 field instance</summary>
		public static EntityField2 Sc1
		{
			// The Sc properties are listed in text order, so Sc1 is followed by Sc10 and not by
			// Sc2. Code that walks these fields by position must not assume the numbering matches
			// the declaration order.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc1);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc10 field instance</summary>
		public static EntityField2 Sc10
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc10);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc11 field instance</summary>
		public static EntityField2 Sc11
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc11);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc12 field instance</summary>
		public static EntityField2 Sc12
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc12);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc13 field instance</summary>
		public static EntityField2 Sc13
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc13);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc14 field instance</summary>
		public static EntityField2 Sc14
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc14);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc15 field instance</summary>
		public static EntityField2 Sc15
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc15);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc16 field instance</summary>
		public static EntityField2 Sc16
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc16);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc17 field instance</summary>
		public static EntityField2 Sc17
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc17);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc18 field instance</summary>
		public static EntityField2 Sc18
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc18);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc19 field instance</summary>
		public static EntityField2 Sc19
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc19);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc2 field instance</summary>
		public static EntityField2 Sc2
		{
			// Sc2 sits here between Sc19 and Sc20 because of the text ordering. Its enum member
			// must still be WorkAndRestTransactionsFieldIndex.Sc2.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc2);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc20 field instance</summary>
		public static EntityField2 Sc20
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc20);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc21 field instance</summary>
		public static EntityField2 Sc21
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc21);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc22 field instance</summary>
		public static EntityField2 Sc22
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc22);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc23 field instance</summary>
		public static EntityField2 Sc23
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc23);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc24 field instance</summary>
		public static EntityField2 Sc24
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc24);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc25 field instance</summary>
		public static EntityField2 Sc25
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc25);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc26 field instance</summary>
		public static EntityField2 Sc26
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc26);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc27 field instance</summary>
		public static EntityField2 Sc27
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc27);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc28 field instance</summary>
		public static EntityField2 Sc28
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc28);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc29 field instance</summary>
		public static EntityField2 Sc29
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc29);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc3 field instance</summary>
		public static EntityField2 Sc3
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc3);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc30 field instance</summary>
		public static EntityField2 Sc30
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc30);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc31 field instance</summary>
		public static EntityField2 Sc31
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc31);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc32 field instance</summary>
		public static EntityField2 Sc32
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc32);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc33 field instance</summary>
		public static EntityField2 Sc33
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc33);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc34 field instance</summary>
		public static EntityField2 Sc34
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc34);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc35 field instance</summary>
		public static EntityField2 Sc35
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc35);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc36 field instance</summary>
		public static EntityField2 Sc36
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc36);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc37 field instance</summary>
		public static EntityField2 Sc37
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc37);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc38 field instance</summary>
		public static EntityField2 Sc38
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc38);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc39 field instance</summary>
		public static EntityField2 Sc39
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc39);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc4 field instance</summary>
		public static EntityField2 Sc4
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc4);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc40 field instance</summary>
		public static EntityField2 Sc40
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc40);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc41 field instance</summary>
		public static EntityField2 Sc41
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc41);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc42 field instance</summary>
		public static EntityField2 Sc42
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc42);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc43 field instance</summary>
		public static EntityField2 Sc43
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc43);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc44 field instance</summary>
		public static EntityField2 Sc44
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc44);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc45 field instance</summary>
		public static EntityField2 Sc45
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc45);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc46 field instance</summary>
		public static EntityField2 Sc46
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc46);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc47 field instance</summary>
		public static EntityField2 Sc47
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc47);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc48 field instance</summary>
		public static EntityField2 Sc48
		{
			// Sc48 is the highest-numbered slot field. Code that builds slot fields in a loop must
			// stop at 48, because no Sc49 property exists here.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc48);}
		}

		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc5 field instance</summary>
		public static EntityField2 Sc5
		{
			// Sc5 through Sc9 follow Sc48 only because of the text ordering.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc5);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc6 field instance</summary>
		public static EntityField2 Sc6
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc6);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc7 field instance</summary>
		public static EntityField2 Sc7
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc7);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc8 field instance</summary>
		public static EntityField2 Sc8
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc8);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.Sc9 field instance</summary>
		public static EntityField2 Sc9
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.Sc9);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// VesId is one of the keys for narrowing records by vessel in predicates built from
			// these fields.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktApprovalDate field instance</summary>
		public static EntityField2 WktApprovalDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktApprovalDate);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktCancelled field instance</summary>
		public static EntityField2 WktCancelled
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktCancelled);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktComments field instance</summary>
		public static EntityField2 WktComments
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktComments);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktCreatedBy field instance</summary>
		public static EntityField2 WktCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktCreatedBy);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktCreatedOn field instance</summary>
		public static EntityField2 WktCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktCreatedOn);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktDate field instance</summary>
		public static EntityField2 WktDate
		{
			// WktDate is a separate field from WktCreatedOn, WktUpdatedOn, WktApprovalDate and
			// WktValidatedOn. Filters on the record's own day must use this field and not one of
			// the audit dates.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktDate);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktDefault field instance</summary>
		public static EntityField2 WktDefault
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktDefault);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktHrsadj field instance</summary>
		public static EntityField2 WktHrsadj
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktHrsadj);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktId field instance</summary>
		public static EntityField2 WktId
		{
			// WktId is the name that WorkAndRestTransactionsCommentFields also exposes. Relations
			// or joins between the two entities have to pair the fields from each class, each
			// built from its own index enum.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktId);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktLocked field instance</summary>
		public static EntityField2 WktLocked
		{
			// WktLocked and WktCancelled are separate fields, so a filter on one does not apply
			// the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktLocked);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktMinDayRest field instance</summary>
		public static EntityField2 WktMinDayRest
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktMinDayRest);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktPlanned field instance</summary>
		public static EntityField2 WktPlanned
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktPlanned);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktUpdatedBy field instance</summary>
		public static EntityField2 WktUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktUpdatedBy);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktUpdatedOn field instance</summary>
		public static EntityField2 WktUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktUpdatedOn);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WktValidatedOn field instance</summary>
		public static EntityField2 WktValidatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WktValidatedOn);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsEntity.WrkId field instance</summary>
		public static EntityField2 WrkId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsFieldIndex.WrkId);}
		}
}

	/// <summary>Field Creation Class for entity WorkAndRestTransactionsCommentEntity</summary>
	public class WorkAndRestTransactionsCommentFields
	{
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			// Like the fields above, each property here returns a new field object from the
			// factory on every read. The cast to EntityField2 depends on
			// WorkAndRestTransactionsCommentFieldIndex having a matching member.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// This Rowguid is built from the comment index enum, so it refers to the comment
			// entity and not to WorkAndRestTransactionsFields.Rowguid.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.SourceId field instance</summary>
		public static EntityField2 SourceId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.SourceId);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.VlkSourceTypeId field instance</summary>
		public static EntityField2 VlkSourceTypeId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.VlkSourceTypeId);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.WktId field instance</summary>
		public static EntityField2 WktId
		{
			// This WktId is the comment entity's own field. When joining, compare it with
			// WorkAndRestTransactionsFields.WktId rather than reusing one field object for both
			// sides.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.WktId);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.WrcComment field instance</summary>
		public static EntityField2 WrcComment
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.WrcComment);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.WrcDeleted field instance</summary>
		public static EntityField2 WrcDeleted
		{
			// WrcDeleted is an ordinary field. Queries that should leave out rows flagged here
			// must add their own predicate on it, because nothing in this class applies one.
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.WrcDeleted);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.WrcId field instance</summary>
		public static EntityField2 WrcId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.WrcId);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.WrcUpdatedBy field instance</summary>
		public static EntityField2 WrcUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.WrcUpdatedBy);}
		}
		
		/// <summary>Creates a new WorkAndRestTransactionsCommentEntity.WrcUpdatedOn field instance</summary>
		public static EntityField2 WrcUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WorkAndRestTransactionsCommentFieldIndex.WrcUpdatedOn);}
		}
}
}

/*
 * These tests run the audit stamping of several generated entities without a database or service
 * host. UseCurrentUser installs a mocked service locator that hands out a context user service
 * returning the given user, which may be null, and a mocked key generator. BeforeSave then calls
 * the entity's save hook directly. Other tests call entity methods that fill the
 * authorisation-level and log fields, and read the results back from properties or from the field
 * collection. Each test installs its own user before touching an entity, because the locator is
 * global and the previous test's user would otherwise still be returned.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.ServiceLocation;
using Moq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace EvraTo.Tests.DataServices.ShipSure.DAL
{
	/// <summary>
	/// The audit stamping an entity does in its save hook. The hook resolves the context user
	/// service and the key generator through the process-wide service locator, hence the collection.
	/// </summary>
	[Collection(FrameworkCommonCollection.Name)]
	public class AuditFieldTests
	{
		[Fact]
		public void SaveWithNoCurrentUserKeepsTheUserFieldsAndStampsTheTime()
		{
			// A null user tests the path where nobody is signed in: the "by" fields must stay
			// empty while the time is still stamped.
			UseCurrentUser(null);
			var chartLog = new ClientChartAuditLogEntity();
			var claimLog = new InsuranceClaimAuditLogEntity();

			BeforeSave(chartLog);
			BeforeSave(claimLog);

			Assert.Null(chartLog.CcaUpdatedBy);
			// The "on" field is read by name through the field collection, which checks the stamp
			// reached the field itself.
			Assert.NotNull(chartLog.Fields["CcaUpdatedOn"].CurrentValue);
			Assert.Null(claimLog.IalUpdatedBy);
			Assert.NotNull(claimLog.Fields["IalUpdatedOn"].CurrentValue);
		}

		[Fact]
		public void SaveStampsAuditFieldsWhoseNamesEndOtherwiseThanUpdatedOn()
		{
			// The user id U1 is what the "by" fields are expected to carry after the save hook.
			UseCurrentUser(new CurrentUser("U1"));
			var compliance = new CrewTrainingMatrixComplianceEntity();
			var scan = new ScannedDocumentEntity();
			var action = new ApsUserActionEntity();
			var category = new TechnicalDocumentCategoryEntity();

			BeforeSave(compliance);
			BeforeSave(scan);
			BeforeSave(action);
			BeforeSave(category);

			Assert.NotEqual(default(DateTime), compliance.CreatedDate);
			Assert.NotNull(compliance.UpdatedDate);
			// DspUpdateBy ends in "UpdateBy", not "UpdatedBy", so the stamping must match this
			// naming as well.
			Assert.Equal("U1", scan.DspUpdateBy);
			Assert.NotNull(action.AuaUpdatedOnUtc);
			// The stamped date reads back through the text property.
			Assert.False(string.IsNullOrEmpty(category.TdcCreatedOn));
			Assert.False(string.IsNullOrEmpty(category.TdcUpdatedOn));
		}

		[Fact]
		public void DisputeByAUserWithNoAuthoriserRoleKeepsTheLevel()
		{
			var user = new CurrentUser("U1");
			// CLERK is not among the authoriser roles given below, whose only entry is MANAGER
			// with priority 5.
			user.Roles.Add(new UserRole { RoleId = "CLERK" });
			UseCurrentUser(user);
			var invoice = new InvoiceComparatorEntity();
			invoice.IncAuthLevel = 2;
			var authorisers = new List<AuthorizationRightsResponse> { new AuthorizationRightsResponse { RoleIdentifier = "MANAGER", Priority = 5 } };

			// The request's DirId is copied to the invoice, while the level 2 set above must stay
			// because the user's role gives no authorising priority.
			invoice.SetDisputeComparatorInvoiceProperties(new UpdateComparatorInvoiceRequest { DirId = "D1" }, authorisers);

			Assert.Equal((short?)2, invoice.IncAuthLevel);
			Assert.Equal("D1", invoice.DirId);
		}

		[Fact]
		public void IncidentAuditLogKeepsGivenFieldsAndRecordsTheEvent()
		{
			UseCurrentUser(null);
			// The fields come from the entity factory so the entity is built as a fetch would
			// build it, from an already filled field set.
			var fields = new IncManAuditLogEntityFactory().CreateFields();
			fields[(int)IncManAuditLogFieldIndex.ImrId].CurrentValue = "R1";
			fields[(int)IncManAuditLogFieldIndex.IalLog].CurrentValue = "Stored text";

			var fetched = new IncManAuditLogEntity(fields);
			var logged = new IncManAuditLogEntity();
			// SetLogProperties is given a record id, an event id, a text and a role; only the
			// event id landing in IetId is checked.
			logged.SetLogProperties("R2", "E1", "Closed", "ROLE");

			Assert.Equal("R1", fetched.ImrId);
			Assert.Equal("Stored text", fetched.IalLog);
			Assert.Equal("E1", logged.IetId);
		}

		/// <summary>
		/// SetLocatorProvider replaces the provider for the whole process, so the last call wins
		/// until another test calls it again.
		/// </summary>
		private static void UseCurrentUser(IUser user)
		{
			var users = new Mock<IContextUserService>();
			users.Setup(u => u.GetCurrentUser()).Returns(user);
			var locator = new Mock<CommonServiceLocator.IServiceLocator>();
			locator.Setup(l => l.GetInstance<IContextUserService>()).Returns(users.Object);
			// The key generator is a loose mock, so any key it is asked for comes back as its
			// type's default.
			locator.Setup(l => l.GetInstance<IPrimaryKeyGenerator>()).Returns(new Mock<IPrimaryKeyGenerator>().Object);
			ServiceLocator.SetLocatorProvider(() => locator.Object);
		}

		private static void BeforeSave(EntityBase2 entity)
		{
			try
			{
				// GetMethod finds the non-public hook declared on EntityBase2, and Invoke
				// dispatches virtually, so the entity's own override runs.
				typeof(EntityBase2).GetMethod("OnBeforeEntitySave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(entity, null);
			}
			catch (TargetInvocationException e)
			{
				// Invoke wraps anything the hook throws in a TargetInvocationException, so the
				// inner exception is rethrown with its original stack trace and the test reports
				// the real failure.
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		private sealed class CurrentUser : IUser
		{
			public CurrentUser(string userId)
			{
				UserId = userId;
			}

			public string UserId { get; }

			public List<UserRole> Roles { get; } = new List<UserRole>();

			/// <summary>
			/// The first role added counts as the primary role; with no roles it is null.
			/// </summary>
			public UserRole PrimaryRole => Roles.Count > 0 ? Roles[0] : null;
		}
	}
}

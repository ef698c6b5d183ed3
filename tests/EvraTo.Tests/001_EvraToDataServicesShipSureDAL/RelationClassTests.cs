/*
 * Assigning a report its classification links both sides, copying the classification key ACC into
 * the report and leaving the classification's own ImcId unchanged.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Xunit;

namespace EvraTo.Tests.DataServices.ShipSure.DAL
{
	public class RelationClassTests
	{
		[Fact]
		public void ReportLinkedToAClassificationTakesItsKeyAndLeavesTheClassificationKeyAlone()
		{
			var classification = new IncManClassificationEntity("ACC");
			var report = new IncManReportEntity();

			report.IncManClassification = classification;

			Assert.Same(report, classification.IncManReport);
			Assert.Equal("ACC", classification.ImcId);
			Assert.Equal("ACC", report.ImcId);
		}
	}
}

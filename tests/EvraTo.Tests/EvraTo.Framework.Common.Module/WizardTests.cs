/*
 * Checks the wizard's step order and its validation. Steps keep their creation order. Next
 * validates the current step, and only when it is valid does it run the step's GoNext and move
 * forward. Hidden steps are skipped in both directions, and Back moves without validating. All
 * steps share one Order as SharedData, so a supplier set through any step or on SharedData is seen
 * by every step. Visited lists the titles of the steps whose GoNext ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using Xunit;

namespace EvraTo.Tests.CommonModule
{
    /// <summary>
    /// The wizard's step order (next, back, hidden steps) and its validation before moving on.
    /// </summary>
    [Collection(EvraTo.Tests.FrameworkCommon.FrameworkCommonCollection.Name)]
    public class WizardTests
    {
        private class Order
        {
            public string Supplier { get; set; }

            public List<string> Visited { get; } = new List<string>();
        }

        private class TestStep : WizardStepViewModel<Order>
        {
            public TestStep(string title, Action raiseCommandChanges, Order order, bool requiresSupplier = false)
                : base(null, title, raiseCommandChanges, order)
            {
                // Only Details and Summary get this rule. A null or blank supplier gives the
                // message, and an empty string means the step is valid.
                if (requiresSupplier)
                {
                    AddPropertyValidation(() => Supplier, () => string.IsNullOrWhiteSpace(Supplier) ? "A supplier is required." : string.Empty);
                }
            }

            /// <summary>
            /// Reads and writes the shared order, so changing it on one step changes it for every
            /// step.
            /// </summary>
            public string Supplier
            {
                get { return SharedData.Supplier; }
                set { SharedData.Supplier = value; }
            }

            public override void GoNext()
            {
                // Marks in the shared order that the wizard ran this step's forward hook.
                SharedData.Visited.Add(Title);
            }
        }

        private class TestWizard : WizardViewModel<Order>
        {
            public TestWizard()
                : base("Order", "Order")
            {
                // CreateItems passes this instance to every step, so all four steps share it.
                SharedData = new Order();
            }

            protected override IEnumerable<WizardStepViewModel<Order>> CreateItems(INavigationContext navigationContext)
            {
                return new[]
                {
                    new TestStep("Details", RaiseCommandChanges, SharedData, requiresSupplier: true),
                    new TestStep("Lines", RaiseCommandChanges, SharedData),
                    new TestStep("Notes", RaiseCommandChanges, SharedData),
                    new TestStep("Summary", RaiseCommandChanges, SharedData, requiresSupplier: true)
                };
            }

            public void Open()
            {
                // Initialise builds the steps; the first one is then made current explicitly.
                Initialise();
                CurrentStep = Steps.FirstOrDefault();
            }

            public void GoNext()
            {
                Next();
            }

            public void GoBack()
            {
                Back();
            }
        }

        [Fact]
        public void Next_MovesInCreationOrderOnlyWhenTheStepIsValid()
        {
            var wizard = new TestWizard();
            wizard.Open();

            Assert.Equal(new[] { "Details", "Lines", "Notes", "Summary" }, wizard.Steps.Select(x => x.Title));
            Assert.Equal("Details", wizard.CurrentStep.Title);
            Assert.True(wizard.IsFirstStep);

            // The supplier is empty, so the wizard stays on Details and the step's indexer returns
            // the message for "Supplier". GoNext does not run, so Visited stays empty.
            wizard.GoNext();

            Assert.Equal("Details", wizard.CurrentStep.Title);
            Assert.Equal("A supplier is required.", wizard.CurrentStep["Supplier"]);
            Assert.Empty(wizard.SharedData.Visited);

            ((TestStep)wizard.CurrentStep).Supplier = "ACME";
            // Now valid: the wizard moves to Lines, moves the IsSelected flag along, and records
            // Details.
            wizard.GoNext();

            Assert.Equal("Lines", wizard.CurrentStep.Title);
            Assert.True(wizard.CurrentStep.IsSelected);
            Assert.False(wizard.Steps[0].IsSelected);
            Assert.Equal(new[] { "Details" }, wizard.SharedData.Visited);
        }

        [Fact]
        public void HiddenSteps_AreSkippedForwardAndBack()
        {
            var wizard = new TestWizard();
            wizard.Open();
            wizard.SharedData.Supplier = "ACME";
            // With Notes hidden, Next goes from Details to Lines to Summary. Back then goes from
            // Summary to Lines.
            wizard.Steps.Single(x => x.Title == "Notes").IsVisible = false;

            // The supplier is set beforehand so that Details passes validation.
            wizard.GoNext();
            wizard.GoNext();

            Assert.Equal("Summary", wizard.CurrentStep.Title);
            Assert.True(wizard.IsLastStep);

            wizard.GoBack();

            Assert.Equal("Lines", wizard.CurrentStep.Title);

            wizard.GoBack();
            // The second Back is made at the first step and leaves the wizard on Details.
            wizard.GoBack();

            Assert.Equal("Details", wizard.CurrentStep.Title);
        }

        [Fact]
        public void Back_DoesNotValidateTheStepItLeaves()
        {
            var wizard = new TestWizard();
            wizard.Open();
            wizard.SharedData.Supplier = "ACME";
            wizard.GoNext();
            wizard.GoNext();
            wizard.GoNext();
            Assert.Equal("Summary", wizard.CurrentStep.Title);

            // Summary is now invalid, yet Back still moves to Notes.
            wizard.SharedData.Supplier = null;
            wizard.GoBack();

            Assert.Equal("Notes", wizard.CurrentStep.Title);
        }
    }
}

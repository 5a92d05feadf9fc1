/*
 * Each test starts MIBERA.MyWorkflow for an initiator taken from the employee directory, sends
 * decisions through Decide, and compares Recipients (the Inbox formatted from a given index) with
 * the users expected. The completion handler keeps the output parameters and the termination
 * handler keeps the exception, so exactly one of them is set once the instance ends.
 */
namespace MIBERA.Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;
    using Xunit;

    // MIBERA.MyWorkflow as the host runs it: the runtime, an ExternalDataExchangeService and a DocumentService.
    public class MyWorkflowTests {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so these fields and the runtime
        /// start empty every time.
        /// </summary>
        private readonly WorkflowRuntime runtime = new WorkflowRuntime();

        private readonly DocumentService documentService = new DocumentService();

        private readonly Document document = new Document();

        private Dictionary<string, object> outputParameters;

        private Exception terminatedBy;

        public MyWorkflowTests() {
            ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
            this.runtime.AddService(exchangeService);
            exchangeService.AddService(this.documentService);
            this.runtime.WorkflowCompleted += (sender, e) => this.outputParameters = e.OutputParameters;
            this.runtime.WorkflowTerminated += (sender, e) => this.terminatedBy = e.Exception;
        }

        private WorkflowInstance Create(string initiator) {
            return this.runtime.CreateWorkflow(typeof(MIBERA.MyWorkflow), new Dictionary<string, object> { { "Initiator", initiator }, { "Document", this.document } });
        }

        private void Decide(Guid instanceId, string decision) {
            // Any decision other than approve is sent as a rejection.
            if (decision == "approve") {
                this.documentService.ApproveDocument(instanceId, this.document);
            } else {
                this.documentService.RejectDocument(instanceId, this.document);
            }
        }

        private string[] Recipients(int from) {
            // An empty email shows as <>.
            return this.documentService.Inbox.Skip(from).Select(entry => entry.UserName + " <" + entry.Email + ">").ToArray();
        }

        [Fact]
        public void SubmitImportsThePostedFormAndThreeApprovalsRouteTheDocumentBackToTheInitiator() {
            this.document.Form.Add("wfTextBoxOnly12411", "BOLT-M8");
            this.document.Form.Add("chkDelete", "on");
            WorkflowInstance instance = this.Create("ICLERK");
            instance.Start();
            Assert.Equal(new[] { "DMANAGER <d.manager@company.example>" }, this.Recipients(0));
            for (int i = 0; i < 3; i++) {
                this.Decide(instance.InstanceId, "approve");
            }
            // This is the whole Inbox from the start, in send order; one approval can send to
            // several users, and a user may appear more than once.
            Assert.Equal(new[] {
                "DMANAGER <d.manager@company.example>", "SQASEM <s.qasem@company.example>", "TRAHAL <>",
                "SQASEM <s.qasem@company.example>",
                "TRAHAL <>", "KNASSER <k.nasser@company.example>", "ICLERK <i.clerk@company.example>" }, this.Recipients(0));
            Assert.Null(this.terminatedBy);
            Assert.Equal("BOLT-M8", this.outputParameters["wfTextBoxOnly12411"]);
            Assert.Equal("on", this.outputParameters["chkDelete"]);
            // A field that was not posted falls back to the import parameter's own Value, which
            // this assertion expects to be empty.
            Assert.Equal("", this.outputParameters["wfAutoCompleteControl12426Value"]);
        }

        [Fact]
        public void AnInitiatorWithNoDepartmentManagerAboveTerminatesTheWorkflowWithTheReason() {
            // The manager search finds no department manager above DMANAGER and throws during
            // Start, so nothing is sent.
            this.Create("DMANAGER").Start();
            Assert.Empty(this.documentService.Inbox);
            Assert.Contains("DMANAGER", this.terminatedBy.Message);
            Assert.Contains("241-Department Manager", this.terminatedBy.Message);
        }

        [Theory]
        [InlineData("reject", new[] { "ICLERK <i.clerk@company.example>", "SHEAD <s.head@company.example>" })]
        [InlineData("approve reject", new[] { "TRAHAL <>", "SHEAD <s.head@company.example>" })]
        [InlineData("approve approve reject", new[] { "KNASSER <k.nasser@company.example>" })]
        public void ARejectionAtEachLevelRoutesTheDocumentAndTerminatesTheWorkflow(string decisions, string[] recipients) {
            WorkflowInstance instance = this.Create("ICLERK");
            instance.Start();
            int sent = 0;
            foreach (string decision in decisions.Split(' ')) {
                // The count is taken before each decision, so only what the last decision sent is
                // compared; for 'approve reject', for example, the approval's sends are skipped.
                sent = this.documentService.Inbox.Count;
                this.Decide(instance.InstanceId, decision);
            }
            Assert.Equal(recipients, this.Recipients(sent));
            Assert.NotNull(this.terminatedBy);
            // Termination never raises WorkflowCompleted, so no output parameters are kept.
            Assert.Null(this.outputParameters);
        }

        [Fact]
        public void ADecisionThatTheWorkflowDoesNotWaitForIsRefused() {
            WorkflowInstance instance = this.Create("ICLERK");
            // Before Start the instance is registered but not yet waiting in a Listen, so the
            // approval is refused.
            Assert.Throws<InvalidOperationException>(() => this.Decide(instance.InstanceId, "approve"));
            instance.Start();
            this.Decide(instance.InstanceId, "reject");
            // The rejection ended the workflow and removed the instance, so a later decision finds
            // no instance to deliver to.
            Assert.Throws<InvalidOperationException>(() => this.Decide(instance.InstanceId, "approve"));
        }
    }
}

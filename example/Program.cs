/*
 * Drives MIBERA.MyWorkflow from the command line. The first argument is the initiator, FIELD=VALUE
 * arguments become posted form values, and the remaining arguments are decisions sent in order.
 * SendDocument calls land in the DocumentService Inbox. New Inbox entries are printed after the
 * start, after each decision and when the instance ends. The exit code is 2 without arguments, 1
 * for a refused decision and 0 otherwise.
 */
namespace MIBERA.Example {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;

    // The host's part: the item master form's Submit, then its users' Approve and Reject decisions.
    public static class Program {
        public static int Main(string[] args) {
            if (args.Length == 0) {
                Console.WriteLine("usage: INITIATOR [FIELD=VALUE]... [approve|reject]...");
                return 2;
            }
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
            runtime.AddService(exchangeService);
            DocumentService documentService = new DocumentService();
            exchangeService.AddService(documentService);
            // Counts the Inbox entries already printed and is shared by every call of showInbox,
            // so each entry is printed once.
            int shown = 0;
            Action showInbox = () => {
                for (; shown < documentService.Inbox.Count; shown++) {
                    Console.WriteLine("sent to {0} <{1}>", documentService.Inbox[shown].UserName, documentService.Inbox[shown].Email);
                }
            };
            // Both handlers are attached before Start, because the instance can end inside Start
            // or inside a decision call.
            runtime.WorkflowCompleted += (sender, e) => {
                showInbox();
                Console.WriteLine("completed");
                foreach (KeyValuePair<string, object> parameter in e.OutputParameters) {
                    Console.WriteLine("{0} = {1}", parameter.Key, parameter.Value);
                }
            };
            runtime.WorkflowTerminated += (sender, e) => {
                showInbox();
                Console.WriteLine("terminated: " + e.Exception.Message);
            };
            Document document = new Document();
            // The split is at the first '=', so A=B=C posts B=C under A; a repeated key adds a
            // second value to the NameValueCollection instead of replacing the first.
            foreach (string field in args.Skip(1).Where(a => a.Contains('='))) {
                document.Form.Add(field.Substring(0, field.IndexOf('=')), field.Substring(field.IndexOf('=') + 1));
            }
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(MIBERA.MyWorkflow), new Dictionary<string, object> { { "Initiator", args[0] }, { "Document", document } });
            instance.Start();
            showInbox();
            foreach (string decision in args.Skip(1).Where(a => !a.Contains('='))) {
                Console.WriteLine(decision);
                try {
                    if (decision == "approve") {
                        documentService.ApproveDocument(instance.InstanceId, document);
                    } else if (decision == "reject") {
                        documentService.RejectDocument(instance.InstanceId, document);
                    }
                } catch (InvalidOperationException exception) {
                    Console.WriteLine("refused: " + exception.Message);
                    return 1;
                }
                showInbox();
            }
            return 0;
        }
    }
}

/*
 * Contracts between the host and the workflow. IDocument carries the posted form, and
 * IDocumentService is the channel in both directions. DocumentService records each SendDocument
 * call in Inbox and turns the Approve and Reject buttons into its two events, which an
 * ExternalDataExchangeService forwards to the waiting instance.
 */
namespace MIBERA.Workflow.DocumentBase {
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Workflow.Activities;

    public enum Category {
        Office
    }

    public class SquentialWF : SequentialWorkflowActivity {
        public Category Category { get; set; }
    }

    // The submitted page.
    public interface IDocument {
        // Its posted values, as the page's Request.Form.
        NameValueCollection Form { get; }
    }

    public class Document : IDocument {
        private readonly NameValueCollection form = new NameValueCollection();

        public NameValueCollection Form {
            get {
                return this.form;
            }
        }
    }

    public class DocumentEventArgs : ExternalDataEventArgs {
        public DocumentEventArgs(Guid instanceId, IDocument document) : base(instanceId) {
            this.Document = document;
        }

        public IDocument Document { get; private set; }
    }

    /// <summary>
    /// ExternalDataExchangeService.AddService hooks only the events of interfaces that carry this
    /// attribute.
    /// </summary>
    [ExternalDataExchange]
    public interface IDocumentService {
        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        // The workflow's call to the host: the document goes to this user.
        void SendDocument(Guid instanceId, string userName, string email);
    }

    public class DocumentService : IDocumentService {
        private readonly List<(Guid InstanceId, string UserName, string Email)> inbox = new List<(Guid InstanceId, string UserName, string Email)>();

        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        // What the host shows each user, in the order sent.
        public List<(Guid InstanceId, string UserName, string Email)> Inbox {
            get {
                return this.inbox;
            }
        }

        public void SendDocument(Guid instanceId, string userName, string email) {
            // Appends without checking for repeats, so a user who is sent the document twice
            // appears twice.
            this.inbox.Add((instanceId, userName, email));
        }

        // The user's Approve button.
        public void ApproveDocument(Guid instanceId, IDocument document) {
            // With no handler attached, as before the service is added to an
            // ExternalDataExchangeService, nothing happens. Once the event is hooked, the
            // runtime's delivery runs inside this call and its refusal exceptions reach the
            // caller.
            this.RaiseApproveDocumentWorkflowEvent?.Invoke(this, new DocumentEventArgs(instanceId, document));
        }

        // The user's Reject button.
        public void RejectDocument(Guid instanceId, IDocument document) {
            this.RaiseRejectDocumentWorkflowEvent?.Invoke(this, new DocumentEventArgs(instanceId, document));
        }
    }
}

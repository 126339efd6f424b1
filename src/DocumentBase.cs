namespace MIBERA.Workflow.DocumentBase
{
    using System;
    using System.Workflow.Activities;

    public enum Category
    {
        Users,
    }

    /// <summary>
    /// The base of the form workflows: a sequential workflow filed under a category.
    /// </summary>
    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }
    }

    /// <summary>
    /// The submitted form document, handed in by the host.
    /// </summary>
    public interface IDocument
    {
        /// <summary>
        /// The value that the form sent for the control of this name, or null where it sent none.
        /// </summary>
        string GetControlValue(string controlName);

        /// <summary>
        /// Sends the document to a reviewer, who may edit the form or only act on it.
        /// </summary>
        void SendToEmployee(string userName, string employeeName, string userEmail, bool allowEditOnForm);

        /// <summary>
        /// Sends the document to the employee it was assigned to, with the comments and attachments.
        /// </summary>
        void SendToEmployee(string employeeName, string comments, string attachments);

        /// <summary>
        /// Records the action taken on the document, by its title.
        /// </summary>
        void RecordAction(string actionTitle);
    }

    /// <summary>
    /// The reviewers' decisions on a document, raised by the host to the workflow instance.
    /// </summary>
    [ExternalDataExchange]
    public interface IDocumentService
    {
        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;
    }

    public class DocumentEventArgs : ExternalDataEventArgs
    {
        public DocumentEventArgs(Guid instanceId, IDocument document)
            : base(instanceId)
        {
            this.Document = document;
        }

        public IDocument Document { get; }
    }

    public class AssignDocumentEventArgs : DocumentEventArgs
    {
        public AssignDocumentEventArgs(Guid instanceId, IDocument document, string employeeName, string comments, string attachments)
            : base(instanceId, document)
        {
            this.EmployeeName = employeeName;
            this.Comments = comments;
            this.Attachments = attachments;
        }

        public string EmployeeName { get; }

        public string Comments { get; }

        public string Attachments { get; }
    }
}

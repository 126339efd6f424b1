namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    using MIBERA.Workflow.DocumentBase;

    public enum ParameterType
    {
        Text,
    }

    /// <summary>
    /// A form control to import: its name equals the name of a registered workflow property, and
    /// Value stands in where the form sent no value for it.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }

    internal static class RootWorkflow
    {
        internal static Activity Of(Activity activity)
        {
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }

            return activity;
        }

        internal static IDocument DocumentOf(Activity workflow)
        {
            return (IDocument)workflow.GetValue(DependencyProperty.FromName("Document", workflow.GetType()));
        }
    }

    /// <summary>
    /// Imports the submitted page: each parameter's property of the workflow gets the value of the
    /// form control of that name.
    /// </summary>
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            Activity workflow = RootWorkflow.Of(this);
            IDocument document = RootWorkflow.DocumentOf(workflow);
            foreach (Parameter parameter in this.DynamicProperties)
            {
                workflow.SetValue(DependencyProperty.FromName(parameter.Name, workflow.GetType()), document.GetControlValue(parameter.Name) ?? parameter.Value);
            }

            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>
    /// Sends the workflow's document to one employee.
    /// </summary>
    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        public bool AllowEditOnForm { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            RootWorkflow.DocumentOf(RootWorkflow.Of(this)).SendToEmployee(this.UserName, this.EmployeeName, this.UserEmail, this.AllowEditOnForm);
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>
    /// Waits for a decision on the document, then records it on the event's document under
    /// ActionTitle.
    /// </summary>
    public abstract class DocumentActionActivity : HandleExternalEventActivity
    {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            this.Document = ((DocumentEventArgs)e).Document;
            this.Document.RecordAction(this.ActionTitle);
        }
    }

    public class ApproveDocumentActivity : DocumentActionActivity
    {
    }

    public class RejectDocumentActivity : DocumentActionActivity
    {
    }

    /// <summary>
    /// Waits for the document to be assigned, then sends it to the employee named in the event with
    /// the comments and attachments.
    /// </summary>
    public class AssignDocumentActivity : HandleExternalEventActivity
    {
        public IDocument Document { get; set; }

        public string EmployeeName { get; set; }

        public string sComments { get; set; }

        public string sAttachments { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            AssignDocumentEventArgs args = (AssignDocumentEventArgs)e;
            this.Document = args.Document;
            this.EmployeeName = args.EmployeeName;
            this.sComments = args.Comments;
            this.sAttachments = args.Attachments;
            this.Document.SendToEmployee(this.EmployeeName, this.sComments, this.sAttachments);
        }
    }
}

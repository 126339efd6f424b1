// The web host's part, as a console program: it starts MyWorkflow for a submitted form and raises
// the reviewers' actions, typed one a line, as the events of IDocumentService.
namespace MIBERA.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;

    using MIBERA.Workflow.DocumentBase;

    public static class Program
    {
        /// <summary>
        /// Returns 2 when no form path is given and 0 otherwise; the initiator defaults to the
        /// current user name, and actions are read from standard input until it ends.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- FORM [INITIATOR]");
                return 2;
            }

            Run(File.ReadLines(args[0]), args.Length > 1 ? args[1] : Environment.UserName, Console.In, Console.Out);
            return 0;
        }

        /// <summary>
        /// Submits the form: starts the workflow with it as the Document, then raises each action
        /// read from the input, printing to the output what the document is told.
        /// </summary>
        public static void Run(IEnumerable<string> form, string initiator, TextReader actions, TextWriter output)
        {
            // DocumentService must be added to the exchange, and the exchange to the runtime,
            // before any action is raised. Until then, the service's three events have no
            // subscribers, so Approve, Reject and Assign do nothing.
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            DocumentService service = new DocumentService();
            exchange.AddService(service);
            runtime.WorkflowCompleted += (sender, e) =>
            {
                output.WriteLine("completed");
                // Only string-valued output parameters are printed, so values such as the document
                // object are left out.
                foreach (KeyValuePair<string, object> parameter in e.OutputParameters.Where(parameter => parameter.Value is string))
                {
                    output.WriteLine("  {0}={1}", parameter.Key, parameter.Value);
                }
            };
            runtime.WorkflowTerminated += (sender, e) => output.WriteLine("terminated");

            FormDocument document = new FormDocument(form, output);
            // The same id is the instance's id, its WFInstanceID parameter and the id carried by
            // every event args below, which is how each action reaches this instance.
            Guid instanceId = Guid.NewGuid();
            // Each key is set on the MyWorkflow property of the same name.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "Initiator", initiator },
                { "WFInstanceID", instanceId },
                { "Document", document },
            };
            runtime.CreateWorkflow(typeof(MyWorkflow), parameters, instanceId).Start();

            for (string line = actions.ReadLine(); line != null; line = actions.ReadLine())
            {
                // Split(' ', 2) keeps everything after the first space as one word, so "assign
                // Team A|note|a.pdf" gives "assign" and "Team A|note|a.pdf". An empty line gives
                // one empty word and reaches the default case.
                string[] words = line.Trim().Split(' ', 2);
                try
                {
                    switch (words[0])
                    {
                        case "approve":
                            service.Approve(new DocumentEventArgs(instanceId, document));
                            break;
                        case "reject":
                            service.Reject(new DocumentEventArgs(instanceId, document));
                            break;
                        case "assign":
                            // "Team A|note" gives ["Team A", "note"], so Comments is "note" and
                            // Attachments is null. A bare "assign" gives an empty employee name
                            // with null comments and attachments.
                            string[] parts = words.ElementAtOrDefault(1)?.Split('|') ?? new string[] { string.Empty };
                            service.Assign(new AssignDocumentEventArgs(instanceId, document, parts[0], parts.ElementAtOrDefault(1), parts.ElementAtOrDefault(2)));
                            break;
                        default:
                            output.WriteLine("actions: approve, reject, assign NAME|COMMENTS|ATTACHMENTS");
                            break;
                    }
                }
                catch (InvalidOperationException exception)
                {
                    output.WriteLine("not taken: " + exception.Message);
                }
            }
        }
    }

    /// <summary>
    /// The submitted form, read from control=value lines. It prints what it is told.
    /// </summary>
    public class FormDocument : IDocument
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly TextWriter output;

        public FormDocument(IEnumerable<string> form, TextWriter output)
        {
            // Split('=', 2) splits only at the first '=', so "Title = a=b" stores "Title" → "a=b".
            // Lines without '=' are skipped, and a repeated control name keeps its last value.
            foreach (string[] control in form.Select(line => line.Split('=', 2)).Where(control => control.Length == 2))
            {
                this.values[control[0].Trim()] = control[1].Trim();
            }

            this.output = output;
        }

        public string GetControlValue(string controlName)
        {
            // Returns null for a control the form did not contain.
            return this.values.GetValueOrDefault(controlName);
        }

        public void SendToEmployee(string userName, string employeeName, string userEmail, bool allowEditOnForm)
        {
            this.output.WriteLine("sent to {0} ({1}) <{2}>, may edit the form: {3}", userName, employeeName, userEmail, allowEditOnForm ? "yes" : "no");
        }

        public void SendToEmployee(string employeeName, string comments, string attachments)
        {
            this.output.WriteLine("sent to {0}, comments: {1}, attachments: {2}", employeeName, comments, attachments);
        }

        public void RecordAction(string actionTitle)
        {
            this.output.WriteLine("action: " + actionTitle);
        }
    }

    /// <summary>
    /// Raises the reviewers' actions as the events of IDocumentService.
    /// </summary>
    public class DocumentService : IDocumentService
    {
        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        /// <summary>
        /// Each event is raised synchronously to whatever handlers are subscribed, and does nothing
        /// if none are.
        /// </summary>
        public void Approve(DocumentEventArgs e)
        {
            this.RaiseApproveDocumentWorkflowEvent?.Invoke(this, e);
        }

        public void Reject(DocumentEventArgs e)
        {
            this.RaiseRejectDocumentWorkflowEvent?.Invoke(this, e);
        }

        public void Assign(AssignDocumentEventArgs e)
        {
            this.RaiseAssignDocumentWorkflowEvent?.Invoke(this, e);
        }
    }
}

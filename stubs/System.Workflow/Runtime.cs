// A stand-in for Windows Workflow Foundation 3: the workflow runtime, with only the members that the
// host calls. It runs on the caller's thread: Start() runs an instance until it waits for an event,
// and an event raised by a service runs the instance that it names on to its next wait or its end.
namespace System.Workflow.Runtime
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class WorkflowCompletedEventArgs : EventArgs
    {
        internal WorkflowCompletedEventArgs(Dictionary<string, object> outputParameters)
        {
            this.OutputParameters = outputParameters;
        }

        public Dictionary<string, object> OutputParameters { get; }
    }

    public sealed class WorkflowInstance
    {
        internal WorkflowInstance(WorkflowRuntime runtime, Guid instanceId, Activity workflow)
        {
            this.Runtime = runtime;
            this.InstanceId = instanceId;
            this.Workflow = workflow;
        }

        public Guid InstanceId { get; }

        internal WorkflowRuntime Runtime { get; }

        internal Activity Workflow { get; }

        internal ActivityExecutionContext Context { get; } = new ActivityExecutionContext();

        public void Start()
        {
            this.Runtime.Run(this, null, null);
        }
    }

    public class WorkflowRuntime
    {
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler WorkflowTerminated;

        /// <summary>
        /// Adds a service. An ExternalDataExchangeService hands the events of its own services to
        /// the instances of this runtime.
        /// </summary>
        public void AddService(object service)
        {
            if (service is ExternalDataExchangeService exchange)
            {
                exchange.Runtime = this;
            }
        }

        /// <summary>
        /// Creates an instance of the workflow type with this id, its public properties set from the
        /// named values.
        /// </summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId)
        {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
            {
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value);
            }

            WorkflowInstance instance = new WorkflowInstance(this, instanceId, workflow);
            this.instances.Add(instanceId, instance);
            return instance;
        }

        /// <summary>
        /// Runs the instance that the args name with this event, if the instance waits for it;
        /// else throws, and the instance stays as it was.
        /// </summary>
        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs args)
        {
            WorkflowInstance instance = this.instances.GetValueOrDefault(args.InstanceId)
                ?? throw new InvalidOperationException("workflow instance " + args.InstanceId + " is not running");
            HandleExternalEventActivity waiting = instance.Context.Waiting.FirstOrDefault(activity => activity.InterfaceType == interfaceType && activity.EventName == eventName)
                ?? throw new InvalidOperationException("workflow instance " + args.InstanceId + " is not waiting for " + eventName);
            this.Run(instance, waiting, args);
        }

        internal void Run(WorkflowInstance instance, HandleExternalEventActivity delivered, EventArgs args)
        {
            ActivityExecutionContext context = instance.Context;
            context.Waiting.Clear();
            context.Delivered = delivered;
            context.DeliveredArgs = args;
            ActivityExecutionStatus status = instance.Workflow.Execute(context);
            if (context.Terminated)
            {
                this.instances.Remove(instance.InstanceId);
                this.WorkflowTerminated?.Invoke(this, EventArgs.Empty);
            }
            else if (status == ActivityExecutionStatus.Closed)
            {
                this.instances.Remove(instance.InstanceId);
                Dictionary<string, object> outputParameters = instance.Workflow.GetType()
                    .GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .ToDictionary(property => property.Name, property => property.GetValue(instance.Workflow));
                this.WorkflowCompleted?.Invoke(this, new WorkflowCompletedEventArgs(outputParameters));
            }
        }
    }
}

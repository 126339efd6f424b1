// A stand-in for Windows Workflow Foundation 3: the activities and the external data exchange,
// with only the members that MIBERA.MyWorkflow and its activities call.
namespace System.Workflow.Activities
{
    using System.Linq;
    using System.Reflection;
    using System.Workflow.Activities.Rules;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;

    /// <summary>
    /// Runs its children in order. A child that waits is executed again on the next run, and the
    /// children after it wait with it.
    /// </summary>
    public class SequenceActivity : CompositeActivity
    {
        private int next;

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            for (; this.next < this.Activities.Count; this.next++)
            {
                if (this.Activities[this.next].Execute(executionContext) == ActivityExecutionStatus.Executing)
                {
                    return ActivityExecutionStatus.Executing;
                }
            }

            return ActivityExecutionStatus.Closed;
        }
    }

    public class SequentialWorkflowActivity : SequenceActivity
    {
    }

    public sealed class IfElseBranchActivity : SequenceActivity
    {
        public RuleConditionReference Condition { get; set; }
    }

    /// <summary>
    /// Runs the first branch whose condition is null or true, and no other.
    /// </summary>
    public sealed class IfElseActivity : CompositeActivity
    {
        private Activity chosen;

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.chosen ??= this.Activities.Cast<IfElseBranchActivity>().FirstOrDefault(branch => branch.Condition == null || branch.Condition.Evaluate(branch));
            return this.chosen == null ? ActivityExecutionStatus.Closed : this.chosen.Execute(executionContext);
        }
    }

    public sealed class EventDrivenActivity : SequenceActivity
    {
    }

    /// <summary>
    /// Waits for the first event among the first activities of its branches, then runs that branch
    /// alone.
    /// </summary>
    public sealed class ListenActivity : CompositeActivity
    {
        private Activity chosen;

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.chosen ??= this.Activities.Cast<EventDrivenActivity>().FirstOrDefault(branch => branch.Activities[0] == executionContext.Delivered);
            if (this.chosen != null)
            {
                return this.chosen.Execute(executionContext);
            }

            foreach (EventDrivenActivity branch in this.Activities)
            {
                branch.Activities[0].Execute(executionContext);
            }

            return ActivityExecutionStatus.Executing;
        }
    }

    /// <summary>
    /// Waits for the event EventName of InterfaceType, raised by a service added to the
    /// ExternalDataExchangeService, then closes after OnInvoked.
    /// </summary>
    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (executionContext.Delivered != this)
            {
                executionContext.Waiting.Add(this);
                return ActivityExecutionStatus.Executing;
            }

            executionContext.Delivered = null;
            this.OnInvoked(executionContext.DeliveredArgs);
            return ActivityExecutionStatus.Closed;
        }

        protected virtual void OnInvoked(EventArgs e)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; }
    }

    /// <summary>
    /// Hands the events of a service's [ExternalDataExchange] interfaces to the workflow instance
    /// that each event's args name.
    /// </summary>
    public class ExternalDataExchangeService
    {
        internal WorkflowRuntime Runtime { get; set; }

        public void AddService(object service)
        {
            foreach (Type interfaceType in service.GetType().GetInterfaces().Where(type => type.IsDefined(typeof(ExternalDataExchangeAttribute), false)))
            {
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    EventRoute route = new EventRoute(this, interfaceType, eventInfo.Name);
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, route, typeof(EventRoute).GetMethod(nameof(EventRoute.Raise))));
                }
            }
        }

        private sealed class EventRoute
        {
            private readonly ExternalDataExchangeService exchange;
            private readonly Type interfaceType;
            private readonly string eventName;

            public EventRoute(ExternalDataExchangeService exchange, Type interfaceType, string eventName)
            {
                this.exchange = exchange;
                this.interfaceType = interfaceType;
                this.eventName = eventName;
            }

            public void Raise(object sender, ExternalDataEventArgs e)
            {
                this.exchange.Runtime.Deliver(this.interfaceType, this.eventName, e);
            }
        }
    }
}

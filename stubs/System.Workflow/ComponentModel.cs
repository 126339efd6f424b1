// A stand-in for Windows Workflow Foundation 3: the activity model, with only the members that
// MIBERA.MyWorkflow and its activities call. It runs on the caller's thread.
namespace System.Workflow.ComponentModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    using System.Workflow.Activities;

    public sealed class DependencyProperty
    {
        private static readonly Dictionary<(Type, string), DependencyProperty> registered = new Dictionary<(Type, string), DependencyProperty>();

        private DependencyProperty()
        {
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            DependencyProperty property = new DependencyProperty();
            registered.Add((ownerType, name), property);
            return property;
        }

        /// <summary>
        /// Finds the property registered under this name by this owner type, or null.
        /// </summary>
        public static DependencyProperty FromName(string propertyName, Type ownerType)
        {
            RuntimeHelpers.RunClassConstructor(ownerType.TypeHandle);
            return registered.GetValueOrDefault((ownerType, propertyName));
        }
    }

    public abstract class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty dependencyProperty)
        {
            return this.values.GetValueOrDefault(dependencyProperty);
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            this.values[dependencyProperty] = value;
        }
    }

    public enum ActivityExecutionStatus
    {
        Executing,
        Closed,
    }

    /// <summary>
    /// What one run of a workflow instance shares: the event being delivered, the activities that
    /// wait for an event, and whether a TerminateActivity has run.
    /// </summary>
    public sealed class ActivityExecutionContext
    {
        internal ActivityExecutionContext()
        {
        }

        internal HandleExternalEventActivity Delivered { get; set; }

        internal EventArgs DeliveredArgs { get; set; }

        internal List<HandleExternalEventActivity> Waiting { get; } = new List<HandleExternalEventActivity>();

        internal bool Terminated { get; set; }
    }

    public class Activity : DependencyObject
    {
        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        /// <summary>
        /// Runs the activity: Closed when it is done, Executing while it waits. A waiting activity
        /// is executed again on the next run of its instance.
        /// </summary>
        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }
    }

    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            this.Activities = new ActivityCollection(this);
        }

        public IList<Activity> Activities { get; }

        public bool CanModifyActivities { get; set; }

        private sealed class ActivityCollection : Collection<Activity>
        {
            private readonly CompositeActivity owner;

            public ActivityCollection(CompositeActivity owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, Activity item)
            {
                item.Parent = this.owner;
                base.InsertItem(index, item);
            }
        }
    }

    /// <summary>
    /// Ends the workflow instance: nothing after it runs, and the runtime raises WorkflowTerminated.
    /// </summary>
    public sealed class TerminateActivity : Activity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.Terminated = true;
            return ActivityExecutionStatus.Executing;
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Names the markup file that a workflow class was compiled from. The stand-in builds workflows
    /// from their code alone, so it keeps neither argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}

// Stand-in for Windows Workflow Foundation 3 (System.Workflow.*), which no registry serves for this platform:
// .NET 10 has none and the Mono packages of these assemblies are empty shells. It holds only the members that
// MIBERA's workflows, activities and hosts call, and runs an instance synchronously on the caller's thread:
// Start() and each raised event run the instance until it waits in a Listen or ends.
namespace System.Workflow.ComponentModel {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.Runtime;

    public enum ActivityExecutionStatus {
        Closed
    }

    public sealed class DependencyProperty {
        internal readonly object DefaultValue;

        private DependencyProperty(Type propertyType) {
            this.DefaultValue = propertyType.IsValueType ? Activator.CreateInstance(propertyType) : null;
        }

        /// <summary>
        /// The name and owner type are ignored here; in WF3 the registered property keeps them as
        /// its Name and OwnerType.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType) {
            return new DependencyProperty(propertyType);
        }
    }

    public class ActivityBind {
        public string Name { get; set; }

        public string Path { get; set; }
    }

    public class Activity {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        internal Guid InstanceId;

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        public Guid WorkflowInstanceId {
            get {
                return this.Parent == null ? this.InstanceId : this.Parent.WorkflowInstanceId;
            }
        }

        public object GetValue(DependencyProperty dependencyProperty) {
            object value;
            if (!this.values.TryGetValue(dependencyProperty, out value)) {
                return dependencyProperty.DefaultValue;
            }
            ActivityBind bind = value as ActivityBind;
            if (bind == null) {
                return value;
            }
            Activity root = this;
            while (root.Parent != null) {
                root = root.Parent;
            }
            Activity source = Activity.Find(root, bind.Name);
            return source.GetType().GetProperty(bind.Path).GetValue(source);
        }

        public void SetValue(DependencyProperty dependencyProperty, object value) {
            this.values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind) {
            this.values[dependencyProperty] = bind;
        }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            return ActivityExecutionStatus.Closed;
        }

        private static Activity Find(Activity activity, string name) {
            if (activity.Name == name) {
                return activity;
            }
            CompositeActivity composite = activity as CompositeActivity;
            if (composite != null) {
                foreach (Activity child in composite.Activities) {
                    Activity found = Activity.Find(child, name);
                    if (found != null) {
                        return found;
                    }
                }
            }
            return null;
        }
    }

    public sealed class ActivityCollection : Collection<Activity> {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner) {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item) {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    public class CompositeActivity : Activity {
        public CompositeActivity() {
            this.Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; private set; }

        /// <summary>
        /// Nothing reads this flag in this stub, so Activities accepts additions at any time; WF3
        /// throws when activities are added while CanModifyActivities is false.
        /// </summary>
        protected bool CanModifyActivities { get; set; }
    }

    public class TerminateActivity : Activity {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            // This stub throws an InvalidOperationException naming the activity, which
            // WorkflowTerminated then reports. In WF3 the instance instead ends with a
            // WorkflowTerminatedException that carries the activity's Error text.
            throw new InvalidOperationException("The workflow was terminated by " + this.Name + ".");
        }
    }

    public sealed class ActivityExecutionContext {
        private readonly WorkflowRuntime runtime;

        internal readonly EventArgs EventArgs;

        internal ActivityExecutionContext(WorkflowRuntime runtime, EventArgs eventArgs) {
            this.runtime = runtime;
            this.EventArgs = eventArgs;
        }

        public T GetService<T>() {
            foreach (object service in this.runtime.Services) {
                System.Workflow.Activities.ExternalDataExchangeService exchangeService = service as System.Workflow.Activities.ExternalDataExchangeService;
                foreach (object candidate in exchangeService == null ? new[] { service } : exchangeService.Services.ToArray()) {
                    if (candidate is T) {
                        return (T)candidate;
                    }
                }
            }
            return default(T);
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler {
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute {
        /// <summary>
        /// Both arguments are dropped in this stub; the WF3 attribute exposes them as FileName and
        /// MD5Digest.
        /// </summary>
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest) {
        }
    }
}

namespace System.Workflow.Activities {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;

    public class SequentialWorkflowActivity : CompositeActivity {
    }

    public class EventDrivenActivity : CompositeActivity {
    }

    public class ListenActivity : CompositeActivity {
    }

    public class HandleExternalEventActivity : Activity {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        protected virtual void OnInvoked(EventArgs e) {
        }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            this.OnInvoked(executionContext.EventArgs);
            return ActivityExecutionStatus.Closed;
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute {
    }

    public class ExternalDataEventArgs : EventArgs {
        public ExternalDataEventArgs(Guid instanceId) {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; private set; }
    }

    public class ExternalDataExchangeService {
        internal readonly List<object> Services = new List<object>();

        internal WorkflowRuntime Runtime;

        public void AddService(object service) {
            this.Services.Add(service);
            foreach (Type interfaceType in service.GetType().GetInterfaces()) {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false)) {
                    continue;
                }
                foreach (EventInfo eventInfo in interfaceType.GetEvents()) {
                    Action<object, ExternalDataEventArgs> deliver = (sender, e) => this.Runtime.Deliver(interfaceType, eventInfo.Name, e);
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, deliver.Target, deliver.Method));
                }
            }
        }
    }
}

namespace System.Workflow.Runtime {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class WorkflowCompletedEventArgs : EventArgs {
        public Dictionary<string, object> OutputParameters { get; internal set; }
    }

    public class WorkflowTerminatedEventArgs : EventArgs {
        public Exception Exception { get; internal set; }
    }

    public class WorkflowRuntime {
        internal readonly List<object> Services = new List<object>();

        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service) {
            this.Services.Add(service);
            ExternalDataExchangeService exchangeService = service as ExternalDataExchangeService;
            if (exchangeService != null) {
                exchangeService.Runtime = this;
            }
        }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues) {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues) {
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value);
            }
            workflow.InstanceId = Guid.NewGuid();
            WorkflowInstance instance = new WorkflowInstance(this, workflow);
            this.instances.Add(instance.InstanceId, instance);
            return instance;
        }

        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e) {
            WorkflowInstance instance;
            if (!this.instances.TryGetValue(e.InstanceId, out instance)) {
                // Refusals here and in WorkflowInstance.Deliver are InvalidOperationException in
                // this stub, whereas WF3 reports a failed event delivery with an
                // EventDeliveryFailedException.
                throw new InvalidOperationException("Workflow instance " + e.InstanceId + " has ended or does not exist.");
            }
            instance.Deliver(interfaceType, eventName, e);
        }

        internal void End(Activity workflow, Exception exception) {
            this.instances.Remove(workflow.InstanceId);
            if (exception != null) {
                this.WorkflowTerminated?.Invoke(this, new WorkflowTerminatedEventArgs { Exception = exception });
            } else if (this.WorkflowCompleted != null) {
                PropertyInfo[] properties = workflow.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                this.WorkflowCompleted(this, new WorkflowCompletedEventArgs { OutputParameters = properties.ToDictionary(p => p.Name, p => p.GetValue(workflow)) });
            }
        }
    }

    public sealed class WorkflowInstance {
        private readonly WorkflowRuntime runtime;

        private readonly Activity workflow;

        private ListenActivity waiting;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow) {
            this.runtime = runtime;
            this.workflow = workflow;
        }

        public Guid InstanceId {
            get {
                return this.workflow.InstanceId;
            }
        }

        public void Start() {
            this.Run(this.workflow, null);
        }

        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e) {
            HandleExternalEventActivity handler = this.waiting == null ? null : this.waiting.Activities
                .Select(branch => ((CompositeActivity)branch).Activities[0] as HandleExternalEventActivity)
                .FirstOrDefault(h => h != null && h.InterfaceType == interfaceType && h.EventName == eventName);
            if (handler == null) {
                throw new InvalidOperationException("Workflow instance " + e.InstanceId + " does not wait for " + eventName + ".");
            }
            this.waiting = null;
            this.Run(handler, e);
        }

        // Runs from the activity on, each in turn, until a Listen waits or the workflow ends.
        private void Run(Activity activity, EventArgs eventArgs) {
            try {
                while (activity != null) {
                    CompositeActivity composite = activity as CompositeActivity;
                    if (composite is ListenActivity listen) {
                        this.waiting = listen;
                        return;
                    }
                    if (composite != null && composite.Activities.Count > 0) {
                        activity = composite.Activities[0];
                        continue;
                    }
                    activity.Execute(new ActivityExecutionContext(this.runtime, eventArgs));
                    activity = WorkflowInstance.Next(activity);
                }
            } catch (Exception exception) {
                this.runtime.End(this.workflow, exception);
                return;
            }
            this.runtime.End(this.workflow, null);
        }

        // The activity that runs once this one has closed: its next sibling in a sequence; a Listen closes with its branch.
        private static Activity Next(Activity activity) {
            CompositeActivity parent = activity.Parent;
            if (parent == null) {
                return null;
            }
            int index = parent.Activities.IndexOf(activity) + 1;
            return parent is ListenActivity || index == parent.Activities.Count ? WorkflowInstance.Next(parent) : parent.Activities[index];
        }
    }
}

/*
 * Activities that a generated workflow strings together. ImportPageActivity copies posted form
 * values into the root workflow's properties. The Manager, Employee and Initiator activities each
 * hand the document to one recipient through the IDocumentService found in the execution context.
 * The DocumentEventActivity subclasses take in a user's decision along with its document.
 * RootWorkflow walks Parent links to the top and reads its properties by reflection, and Employee
 * answers each lookup by rereading the CSV directory.
 */
namespace MIBERA.Workflow.Activities {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.DocumentBase;

    public enum ParameterType {
        Post
    }

    public class Parameter {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }

    // Sets the workflow's property of each parameter's name to the value that the document's page posted under it.
    public class ImportPageActivity : Activity {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            Activity workflow = RootWorkflow.Of(this);
            IDocument document = (IDocument)RootWorkflow.GetProperty(this, "Document");
            foreach (Parameter parameter in this.DynamicProperties) {
                // A posted value wins; a name absent from the form reads as null and falls back to
                // the parameter's own Value. Each Name must be a public property of the root
                // workflow, otherwise GetProperty returns null and this call throws.
                workflow.GetType().GetProperty(parameter.Name).SetValue(workflow, document.Form[parameter.Name] ?? parameter.Value);
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    // Sends the document to the nearest manager of the employee who holds the position (the direct manager where it is empty).
    public class ManagerActivity : Activity {
        /// <summary>
        /// EmployeeUserName is a dependency property so that it can hold a binding to another
        /// activity's property; the getter resolves that binding on every read.
        /// </summary>
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(ManagerActivity));

        public string EmployeeUserName {
            get {
                return (string)base.GetValue(ManagerActivity.EmployeeUserNameProperty);
            }
            set {
                base.SetValue(ManagerActivity.EmployeeUserNameProperty, value);
            }
        }

        public string Position { get; set; }

        public string ManagerUserName { get; set; }

        public string ManagerEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            string employeeUserName = this.EmployeeUserName;
            Employee employee = Employee.Find(employeeUserName);
            Employee manager = employee == null ? null : Employee.Find(employee.ManagerUserName);
            // The search starts at the direct manager and climbs while a Position is set and not
            // yet matched. For example, the tests expect no '241-Department Manager' above
            // DMANAGER, so manager ends as null and the throw below names both the position and
            // the employee. The same throw is reached when the employee is not in the directory.
            while (manager != null && !string.IsNullOrEmpty(this.Position) && manager.Position != this.Position) {
                manager = Employee.Find(manager.ManagerUserName);
            }
            if (manager == null) {
                throw new InvalidOperationException("No manager with the position '" + this.Position + "' was found for the employee '" + employeeUserName + "'.");
            }
            this.ManagerUserName = manager.UserName;
            this.ManagerEmail = manager.Email;
            executionContext.GetService<IDocumentService>().SendDocument(this.WorkflowInstanceId, manager.UserName, manager.Email);
            return ActivityExecutionStatus.Closed;
        }
    }

    // Sends the document to a named employee.
    public class EmployeeActivity : Activity {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            executionContext.GetService<IDocumentService>().SendDocument(this.WorkflowInstanceId, this.UserName, this.UserEmail);
            return ActivityExecutionStatus.Closed;
        }
    }

    // Sends the document back to the workflow's initiator.
    public class InitiatorActivity : Activity {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            string initiator = (string)RootWorkflow.GetProperty(this, "Initiator");
            // The initiator must be a row in the directory; otherwise Find returns null, reading
            // Email throws and the run terminates.
            executionContext.GetService<IDocumentService>().SendDocument(this.WorkflowInstanceId, initiator, Employee.Find(initiator).Email);
            return ActivityExecutionStatus.Closed;
        }
    }

    // Waits for a user's decision on the document; when it arrives, Document is the event's document.
    public abstract class DocumentEventActivity : HandleExternalEventActivity {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(EventArgs e) {
            // The cast holds because DocumentService raises both of its events with a
            // DocumentEventArgs.
            this.Document = ((DocumentEventArgs)e).Document;
        }
    }

    public class ApproveDocumentActivity : DocumentEventActivity {
    }

    public class RejectDocumentActivity : DocumentEventActivity {
    }

    // The workflow that an activity runs in; every generated workflow declares Initiator and Document.
    internal static class RootWorkflow {
        internal static Activity Of(Activity activity) {
            while (activity.Parent != null) {
                activity = activity.Parent;
            }
            return activity;
        }

        internal static object GetProperty(Activity activity, string name) {
            Activity workflow = RootWorkflow.Of(activity);
            // A name that the workflow type does not declare as a public property makes
            // GetProperty return null, and this line then throws.
            return workflow.GetType().GetProperty(name).GetValue(workflow);
        }
    }

    // A row of the employee directory, Employees.csv beside the assembly.
    internal class Employee {
        internal string UserName;

        internal string Email;

        internal string Position;

        internal string ManagerUserName;

        /// <summary>
        /// Rereads the file on every call, skips the header row and returns the first row whose
        /// first column equals userName exactly. Columns 2, 3 and 4 are email, position and
        /// manager; column 1 is not read. Fields are split on every comma with no quoting, and an
        /// empty email stays empty, as TRAHAL &lt;&gt; in the tests shows.
        /// </summary>
        internal static Employee Find(string userName) {
            string path = Path.Combine(Path.GetDirectoryName(typeof(Employee).Assembly.Location), "Employees.csv");
            foreach (string line in File.ReadLines(path).Skip(1)) {
                string[] fields = line.Split(',');
                if (fields[0] == userName) {
                    return new Employee { UserName = fields[0], Email = fields[2], Position = fields[3], ManagerUserName = fields[4] };
                }
            }
            return null;
        }
    }
}

/*
 * Defines the approval workflow started by a web form's submit button. The workflow first lists
 * ten posted form fields for its page-import step. It then looks up a manager position for the
 * initiator. Finally it waits through up to three nested approve-or-reject decisions. At each
 * level a ListenActivity runs whichever branch's event arrives first. An approval moves down to
 * the next level, while a rejection runs its people steps and then terminates the instance. Every
 * manager step reads the Initiator property through an activity binding, so that value must be set
 * before those steps run.
 */
namespace MIBERA {
    using System;
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.Activities;
    using MIBERA.Workflow.DocumentBase;
    
    /// <summary>
    /// Ties this class to its workflow markup file; the second argument is a checksum of that
    /// markup and should be left as it stands.
    /// </summary>
    [System.Workflow.ComponentModel.Compiler.WorkflowMarkupSource(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CInetpubwwwrootWorkflowWebUserFormsitemmasterform.aspx.btnSubmit.xoml", "0CAD7B88869E7DF201B12AAFC6252A7A")]
    public class MyWorkflow : SquentialWF {
        
        /// <summary>
        /// Last step of the third-level reject branch (eventDrivenActivity6). It ends the instance,
        /// so nothing after listenActivity3 runs on that path.
        /// </summary>
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity6;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity3;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity8;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity7;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity3;
        
        /// <summary>
        /// Third-level approve branch. After its approve event, employeeActivity7,
        /// employeeActivity8 and initiatorActivity2 run, and the workflow then completes without a
        /// terminate.
        /// </summary>
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity6;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity5;
        
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        
        private MIBERA.Workflow.Activities.ManagerActivity managerActivity3;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity5;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;
        
        /// <summary>
        /// Reached only after approvals at both earlier levels; it holds eventDrivenActivity5
        /// (approve) and eventDrivenActivity6 (reject).
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity3;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        
        /// <summary>
        /// Ends the instance on a first-level rejection, after initiatorActivity1 and
        /// managerActivity2 have run.
        /// </summary>
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity3;
        
        private MIBERA.Workflow.Activities.ManagerActivity managerActivity2;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        
        /// <summary>
        /// Second decision level, nested as the last child of the first-level approve branch
        /// (eventDrivenActivity1).
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity2;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;
        
        /// <summary>
        /// Like every approve and reject activity here, this one waits on an event named by
        /// EventName on IDocumentService. That is why it must stay the first child of its
        /// EventDrivenActivity.
        /// </summary>
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        
        /// <summary>
        /// Top-level choice between eventDrivenActivity1 (approve) and eventDrivenActivity2
        /// (reject); the first event to arrive decides which branch runs, and the other is
        /// cancelled.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity1;
        
        /// <summary>
        /// Runs after the page import and before any decision. Its EmployeeUserName is bound to
        /// Initiator, and its Position is fixed in InitializeComponent.
        /// </summary>
        private MIBERA.Workflow.Activities.ManagerActivity managerActivity1;
        
        /// <summary>
        /// First child of the workflow; it is given the page path, the action button name and the
        /// list of posted parameters.
        /// </summary>
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;
        
        /// <summary>
        /// Static registration with this class as owner; the property wrapper below stores its
        /// value in the activity's dependency-property storage rather than in a field.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));
        
        public System.Guid WFInstanceID {
            get {
                return ((System.Guid)(base.GetValue(MIBERA.MyWorkflow.WFInstanceIDProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.WFInstanceIDProperty, value);
            }
        }
        
        /// <summary>
        /// Shared by activitybind8, activitybind9 and activitybind10, which feed it into each
        /// manager activity's EmployeeUserName. If it is null or empty, every manager lookup
        /// receives that value.
        /// </summary>
        public static DependencyProperty InitiatorProperty = DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string Initiator {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.InitiatorProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.InitiatorProperty, value);
            }
        }
        
        /// <summary>
        /// Holds the workflow's document. The approve and reject activities themselves are given
        /// null for their own Document property in InitializeComponent.
        /// </summary>
        public static DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
        
        public MIBERA.Workflow.DocumentBase.IDocument Document {
            get {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MIBERA.MyWorkflow.DocumentProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.DocumentProperty, value);
            }
        }
        
        /// <summary>
        /// The form-field properties from here down to wfTextBoxOnly12411 use the same names as the
        /// ten Post parameters given to importPageActivity1. The two sides match only by string, so
        /// renaming one without the other breaks the pairing.
        /// </summary>
        public static DependencyProperty wfAutoCompleteControl12426ValueProperty = DependencyProperty.Register("wfAutoCompleteControl12426Value", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfAutoCompleteControl12426Value {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12426ValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12426ValueProperty, value);
            }
        }
        
        public static DependencyProperty wfAutoCompleteControl12426TextProperty = DependencyProperty.Register("wfAutoCompleteControl12426Text", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfAutoCompleteControl12426Text {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12426TextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12426TextProperty, value);
            }
        }
        
        public static DependencyProperty wfRadioButtonList12408ValueProperty = DependencyProperty.Register("wfRadioButtonList12408Value", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfRadioButtonList12408Value {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfRadioButtonList12408ValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfRadioButtonList12408ValueProperty, value);
            }
        }
        
        public static DependencyProperty wfRadioButtonList12408TextProperty = DependencyProperty.Register("wfRadioButtonList12408Text", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfRadioButtonList12408Text {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfRadioButtonList12408TextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfRadioButtonList12408TextProperty, value);
            }
        }
        
        public static DependencyProperty wfDropDownList12406ValueProperty = DependencyProperty.Register("wfDropDownList12406Value", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfDropDownList12406Value {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfDropDownList12406ValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfDropDownList12406ValueProperty, value);
            }
        }
        
        public static DependencyProperty wfDropDownList12406TextProperty = DependencyProperty.Register("wfDropDownList12406Text", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfDropDownList12406Text {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfDropDownList12406TextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfDropDownList12406TextProperty, value);
            }
        }
        
        public static DependencyProperty wfDropDownList12425ValueProperty = DependencyProperty.Register("wfDropDownList12425Value", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfDropDownList12425Value {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfDropDownList12425ValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfDropDownList12425ValueProperty, value);
            }
        }
        
        public static DependencyProperty wfDropDownList12425TextProperty = DependencyProperty.Register("wfDropDownList12425Text", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfDropDownList12425Text {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfDropDownList12425TextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfDropDownList12425TextProperty, value);
            }
        }
        
        /// <summary>
        /// Stored as a string like the other posted fields, not as a bool.
        /// </summary>
        public static DependencyProperty chkDeleteProperty = DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string chkDelete {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.chkDeleteProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.chkDeleteProperty, value);
            }
        }
        
        public static DependencyProperty wfTextBoxOnly12411Property = DependencyProperty.Register("wfTextBoxOnly12411", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfTextBoxOnly12411 {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12411Property)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12411Property, value);
            }
        }
        
        /// <summary>
        /// Builds the full activity tree, so an instance has all of its steps before the runtime
        /// executes it.
        /// </summary>
        public MyWorkflow() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Activities may be added only while CanModifyActivities is true, which is why it is set
        /// at the start and cleared at the end. Each child is configured before its parent adds it.
        /// Ordering builds the tree bottom-up: the third-level branches are assembled first and the
        /// top-level sequence is assembled last.
        /// </summary>
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind8 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind9 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind10 = new System.Workflow.ComponentModel.ActivityBind();
            MIBERA.Workflow.Activities.Parameter parameter20 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter21 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter22 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter23 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter24 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter25 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter26 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter27 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter28 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter29 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> list2 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.employeeActivity6 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.rejectDocumentActivity3 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.employeeActivity8 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity7 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity3 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity5 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.managerActivity3 = new MIBERA.Workflow.Activities.ManagerActivity();
            this.employeeActivity5 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
            this.managerActivity2 = new MIBERA.Workflow.Activities.ManagerActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.managerActivity1 = new MIBERA.Workflow.Activities.ManagerActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // employeeActivity6
            // 
            this.employeeActivity6.EmployeeName = "Karim Adel Sami Nasser";
            this.employeeActivity6.Name = "employeeActivity6";
            this.employeeActivity6.UserEmail = "k.nasser@company.example";
            this.employeeActivity6.UserName = "KNASSER";
            // 
            // rejectDocumentActivity3
            // 
            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // employeeActivity8
            // 
            this.employeeActivity8.EmployeeName = "Karim Adel Sami Nasser";
            this.employeeActivity8.Name = "employeeActivity8";
            this.employeeActivity8.UserEmail = "k.nasser@company.example";
            this.employeeActivity8.UserName = "KNASSER";
            // 
            // employeeActivity7
            // 
            this.employeeActivity7.EmployeeName = "Tarek Fadi Yousef Rahal";
            this.employeeActivity7.Name = "employeeActivity7";
            this.employeeActivity7.UserEmail = "";
            this.employeeActivity7.UserName = "TRAHAL";
            // 
            // approveDocumentActivity3
            // 
            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";
            // 
            // eventDrivenActivity6
            // 
            this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity6.Activities.Add(this.employeeActivity6);
            this.eventDrivenActivity6.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";
            // 
            // eventDrivenActivity5
            // 
            this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity5.Activities.Add(this.employeeActivity7);
            this.eventDrivenActivity5.Activities.Add(this.employeeActivity8);
            this.eventDrivenActivity5.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity5.Name = "eventDrivenActivity5";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // activitybind8
            // 
            activitybind8.Name = "MyWorkflow";
            activitybind8.Path = "Initiator";
            // 
            // managerActivity3
            // 
            this.managerActivity3.ManagerEmail = null;
            this.managerActivity3.ManagerUserName = null;
            this.managerActivity3.Name = "managerActivity3";
            this.managerActivity3.Position = "";
            this.managerActivity3.SetBinding(MIBERA.Workflow.Activities.ManagerActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind8)));
            // 
            // employeeActivity5
            // 
            this.employeeActivity5.EmployeeName = "Tarek Fadi Yousef Rahal";
            this.employeeActivity5.Name = "employeeActivity5";
            this.employeeActivity5.UserEmail = "";
            this.employeeActivity5.UserName = "TRAHAL";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // listenActivity3
            // 
            this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Name = "listenActivity3";
            // 
            // employeeActivity4
            // 
            this.employeeActivity4.EmployeeName = "Sami Walid Hani Qasem";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "s.qasem@company.example";
            this.employeeActivity4.UserName = "SQASEM";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.employeeActivity5);
            this.eventDrivenActivity4.Activities.Add(this.managerActivity3);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Activities.Add(this.employeeActivity4);
            this.eventDrivenActivity3.Activities.Add(this.listenActivity3);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // terminateActivity3
            // 
            this.terminateActivity3.Name = "terminateActivity3";
            // 
            // activitybind9
            // 
            activitybind9.Name = "MyWorkflow";
            activitybind9.Path = "Initiator";
            // 
            // managerActivity2
            // 
            this.managerActivity2.ManagerEmail = "";
            this.managerActivity2.ManagerUserName = null;
            this.managerActivity2.Name = "managerActivity2";
            this.managerActivity2.Position = "";
            this.managerActivity2.SetBinding(MIBERA.Workflow.Activities.ManagerActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind9)));
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.EmployeeName = "Tarek Fadi Yousef Rahal";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "";
            this.employeeActivity3.UserName = "TRAHAL";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = "Sami Walid Hani Qasem";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "s.qasem@company.example";
            this.employeeActivity2.UserName = "SQASEM";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity2.Activities.Add(this.managerActivity2);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity3);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity2);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity3);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity2);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // activitybind10
            // 
            activitybind10.Name = "MyWorkflow";
            activitybind10.Path = "Initiator";
            // 
            // managerActivity1
            // 
            this.managerActivity1.ManagerEmail = null;
            this.managerActivity1.ManagerUserName = null;
            this.managerActivity1.Name = "managerActivity1";
            this.managerActivity1.Position = "241-Department Manager";
            this.managerActivity1.SetBinding(MIBERA.Workflow.Activities.ManagerActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind10)));
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter20.Name = "wfTextBoxOnly12411";
            parameter20.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter20.Value = "";
            parameter21.Name = "chkDelete";
            parameter21.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter21.Value = "";
            parameter22.Name = "wfDropDownList12425Text";
            parameter22.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter22.Value = "";
            parameter23.Name = "wfDropDownList12425Value";
            parameter23.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter23.Value = "";
            parameter24.Name = "wfDropDownList12406Text";
            parameter24.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter24.Value = "";
            parameter25.Name = "wfDropDownList12406Value";
            parameter25.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter25.Value = "";
            parameter26.Name = "wfRadioButtonList12408Text";
            parameter26.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter26.Value = "";
            parameter27.Name = "wfRadioButtonList12408Value";
            parameter27.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter27.Value = "";
            parameter28.Name = "wfAutoCompleteControl12426Text";
            parameter28.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter28.Value = "";
            parameter29.Name = "wfAutoCompleteControl12426Value";
            parameter29.Type = MIBERA.Workflow.Activities.ParameterType.Post;
            parameter29.Value = "";
            list2.Add(parameter20);
            list2.Add(parameter21);
            list2.Add(parameter22);
            list2.Add(parameter23);
            list2.Add(parameter24);
            list2.Add(parameter25);
            list2.Add(parameter26);
            list2.Add(parameter27);
            list2.Add(parameter28);
            list2.Add(parameter29);
            this.importPageActivity1.DynamicProperties = list2;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\UserForms\\itemmasterform.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.managerActivity1);
            this.Activities.Add(this.listenActivity1);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Office;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
    }
}

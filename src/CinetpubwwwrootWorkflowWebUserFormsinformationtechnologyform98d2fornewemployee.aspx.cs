/*
 * Defines a sequential workflow whose activity tree InitializeComponent builds once per instance
 * and then locks. Execution starts with importPageActivity1, which is tied to the btnSubmit action
 * button and carries nineteen text parameters named after this class's string properties. It then
 * passes through several EmployeeActivity steps and two approve-or-reject waits. In each wait, a
 * reject event runs a reject step and then a TerminateActivity, which ends the instance so no
 * later step runs; an approve event lets the sequence continue. Between the two waits, a rule
 * condition named Condition5 chooses one of two EmployeeActivity steps, and an
 * AssignDocumentActivity runs just before the second wait.
 */
namespace MIBERA
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;

    using MIBERA.Workflow.Activities;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// The WF WorkflowMarkupSource attribute ties the class to its workflow markup file and a
    /// checksum of that markup. The class derives from SquentialWF and keeps every form value in a
    /// dependency property rather than a plain field.
    /// </summary>
    [WorkflowMarkupSource(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CinetpubwwwrootWorkflowWebUserFormsinformationtechnologyform98d2fornewemployee.aspx.btnSubmit.xoml", "9AC7451922226A6DF3523B2D5307E0A8")]
    public class MyWorkflow : SquentialWF
    {
        /// <summary>
        /// Dependency properties registered against MyWorkflow; the wrappers below read and write
        /// them through GetValue and SetValue, so each value lives in the activity's property
        /// store.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));

        /// <summary>
        /// The nineteen string properties from here through wfTextBoxOnly12913 match, one for one,
        /// the parameter names InitializeComponent gives importPageActivity1. When renaming or
        /// adding a form field, keep both sides in step.
        /// </summary>
        public static DependencyProperty ctrlBranchvalueValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlBranchvalueValue", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty ctrlBranchvalueTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlBranchvalueText", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfCheckBox15269Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfCheckBox15269", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfCheckBox15268Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfCheckBox15268", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfCheckBoxList15253Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfCheckBoxList15253", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty ctrlUploadedsuccessfullyProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlUploadedsuccessfully", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfCheckBoxList15264Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfCheckBoxList15264", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly12742Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12742", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly15261Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly15261", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly15260Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly15260", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly12718Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12718", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly12706Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12706", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly15251Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly15251", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly15248Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly15248", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly12714Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12714", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty ctrlnameProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlname", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly12911Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12911", typeof(System.String), typeof(MIBERA.MyWorkflow));

        public static DependencyProperty wfTextBoxOnly12913Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12913", typeof(System.String), typeof(MIBERA.MyWorkflow));


        /// <summary>
        /// Activity fields are assigned in InitializeComponent. terminateActivity1 follows
        /// rejectDocumentActivity1 inside eventDrivenActivity2 and ends the instance on the reject
        /// path of the second wait.
        /// </summary>
        private TerminateActivity terminateActivity1;

        private RejectDocumentActivity rejectDocumentActivity1;

        /// <summary>
        /// Sole child of eventDrivenActivity1; when its event arrives first in listenActivity1,
        /// execution goes on to employeeActivity5 and employeeActivity12.
        /// </summary>
        private ApproveDocumentActivity approveDocumentActivity1;

        private EmployeeActivity employeeActivity1;

        /// <summary>
        /// Runs only when Condition5 holds in ifElseBranchActivity1; otherwise employeeActivity1
        /// runs in ifElseBranchActivity2. Both set AllowEditOnForm to true, which no other employee
        /// step in this tree sets.
        /// </summary>
        private EmployeeActivity employeeActivity6;

        /// <summary>
        /// Placed after rejectDocumentActivity2 in the first wait, so on that path nothing from
        /// employeeActivity9 onward runs.
        /// </summary>
        private TerminateActivity terminateActivity3;

        private RejectDocumentActivity rejectDocumentActivity2;

        private ApproveDocumentActivity approveDocumentActivity2;

        private EventDrivenActivity eventDrivenActivity2;

        private EventDrivenActivity eventDrivenActivity1;

        /// <summary>
        /// Has no Condition, so IfElseActivity treats it as the else branch. It must stay last in
        /// ifElseActivity1, because branches are tried in the order they were added.
        /// </summary>
        private IfElseBranchActivity ifElseBranchActivity2;

        private IfElseBranchActivity ifElseBranchActivity1;

        private EventDrivenActivity eventDrivenActivity4;

        private EventDrivenActivity eventDrivenActivity3;

        /// <summary>
        /// employeeActivity5 and employeeActivity12 are the last two steps, reached only when both
        /// waits end in approval, since either reject path terminates the instance first.
        /// </summary>
        private EmployeeActivity employeeActivity12;

        private EmployeeActivity employeeActivity5;

        /// <summary>
        /// Waits for whichever child branch's first activity receives its event first, and WF then
        /// cancels the other branch. The children are eventDrivenActivity1 (approve) and then
        /// eventDrivenActivity2 (reject).
        /// </summary>
        private ListenActivity listenActivity1;

        /// <summary>
        /// Runs after the if-else choice and before listenActivity1. InitializeComponent sets its
        /// Document, EmployeeName, sAttachments and sComments to null, and its EventName together
        /// with IDocumentService as InterfaceType names the event it uses.
        /// </summary>
        private AssignDocumentActivity assignDocumentActivity1;

        /// <summary>
        /// ifElseBranchActivity1 is added before ifElseBranchActivity2, so Condition5 is checked
        /// first, and the else branch runs only when it is false. Condition5 is a
        /// RuleConditionReference looked up by name, so its ConditionName must match a defined rule
        /// condition.
        /// </summary>
        private IfElseActivity ifElseActivity1;

        private EmployeeActivity employeeActivity3;

        private EmployeeActivity employeeActivity9;

        /// <summary>
        /// First wait in the sequence: if eventDrivenActivity3 wins, approveDocumentActivity2 runs
        /// and execution reaches employeeActivity9; if eventDrivenActivity4 wins,
        /// rejectDocumentActivity2 runs and then terminateActivity3.
        /// </summary>
        private ListenActivity listenActivity2;

        /// <summary>
        /// Runs right after the import and before the first wait.
        /// </summary>
        private EmployeeActivity employeeActivity2;

        /// <summary>
        /// First activity in the sequence. Each of its nineteen parameters has type Text and an
        /// empty starting Value.
        /// </summary>
        private ImportPageActivity importPageActivity1;

        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(MIBERA.MyWorkflow.WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.WFInstanceIDProperty, value);
            }
        }

        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.InitiatorProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.InitiatorProperty, value);
            }
        }

        /// <summary>
        /// Held as IDocument; InitializeComponent gives the approve, reject and assign activities
        /// Document = null rather than linking them to this property.
        /// </summary>
        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MIBERA.MyWorkflow.DocumentProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.DocumentProperty, value);
            }
        }

        public string ctrlBranchvalueValue
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlBranchvalueValueProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlBranchvalueValueProperty, value);
            }
        }

        public string ctrlBranchvalueText
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlBranchvalueTextProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlBranchvalueTextProperty, value);
            }
        }

        public string wfCheckBox15269
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfCheckBox15269Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfCheckBox15269Property, value);
            }
        }

        public string wfCheckBox15268
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfCheckBox15268Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfCheckBox15268Property, value);
            }
        }

        public string wfCheckBoxList15253
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfCheckBoxList15253Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfCheckBoxList15253Property, value);
            }
        }

        public string ctrlUploadedsuccessfully
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlUploadedsuccessfullyProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlUploadedsuccessfullyProperty, value);
            }
        }

        public string wfCheckBoxList15264
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfCheckBoxList15264Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfCheckBoxList15264Property, value);
            }
        }

        public string chkDelete
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.chkDeleteProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.chkDeleteProperty, value);
            }
        }

        public string wfTextBoxOnly12742
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12742Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12742Property, value);
            }
        }

        public string wfTextBoxOnly15261
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly15261Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly15261Property, value);
            }
        }

        public string wfTextBoxOnly15260
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly15260Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly15260Property, value);
            }
        }

        public string wfTextBoxOnly12718
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12718Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12718Property, value);
            }
        }

        public string wfTextBoxOnly12706
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12706Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12706Property, value);
            }
        }

        public string wfTextBoxOnly15251
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly15251Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly15251Property, value);
            }
        }

        public string wfTextBoxOnly15248
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly15248Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly15248Property, value);
            }
        }

        public string wfTextBoxOnly12714
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12714Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12714Property, value);
            }
        }

        public string ctrlname
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlnameProperty)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.ctrlnameProperty, value);
            }
        }

        public string wfTextBoxOnly12911
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12911Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12911Property, value);
            }
        }

        public string wfTextBoxOnly12913
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12913Property)));
            }
            set
            {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12913Property, value);
            }
        }

        /// <summary>
        /// Builds the activity tree on every construction, so each workflow object owns its own
        /// activity instances.
        /// </summary>
        public MyWorkflow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets CanModifyActivities to true first, because WF rejects changes to a composite's
        /// Activities collection otherwise. It then creates every activity, configures the leaf
        /// activities and nests them into their event-driven, listen and if-else containers. Last,
        /// it adds ten top-level children in run order: import, one employee step, first wait, two
        /// employee steps, the if-else, assign, second wait and two employee steps. Setting
        /// CanModifyActivities back to false at the end locks the tree, so any later change must
        /// set it to true again first.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter6 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter7 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter8 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter9 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter10 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter11 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter12 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter13 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter14 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter15 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter16 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter17 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter18 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter19 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> parameterlist1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity6 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.employeeActivity12 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity5 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.assignDocumentActivity1 = new MIBERA.Workflow.Activities.AssignDocumentActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity9 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.AllowEditOnForm = true;
            this.employeeActivity1.EmployeeName = @"Adam Brown";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = @"a.brown@corp.example";
            this.employeeActivity1.UserName = @"ABROWN";
            // 
            // employeeActivity6
            // 
            this.employeeActivity6.AllowEditOnForm = true;
            this.employeeActivity6.EmployeeName = @"Ben Clark";
            this.employeeActivity6.Name = "employeeActivity6";
            this.employeeActivity6.UserEmail = @"b.clark@corp.example";
            this.employeeActivity6.UserName = @"BCLARK";
            // 
            // terminateActivity3
            // 
            this.terminateActivity3.Name = "terminateActivity3";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // ifElseBranchActivity2
            // 
            this.ifElseBranchActivity2.Activities.Add(this.employeeActivity1);
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // ifElseBranchActivity1
            // 
            this.ifElseBranchActivity1.Activities.Add(this.employeeActivity6);
            ruleconditionreference1.ConditionName = "Condition5";
            this.ifElseBranchActivity1.Condition = ruleconditionreference1;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity3);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // employeeActivity12
            // 
            this.employeeActivity12.EmployeeName = @"Carla Davis";
            this.employeeActivity12.Name = "employeeActivity12";
            this.employeeActivity12.UserEmail = @"c.davis@corp.example";
            this.employeeActivity12.UserName = @"CDAVIS";
            // 
            // employeeActivity5
            // 
            this.employeeActivity5.EmployeeName = @"David Evans";
            this.employeeActivity5.Name = "employeeActivity5";
            this.employeeActivity5.UserEmail = @"d.evans@corp.example";
            this.employeeActivity5.UserName = @"DEVANS";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // assignDocumentActivity1
            // 
            this.assignDocumentActivity1.Document = null;
            this.assignDocumentActivity1.EmployeeName = null;
            this.assignDocumentActivity1.EventName = "RaiseAssignDocumentWorkflowEvent";
            this.assignDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.assignDocumentActivity1.Name = "assignDocumentActivity1";
            this.assignDocumentActivity1.sAttachments = null;
            this.assignDocumentActivity1.sComments = null;
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.EmployeeName = @"David Evans";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = @"d.evans@corp.example";
            this.employeeActivity3.UserName = @"DEVANS";
            // 
            // employeeActivity9
            // 
            this.employeeActivity9.EmployeeName = @"Carla Davis";
            this.employeeActivity9.Name = "employeeActivity9";
            this.employeeActivity9.UserEmail = @"c.davis@corp.example";
            this.employeeActivity9.UserName = @"CDAVIS";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = @"100001  EMMA  FISHER";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = @"e.fisher@corp.example";
            this.employeeActivity2.UserName = @"EFISHER";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "wfTextBoxOnly12913";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter1.Value = "";
            parameter2.Name = "wfTextBoxOnly12911";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter2.Value = "";
            parameter3.Name = "ctrlname";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter3.Value = "";
            parameter4.Name = "wfTextBoxOnly12714";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter4.Value = "";
            parameter5.Name = "wfTextBoxOnly15248";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter5.Value = "";
            parameter6.Name = "wfTextBoxOnly15251";
            parameter6.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter6.Value = "";
            parameter7.Name = "wfTextBoxOnly12706";
            parameter7.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter7.Value = "";
            parameter8.Name = "wfTextBoxOnly12718";
            parameter8.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter8.Value = "";
            parameter9.Name = "wfTextBoxOnly15260";
            parameter9.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter9.Value = "";
            parameter10.Name = "wfTextBoxOnly15261";
            parameter10.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter10.Value = "";
            parameter11.Name = "wfTextBoxOnly12742";
            parameter11.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter11.Value = "";
            parameter12.Name = "chkDelete";
            parameter12.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter12.Value = "";
            parameter13.Name = "wfCheckBoxList15264";
            parameter13.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter13.Value = "";
            parameter14.Name = "ctrlUploadedsuccessfully";
            parameter14.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter14.Value = "";
            parameter15.Name = "wfCheckBoxList15253";
            parameter15.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter15.Value = "";
            parameter16.Name = "wfCheckBox15268";
            parameter16.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter16.Value = "";
            parameter17.Name = "wfCheckBox15269";
            parameter17.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter17.Value = "";
            parameter18.Name = "ctrlBranchvalueText";
            parameter18.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter18.Value = "";
            parameter19.Name = "ctrlBranchvalueValue";
            parameter19.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter19.Value = "";
            parameterlist1.Add(parameter1);
            parameterlist1.Add(parameter2);
            parameterlist1.Add(parameter3);
            parameterlist1.Add(parameter4);
            parameterlist1.Add(parameter5);
            parameterlist1.Add(parameter6);
            parameterlist1.Add(parameter7);
            parameterlist1.Add(parameter8);
            parameterlist1.Add(parameter9);
            parameterlist1.Add(parameter10);
            parameterlist1.Add(parameter11);
            parameterlist1.Add(parameter12);
            parameterlist1.Add(parameter13);
            parameterlist1.Add(parameter14);
            parameterlist1.Add(parameter15);
            parameterlist1.Add(parameter16);
            parameterlist1.Add(parameter17);
            parameterlist1.Add(parameter18);
            parameterlist1.Add(parameter19);
            this.importPageActivity1.DynamicProperties = parameterlist1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\userforms\\informationtechnologyform98d2fornewemplo" +
                "yee.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity2);
            this.Activities.Add(this.listenActivity2);
            this.Activities.Add(this.employeeActivity9);
            this.Activities.Add(this.employeeActivity3);
            this.Activities.Add(this.ifElseActivity1);
            this.Activities.Add(this.assignDocumentActivity1);
            this.Activities.Add(this.listenActivity1);
            this.Activities.Add(this.employeeActivity5);
            this.Activities.Add(this.employeeActivity12);

            this.Category = MIBERA.Workflow.DocumentBase.Category.Users;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
    }
}

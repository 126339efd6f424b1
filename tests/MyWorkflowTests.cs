/*
 * Drives the example host end to end. Each test builds a form as newline-separated name=value
 * lines, feeds scripted actions through a reader, and asserts on the non-empty lines the host
 * writes. Expected lines are compared as exact text, so the constants must match the host's output
 * character for character.
 */
namespace MIBERA.Tests
{
    using System;
    using System.IO;
    using System.Linq;

    using MIBERA.Example;
    using Xunit;

    /// <summary>
    /// Each test submits a form to MyWorkflow through the example host, types actions and reads
    /// what the document is told.
    /// </summary>
    public class MyWorkflowTests
    {
        /// <summary>
        /// The spacing inside the parentheses is part of the expected text and must be kept as is.
        /// </summary>
        private const string Efisher = "sent to EFISHER (100001  EMMA  FISHER) <e.fisher@corp.example>, may edit the form: no";
        private const string Cdavis = "sent to CDAVIS (Carla Davis) <c.davis@corp.example>, may edit the form: no";
        private const string Devans = "sent to DEVANS (David Evans) <d.evans@corp.example>, may edit the form: no";
        private const string Bclark = "sent to BCLARK (Ben Clark) <b.clark@corp.example>, may edit the form: yes";
        private const string Abrown = "sent to ABROWN (Adam Brown) <a.brown@corp.example>, may edit the form: yes";
        private const string Assigned = "sent to Grace Hill, comments: laptop and badge, attachments: contract.pdf";
        /// <summary>
        /// Assign is the action line, with its fields separated by '|'. Assigned is the line
        /// expected once it is taken, so the two must change together.
        /// </summary>
        private const string Assign = "assign Grace Hill|laptop and badge|contract.pdf";

        private static string[] Run(string form, params string[] actions)
        {
            StringWriter output = new StringWriter();
            Program.Run(form.Split('\n'), "hr.clerk", new StringReader(string.Join("\n", actions)), output);
            // RemoveEmptyEntries drops blank lines, so the indexes used in the tests count only
            // non-empty lines.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void SubmitImportsTheFormFields()
        {
            string[] output = Run("ctrlname=Grace Hill\nctrlBranchvalueText=Head office\nwfCheckBoxList15264=Laptop;Phone", "approve", Assign, "approve");

            // SkipWhile keeps "completed" itself, so the 21 lines are that marker plus 20 field
            // lines. A field absent from the form still appears, with an empty value.
            string[] fields = output.SkipWhile(line => line != "completed").ToArray();
            Assert.Equal(21, fields.Length);
            Assert.Contains("  ctrlname=Grace Hill", fields);
            Assert.Contains("  ctrlBranchvalueText=Head office", fields);
            Assert.Contains("  wfCheckBoxList15264=Laptop;Phone", fields);
            Assert.Contains("  wfTextBoxOnly12913=", fields);
        }

        [Fact]
        public void AnApprovedDocumentGoesToEachReviewerInOrder()
        {
            string[] output = Run("ctrlBranchvalueValue=1", "approve", Assign, "approve");

            // After the first approve, the document goes to three reviewers: CDAVIS, DEVANS and
            // the branch reviewer BCLARK. It then goes to the assigned employee, and after the
            // last approve to DEVANS and CDAVIS before completing.
            Assert.Equal(new[] { Efisher, "action: Approve", Cdavis, Devans, Bclark, Assigned, "action: Approve", Devans, Cdavis, "completed" }, output.Take(10));
        }

        [Theory]
        [InlineData(new[] { "reject" }, Efisher)]
        [InlineData(new[] { "approve", Assign, "reject" }, Assigned)]
        public void ARejectionIsRecordedAndTerminatesTheWorkflow(string[] actions, string lastSent)
        {
            string[] output = Run("ctrlBranchvalueValue=1", actions);

            // The last three lines are the final recipient, the recorded action and the terminal
            // state. In the second case the rejection comes after the assignment.
            Assert.Equal(new[] { lastSent, "action: Reject", "terminated" }, output.TakeLast(3));
        }

        [Fact]
        public void AnApprovalWhileTheAssignmentIsAwaitedIsNotTaken()
        {
            string[] output = Run("ctrlBranchvalueValue=1", "approve", "approve", Assign, "approve");

            Assert.StartsWith("not taken: ", output[5]);
            Assert.Equal(new[] { Assigned, "action: Approve", Devans }, output.Skip(6).Take(3));
        }

        [Theory]
        [InlineData("1", Bclark)]
        [InlineData("2", Abrown)]
        public void TheBranchRulePicksTheBranchReviewer(string branchValue, string branchReviewer)
        {
            string[] output = Run("ctrlBranchvalueValue=" + branchValue, "approve");

            // With a single approve, the branch reviewer is the last line: value 1 gives BCLARK
            // and value 2 gives ABROWN.
            Assert.Equal(branchReviewer, output.Last());
        }

        [Fact]
        public void AnAssignmentSendsTheDocumentToTheNamedEmployeeThenAwaitsTheDecision()
        {
            string[] output = Run("ctrlBranchvalueValue=1", "approve", Assign, Assign);

            Assert.Equal(Assigned, output[5]);
            // A second assignment is refused because the decision is now awaited.
            Assert.StartsWith("not taken: ", output[6]);
        }
    }
}

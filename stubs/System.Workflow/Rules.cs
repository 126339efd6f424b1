// A stand-in for Windows Workflow Foundation 3: rule conditions, read from the rules markup that a
// workflow type embeds as "<FullName>.rules", with only the expression kinds that MyWorkflow.rules uses.
namespace System.Workflow.Activities.Rules
{
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Serialization;
    using System.Xml.Linq;

    public sealed class RuleConditionReference
    {
        public string ConditionName { get; set; }

        /// <summary>
        /// Evaluates the condition of this name in the rules of the root workflow of the activity.
        /// </summary>
        public bool Evaluate(Activity activity)
        {
            Activity workflow = activity;
            while (workflow.Parent != null)
            {
                workflow = workflow.Parent;
            }

            Type workflowType = workflow.GetType();
            XDocument rules;
            using (System.IO.Stream stream = workflowType.Assembly.GetManifestResourceStream(workflowType.FullName + ".rules")
                ?? throw new InvalidOperationException("no rules resource " + workflowType.FullName + ".rules"))
            {
                rules = XDocument.Load(stream);
            }

            XElement condition = rules.Descendants().FirstOrDefault(element => element.Name.LocalName == "RuleExpressionCondition" && (string)element.Attribute("Name") == this.ConditionName)
                ?? throw new InvalidOperationException("no rule condition " + this.ConditionName + " in " + workflowType.FullName + ".rules");
            return (bool)RuleMarkupReader.Evaluate(RuleMarkupReader.Child(condition, "RuleExpressionCondition.Expression"), workflow);
        }
    }
}

namespace System.Workflow.ComponentModel.Serialization
{
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Evaluates one CodeDom expression of the rules markup against the workflow as "this".
    /// </summary>
    internal static class RuleMarkupReader
    {
        internal static XElement Child(XElement element, string propertyName)
        {
            return element.Elements().Single(child => child.Name.LocalName == propertyName).Elements().Single();
        }

        internal static object Evaluate(XElement expression, object thisObject)
        {
            switch (expression.Name.LocalName)
            {
                case "CodeThisReferenceExpression":
                    return thisObject;
                case "CodePrimitiveExpression":
                    XElement value = Child(expression, "CodePrimitiveExpression.Value");
                    // Only string primitives are read, and any other expression kind throws; WF3
                    // rule conditions also evaluate number and boolean primitives, method calls
                    // and operators such as LessThan.
                    return value.Name.LocalName == "String" ? value.Value : throw new NotSupportedException("rules markup: a primitive of type " + value.Name.LocalName);
                case "CodePropertyReferenceExpression":
                    object target = Evaluate(Child(expression, "CodePropertyReferenceExpression.TargetObject"), thisObject);
                    return target.GetType().GetProperty((string)expression.Attribute("PropertyName")).GetValue(target);
                case "CodeBinaryOperatorExpression" when (string)expression.Attribute("Operator") == "ValueEquality":
                    return Equals(Evaluate(Child(expression, "CodeBinaryOperatorExpression.Left"), thisObject), Evaluate(Child(expression, "CodeBinaryOperatorExpression.Right"), thisObject));
                default:
                    throw new NotSupportedException("rules markup: " + expression.Name.LocalName + " " + (string)expression.Attribute("Operator"));
            }
        }
    }
}

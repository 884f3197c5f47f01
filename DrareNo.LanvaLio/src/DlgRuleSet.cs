/*
 * Dialog that edits a rule set's name, type filter and condition expression. Init must be called
 * before the dialog is shown: it keeps the config and rule set, fills the type list with "(any)"
 * followed by every configured type name, and offers one type-equality condition per type as
 * suggestions. On OK the condition is checked with an Evaluator, and only when that passes are the
 * three fields written back to the rule set and the dialog closed with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrareNo.Base;
using Type = DrareNo.Base.Type;

namespace DrareNo.LanvaLio
{
    internal partial class DlgRuleSet : Form
    {
        #region Member Variables

        Config _config;
        Config.RuleSet _ruleSet;

        #endregion

        #region Constructors and Destructor

        public DlgRuleSet()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        public void Init(Config config, Config.RuleSet ruleSet)
        {
            _config = config;
            _ruleSet = ruleSet;

            ctlName.Text = ruleSet.Name;

            // "(any)" sits at index 0 and stays selected unless a configured type name matches the
            // stored type; btnOk_Click relies on index 0 meaning no type filter.
            ctlType.Items.Add("(any)");
            ctlType.SelectedIndex = 0;
            foreach (Type type in config.Types)
            {
                ctlType.Items.Add(type.Name);
                // Ordinal comparison is case-sensitive, and if several types carry the same name
                // the last match stays selected.
                if (String.CompareOrdinal(type.Name, ruleSet.Type) == 0)
                    ctlType.SelectedIndex = ctlType.Items.Count - 1;
            }

            foreach (Type type in config.Types)
            {
                ctlCondition.Items.Add("type.Equals(\"" + type.Name + "\")");
            }
            
            // Assigned as text rather than by selecting an item, so a stored condition that is not
            // among the suggestions is still shown and editable.
            ctlCondition.Text = ruleSet.Condition;
        }

        #endregion

        #region Private Methods

        private bool Validate(string expression)
        {
            // An empty condition is accepted without evaluation.
            if (expression.Length < 1)
            {
                return true;
            }

            try
            {
                Dictionary<string, string> context = new Dictionary<string, string>();
                foreach (Type type in _config.Types)
                    foreach (Field field in type.Fields)
                    {
                        // Keys take the form TypeName.FieldLabel with the field's value;
                        // Dictionary.Add throws on a repeated key, which lands in the catch below
                        // and reports the expression as invalid.
                        context.Add(type.Name + "." + field.Label, field.Value);
                    }

                // "type" and "name" are given empty-string values so expressions that refer to
                // them, such as the suggested type.Equals(...) conditions, can be checked without
                // a real record.
                Dictionary<string, object> dummy = new Dictionary<string, object>(2)
                {
                    {"type", ""},
                    {"name", ""}
                };

                Evaluator evaluator = new Evaluator(dummy);
                evaluator.ValidateBool(expression, context);

                return true;
            }
            catch (Exception exception)
            {
                // The error is logged and the log displayed; false keeps the dialog open for
                // correction.
                _config.Err(ErrorCode.InvalidExpression, "Invalid expression", "Invalid expression '" + expression + "'", exception);
                _config.DisplayLog();
            }

            return false;
        }

        #endregion

        #region Event Handlers

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Validate(ctlCondition.Text))
                return;

            _ruleSet.Name = ctlName.Text;
            // Index 0 is "(any)", stored as an empty string rather than as the text "(any)".
            _ruleSet.Type = ctlType.SelectedIndex > 0 ? ctlType.Text : "";
            _ruleSet.Condition = ctlCondition.Text;
            DialogResult = DialogResult.OK;
            // DialogResult is set before Dispose so the caller of ShowDialog still receives OK.
            Dispose();
        }

        #endregion
    }
}

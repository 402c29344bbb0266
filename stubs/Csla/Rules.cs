// Stand-in for CSLA .NET's business rules: the rules an object adds for its properties, and the
// common Required and MaxLength rules, which really check the value.
using System;
using System.Collections.Generic;
using System.Linq;
using Csla.Core;

namespace Csla.Rules
{
    public abstract class BusinessRule
    {
        protected BusinessRule(IPropertyInfo primaryProperty)
        {
            PrimaryProperty = primaryProperty;
        }

        public IPropertyInfo PrimaryProperty { get; }
        public string MessageText { get; set; }
        public int Priority { get; set; }

        /// <summary>True when the value keeps the rule.</summary>
        protected internal abstract bool IsKept(object value);

        protected internal abstract string DefaultMessage { get; }
    }

    public class BusinessRules
    {
        private readonly List<BusinessRule> _rules = new List<BusinessRule>();

        public void AddRule(BusinessRule rule) => _rules.Add(rule);

        /// <summary>The messages of the property's rules that the value breaks, in priority order.</summary>
        internal List<string> Check(IPropertyInfo property, object value) =>
            _rules.Where(rule => rule.PrimaryProperty.Name == property.Name).OrderBy(rule => rule.Priority)
                .Where(rule => !rule.IsKept(value)).Select(rule => rule.MessageText ?? rule.DefaultMessage).ToList();
    }
}

namespace Csla.Rules.CommonRules
{
    public class Required : BusinessRule
    {
        public Required(IPropertyInfo primaryProperty) : base(primaryProperty)
        {
        }

        protected internal override bool IsKept(object value) => value != null && !(value is string text && text.Trim().Length == 0);

        protected internal override string DefaultMessage => PrimaryProperty.FriendlyName + " required";
    }

    public class MaxLength : BusinessRule
    {
        public MaxLength(IPropertyInfo primaryProperty, int max) : base(primaryProperty)
        {
            Max = max;
        }

        public int Max { get; }

        protected internal override bool IsKept(object value) => value == null || value.ToString().Length <= Max;

        protected internal override string DefaultMessage => $"{PrimaryProperty.FriendlyName} can not exceed {Max} characters";
    }
}

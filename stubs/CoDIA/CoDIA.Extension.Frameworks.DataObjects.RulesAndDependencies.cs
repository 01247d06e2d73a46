// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies), written from this project's callers.
using System;
using System.Collections.Generic;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

namespace CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies
{
    /// <summary>What a dependency run is about: the argument that changed (null on the first run).</summary>
    public class CalcInfo
    {
        public CalcInfo(DataObjectBase trigger)
        {
            Trigger = trigger;
            available = true;
        }

        /// <summary>The argument whose change started the run; null for the run after building.</summary>
        public DataObjectBase Trigger { get; private set; }

        /// <summary>False when an argument was missing; a rule then stops early.</summary>
        public bool available { get; set; }

        /// <summary>Checks that an argument is present; a missing one makes the run unavailable.</summary>
        public bool CheckArgument(IDataObjectBase argument)
        {
            if (argument == null)
            {
                available = false;
                return false;
            }
            return true;
        }

        /// <summary>Reports that <paramref name="attributeName"/> of <paramref name="dataObject"/> was (re)computed.</summary>
        public void CheckAttribute(IDataObjectBase dataObject, string attributeName)
        {
            DataObjectBase target = dataObject as DataObjectBase;
            if (target == null)
            {
                return;
            }
            target.OnAttributeChanged(attributeName);
        }

        /// <summary>True when <paramref name="dataObject"/> belongs to an online container.</summary>
        public bool IsParameterOnline(IDataObjectBase dataObject)
        {
            DataObjectBase target = dataObject as DataObjectBase;
            return target != null && target.IsOnline;
        }
    }

    /// <summary>
    /// A dependency: computes attributes or values of <see cref="DataObject"/> from the objects in
    /// <see cref="_arguments"/>. The container runs it once after building and again whenever one
    /// of the arguments changes its value.
    /// </summary>
    public abstract class AttributeDependency
    {
        private bool _Running;

        /// <summary>The decorated data object.</summary>
        public DataObjectBase DataObject { get; set; }

        /// <summary>The argument objects, in the order the dependency attribute names them.</summary>
        protected DataObjectBase[] _arguments = new DataObjectBase[0];

        /// <summary>The argument names the dependency attribute gives.</summary>
        public string[] ArgumentNames { get; set; }

        /// <summary>The argument objects.</summary>
        public DataObjectBase[] Arguments { get { return _arguments; } }

        /// <summary>True once every argument was found and the dependency listens to them.</summary>
        public bool IsBound { get; private set; }

        /// <summary>Computes the attributes or values of <see cref="DataObject"/>.</summary>
        public abstract void DoCalculate(CalcInfo calcInfo);

        /// <summary>
        /// Resolves the arguments by name from <paramref name="container"/> (which looks in its nested
        /// and parent containers) and, when all are found, subscribes to their value changes.
        /// </summary>
        public bool TryBind(DataObjectContainerBase container)
        {
            string[] names = ArgumentNames ?? new string[0];
            DataObjectBase[] arguments = new DataObjectBase[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                arguments[i] = container.GetDataObject(names[i]);
                if (arguments[i] == null)
                {
                    return false;
                }
            }
            _arguments = arguments;
            foreach (DataObjectBase argument in arguments)
            {
                DataObjectBase source = argument;
                source.ValueChanged += delegate { Run(source); };
            }
            IsBound = true;
            return true;
        }

        /// <summary>Runs <see cref="DoCalculate"/>; a failing rule is logged, not passed on.</summary>
        public CalcInfo Run(DataObjectBase trigger)
        {
            CalcInfo calcInfo = new CalcInfo(trigger);
            if (_Running)
            {
                return calcInfo;
            }
            _Running = true;
            try
            {
                DoCalculate(calcInfo);
            }
            catch (Exception e)
            {
                Log.Warn(this, "Dependency {0} of {1} failed: {2}", GetType().Name, DataObject == null ? "?" : DataObject.Name, e.Message);
            }
            finally
            {
                _Running = false;
            }
            return calcInfo;
        }
    }

    /// <summary>A dependency that writes values of other objects (its arguments) from its own.</summary>
    public abstract class FarValueDependency : AttributeDependency
    {
    }

    /// <summary>A dependency that computes a value.</summary>
    public abstract class Dependency : AttributeDependency
    {
    }

    /// <summary>Reasons for a publication a sequence rule reacts to.</summary>
    public interface IPublishingReasons
    {
    }

    /// <summary>A navigation button (previous, next, abort) of a sequence page.</summary>
    public enum EButtonType
    {
        ABORT,
        PREVIOUS,
        NEXT
    }

    public class ButtonControl
    {
        public ButtonControl(string name, EButtonType type)
        {
            Name = name;
            Type = type;
            IsEnabled = true;
        }

        public EButtonType Type { get; private set; }

        /// <summary>True while the button's action is being started (the button was pressed).</summary>
        public bool Start { get; set; }

        public string Name { get; private set; }

        public bool IsEnabled { get; private set; }

        public LocalizedImage Icon { get; private set; }

        public LocalizedString Label { get; private set; }

        public void SetIcon(LocalizedImage icon) { Icon = icon; }

        public void SetLabel(LocalizedString label) { Label = label; }

        public void Enable() { IsEnabled = true; }

        public void Enable(bool enabled) { IsEnabled = enabled; }

        public void Disable() { IsEnabled = false; }
    }

    /// <summary>
    /// The rule of a sequence (wizard) menu: it runs on its arguments like a dependency, moves
    /// between the pages (menu items) and sets the navigation buttons.
    /// </summary>
    public abstract class SequenceRule : AttributeDependency
    {
        protected readonly ButtonControl Abort = new ButtonControl("Abort", EButtonType.ABORT);
        protected readonly ButtonControl Previous = new ButtonControl("Previous", EButtonType.PREVIOUS);
        protected readonly ButtonControl Next = new ButtonControl("Next", EButtonType.NEXT);



        /// <summary>The calculation info of the current run.</summary>
        protected CalcInfo calcInfo;

        private int _CurrentPage;

        /// <summary>Index of the page shown.</summary>
        public int CurrentPage { get { return _CurrentPage; } }

        public override void DoCalculate(CalcInfo info)
        {
            calcInfo = info;
            DoCalculate(info == null ? null : info.Trigger, null, null);
        }

        /// <summary>Computes the pages and buttons; <paramref name="button"/> is the button pressed, if any.</summary>
        public abstract void DoCalculate(object sender, IPublishingReasons reason, ButtonControl button);

        /// <summary>Called when the page changes.</summary>
        protected virtual void OnCurrentPageChanged(int oldNumber, int newNumber)
        {
        }

        protected void JumpTo(int page)
        {
            int old = _CurrentPage;
            _CurrentPage = page;
            OnCurrentPageChanged(old, page);
        }

        protected void JumpToNext()
        {
            JumpTo(_CurrentPage + 1);
        }

        protected void JumpToPrevious()
        {
            JumpTo(Math.Max(0, _CurrentPage - 1));
        }

        /// <summary>Back to the first page with every button enabled.</summary>
        protected void RestoreDefaults()
        {
            Abort.Enable();
            Previous.Enable();
            Next.Enable();
            JumpTo(0);
        }

        /// <summary>Shows or hides page <paramref name="index"/> of the sequence menu.</summary>
        protected void SetItemValidity(int index, bool valid)
        {
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject menu = DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
            if (menu != null)
            {
                menu.SetItemValidity(index, valid);
            }
        }
    }

    /// <summary>
    /// Base of the decorators that attach a dependency to a data object. Its subclasses are also
    /// used as rules themselves: a rule class derived from it overrides <see cref="OnDependToValue"/>,
    /// which runs with the decorated object and the value of the first argument.
    /// </summary>
    public abstract class DependencyAttributeBase : DataObjectDecoratorAttributeBase
    {
        protected DependencyAttributeBase()
        {
            ArgumentNames = new string[0];
        }

        protected DependencyAttributeBase(Type ruleType, string[] argumentNames)
        {
            RuleType = ruleType;
            ArgumentNames = argumentNames ?? new string[0];
        }

        /// <summary>The rule class (an <see cref="AttributeDependency"/> or a <see cref="DependencyAttributeBase"/>).</summary>
        public Type RuleType { get; private set; }

        /// <summary>Names of the argument objects.</summary>
        public string[] ArgumentNames { get; private set; }

        /// <summary>The rule of a rule class derived from this base: computes <paramref name="dataObject"/> from the argument value.</summary>
        public virtual void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue)
        {
        }

        /// <summary>Creates the dependency for <paramref name="dataObject"/> (arguments are resolved when bound).</summary>
        public virtual AttributeDependency CreateDependency(DataObjectBase dataObject)
        {
            if (RuleType == null || RuleType.IsAbstract)
            {
                return null;
            }
            AttributeDependency dependency;
            if (typeof(AttributeDependency).IsAssignableFrom(RuleType))
            {
                dependency = (AttributeDependency)Activator.CreateInstance(RuleType);
            }
            else if (typeof(DependencyAttributeBase).IsAssignableFrom(RuleType))
            {
                dependency = new DependToValueDependency((DependencyAttributeBase)Activator.CreateInstance(RuleType));
            }
            else
            {
                return null;
            }
            dependency.DataObject = dataObject;
            dependency.ArgumentNames = (string[])ArgumentNames.Clone();
            return dependency;
        }

        /// <summary>Runs a rule class derived from <see cref="DependencyAttributeBase"/>.</summary>
        private sealed class DependToValueDependency : AttributeDependency
        {
            private readonly DependencyAttributeBase _Rule;

            public DependToValueDependency(DependencyAttributeBase rule)
            {
                _Rule = rule;
            }

            public override void DoCalculate(CalcInfo calcInfo)
            {
                object referenceValue = _arguments.Length > 0 && _arguments[0] != null ? _arguments[0].ValueObject : null;
                _Rule.OnDependToValue(DataObject, referenceValue);
            }
        }
    }

    /// <summary>Attaches the dependency <c>targetType</c> with the named arguments.</summary>
    public class DependencyAttribute : DependencyAttributeBase
    {
        public DependencyAttribute(Type targetType, params string[] dependantVariableNames) : base(targetType, dependantVariableNames)
        {
        }

        /// <summary>A dependency with a placeholder argument before its argument names.</summary>
        public DependencyAttribute(Type targetType, Placeholder placeholder, params string[] dependantVariableNames) : base(targetType, dependantVariableNames)
        {
            Placeholder = placeholder;
        }

        public Placeholder Placeholder { get; private set; }
    }

    /// <summary>Names the parameters to read again after this one is written.</summary>
    public class RefreshParametersAttribute : DataObjectDecoratorAttributeBase
    {
        public RefreshParametersAttribute(params string[] refreshParameterNames) { ParameterNames = refreshParameterNames ?? new string[0]; }

        /// <summary>Parameters read again <paramref name="refreshDelay"/> milliseconds after the write.</summary>
        public RefreshParametersAttribute(int refreshDelay, params string[] refreshParameterNames) : this(refreshParameterNames)
        {
            RefreshDelay = refreshDelay;
        }

        public int RefreshDelay { get; private set; }

        public string[] ParameterNames { get; private set; }
    }

    /// <summary>Attaches the sequence rule <c>ruleType</c> of the sequence container <c>sequenceName</c>.</summary>
    public class SequenceDependencyAttribute : DependencyAttributeBase
    {
        public SequenceDependencyAttribute(string sequenceName, Type ruleType, params string[] argumentNames) : base(ruleType, argumentNames)
        {
            SequenceName = sequenceName;
        }

        public string SequenceName { get; private set; }
    }

    /// <summary>
    /// A constraint rule: decides whether a new value of a data object is accepted.
    /// </summary>
    public abstract class ConstraintRule
    {
        /// <summary>Null when <paramref name="newValue"/> is accepted, else the reason it is refused.</summary>
        public abstract string Check(DataObjectBase dataObject, object newValue, object[] arguments);
    }

    /// <summary>
    /// Checks written values with the rule <c>ruleType</c> (a <see cref="ConstraintRule"/>) and its
    /// arguments; without a rule type it checks nothing.
    /// </summary>
    public class ConstraintAttribute : DataObjectDecoratorAttributeBase
    {
        private ConstraintRule _Rule;

        public ConstraintAttribute()
        {
            Arguments = new object[0];
        }

        public ConstraintAttribute(Type ruleType, params object[] arguments)
        {
            RuleType = ruleType;
            Arguments = arguments ?? new object[0];
        }

        /// <summary>A rule with one number argument (e.g. the tolerance of a MinMax rule).</summary>
        public ConstraintAttribute(Type ruleType, float min) : this(ruleType, new object[] { min })
        {
        }

        public Type RuleType { get; private set; }

        public object[] Arguments { get; private set; }

        /// <summary>Null when the rule accepts <paramref name="newValue"/>, else the reason.</summary>
        public string Check(DataObjectBase dataObject, object newValue)
        {
            if (RuleType == null || !typeof(ConstraintRule).IsAssignableFrom(RuleType))
            {
                return null;
            }
            if (_Rule == null)
            {
                _Rule = (ConstraintRule)Activator.CreateInstance(RuleType);
            }
            return _Rule.Check(dataObject, newValue, Arguments);
        }
    }
}

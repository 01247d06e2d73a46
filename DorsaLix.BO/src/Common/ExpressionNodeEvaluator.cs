/*
 * Evaluates a tree of business-object expression nodes to a single CoDIAValue, and separately
 * converts the same tree into the remotable Expression node types. EvaluateExpression passes the
 * root to EvaluateNode, which dispatches on the node's runtime type to one handler per kind. The
 * logical and relational handlers call back into EvaluateNode for their operands. Parameter leaves
 * read values from the ParametersSubscriptionMonitor given to the constructor, while variable
 * leaves return the value they hold. A null from any operand makes the enclosing node null. The
 * static BuildRemotableExpression needs no monitor and uses the same type dispatch to build a
 * parallel tree.
 */
using System;
using System.Linq;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using EHEnvelopeCurve.DataExchange;
using EHEnvelopeCurve.DataExchange.Interfaces.Expr;

namespace DorsaLix.BO.Common
{
    /// <summary>
    /// The evaluation handlers are protected virtual, so a derived class can replace how any single
    /// node kind is evaluated, including the record date/time and record number kinds that this
    /// class always rejects.
    /// </summary>
    public class ExpressionNodeEvaluator : IDisposable
    {
        /// <summary>
        /// Used as the logging source by the static conversion methods, which have no instance to
        /// pass. It is one object shared by every instance.
        /// </summary>
        protected static object _LogObj = new object();

        #region Construction, Destruction, and Exception Logging

        /// <summary>
        /// Only EvaluateParameter reads this field, so it must be set for any expression that
        /// contains parameter nodes. Dispose(true) sets it to null.
        /// </summary>
        protected ParametersSubscriptionMonitor _SubscriptionMonitor;

        /// <summary>
        /// The monitor is stored as given, without a check. A null monitor only causes a failure
        /// later, when a parameter node is evaluated.
        /// </summary>
        public ExpressionNodeEvaluator(ParametersSubscriptionMonitor monitor)
        {
            Log.Notice(this, "MethodEnter: ExpressionNodeEvaluator");
            try
            {
                _SubscriptionMonitor = monitor;

                LogTrace.Method.TerminateNormally(this, "ExpressionNodeEvaluator");
            }
            catch (Exception e)
            {
                // The exception is logged, the method is traced as ending abnormally, and the
                // exception is rethrown with a bare throw so the caller sees the original stack.
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "ExpressionNodeEvaluator", e.Message, null);
                throw;
            }
        }

        /// <summary>
        /// Handles the actual disposing of the resources maintained by this
        /// object.  
        /// </summary>
        /// <param name="disposing">
        /// True, if called from the explicit Dispose method.
        /// False, if called from the object's destructor.  Managed 
        /// references should not be used in this case.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path drops the monitor reference. The finalizer path
            // passes false and leaves managed references alone, because they may already have been
            // finalized.
            if (disposing)
            {
                _SubscriptionMonitor = null;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose there is nothing left for the finalizer to do, so
            // finalization is suppressed for this object.
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only runs if Dispose was never called. It logs and then calls Dispose(false), which
        /// releases nothing here.
        /// </summary>
        ~ExpressionNodeEvaluator()
        {
            Log.Notice(this, "MethodEnter: ~ExpressionNodeEvaluator");
            Dispose(false);
        }

        #endregion

        #endregion

        /// <summary>
        /// A null expression is an error here and throws, while a non-null expression whose root is
        /// null yields null. A null result in general means some operand on the deciding path was
        /// null. Every exception is logged and rethrown unchanged.
        /// </summary>
        public CoDIAValue EvaluateExpression(BoExpression expr)
        {
            Log.Notice(this, "MethodEnter: EvaluateExpression");
            try
            {
                if (expr == null)
                {
                    Log.Error(this, "Encountered null expression");
                    throw new CoDIAException("Null expression");
                }
                // EvaluateNode returns null for a null root, and that null is passed straight back
                // to the caller as a normal result.
                CoDIAValue value = EvaluateNode(expr.Root);
                LogTrace.Method.TerminateNormally(this, "EvaluateExpression");

                return value;
            }
            catch (Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "EvaluateExpression: " + e.Message);
                throw;
            }
        }

        #region Server-Side Expression Evaluation

        /// <summary>
        /// Dispatches by runtime type through a chain of is-checks, in the order logical,
        /// relational, parameter, record date/time, record number, variable. A null node yields
        /// null instead of throwing. Any other subtype throws a CoDIAException that names the
        /// actual type.
        /// </summary>
        protected virtual  CoDIAValue EvaluateNode(BoExpressionNode exprNode)
        {
            if (exprNode == null)
            {
                Log.Debug(this, "Encountered null expression node");
                return null;
            }
            else if (exprNode is BoExpressionLogical)
            {
                return EvaluateLogical((BoExpressionLogical)exprNode);
            }
            else if (exprNode is BoExpressionRelational)
            {
                return EvaluateRelational((BoExpressionRelational)exprNode);
            }
            else if (exprNode is BoExpressionParameter)
            {
                return EvaluateParameter((BoExpressionParameter)exprNode);
            }
            else if (exprNode is BoExpressionRecordDateTime)
            {
                return EvaluateRecordDateTime((BoExpressionRecordDateTime)exprNode);
            }
            else if (exprNode is BoExpressionRecordNumber)
            {
                return EvaluateRecordNumber((BoExpressionRecordNumber)exprNode);
            }
            else if (exprNode is BoExpressionVariable)
            {
                return EvaluateVariable((BoExpressionVariable)exprNode);
            }
            throw new CoDIAException(String.Format("Invalid expression node type {0}.", exprNode.GetType()));
        }

        /// <summary>
        /// Evaluates the operands left to right and stops at the first one that decides the result:
        /// false for And, true for Or. A null operand makes the whole node null, but only if
        /// evaluation reaches it. For example, And(false, null) gives false, while And(true, null,
        /// false) gives null. An operand that is not a BooleanValue throws.
        /// </summary>
        protected virtual CoDIAValue EvaluateLogical(BoExpressionLogical exprNode)
        {
            Log.Debug(this, String.Format("Evaluating logical expression node (op={0})", exprNode.Kind));

            //~ Evaluate all operands
            foreach (BoExpressionNode operandNode in exprNode.Operands)
            {
                // Each operand goes back through EvaluateNode, so nested logical and relational
                // nodes are evaluated recursively to any depth.
                CoDIAValue operandValue = EvaluateNode(operandNode);
                if (operandValue == null)
                {
                    Log.Debug(this, "Logical expression node evaluated as null due to null operand");
                    return null;
                }
                else if (!(operandValue is BooleanValue))
                {
                    Log.Error(this,
                        String.Format(
                            "Invalid logical expression node operand type (type={0})", 
                            operandValue.GetType()));
                    throw new CoDIAException(
                        String.Format("Invalid logical expression node operand value type {0}.", 
                         operandValue.GetType()));
                }

                // The cast is safe because the previous branch has already thrown for any
                // non-boolean value.
                BooleanValue operandValueB = (BooleanValue)operandValue;
                // Only the And kind is tested. Every other logical kind takes the Or branch below.
                if (exprNode.Kind == BoExpressionLogicalKind.boExpressionLogicalKindAnd)
                {
                    if (!operandValueB.Value)
                    {
                        Log.Debug(
                            this, 
                            String.Format(
                                "Logical expression node short-circuiting evaluated (op={0},value={1})", 
                                exprNode.Kind, 
                                operandValueB.Value));
                        // The deciding operand's own BooleanValue object is returned rather than a
                        // new one, and the operands after it are never evaluated.
                        return operandValueB;
                    }
                }
                else
                {
                    if (operandValueB.Value)
                    {
                        Log.Debug(
                            this, 
                            String.Format(
                                "Logical expression node short-circuiting evaluated (op={0},value={1})", 
                                exprNode.Kind, 
                                operandValueB.Value));
                        return operandValueB;
                    }
                }
            }

            //~ Return boolean that is not-short curcuited
            bool value = (exprNode.Kind == BoExpressionLogicalKind.boExpressionLogicalKindAnd);
            // Reaching this point means no operand decided the result: for And every operand was
            // true, for Or every operand was false. The result is therefore true for And and false
            // for Or, which also holds when the operand list is empty.
            Log.Debug(this, String.Format("Logical expression node evaluated (op={0},value={1})", exprNode.Kind, value));
            return new BooleanValue(value);
        }

        /// <summary>
        /// Evaluates both operands, compares them with CompareValues, and maps the sign of that
        /// comparison through the operator. For example, I32 3 against I32 5 gives a negative
        /// comparison, so LT and LE yield true while EQ, GT and GE yield false.
        /// </summary>
        protected virtual CoDIAValue EvaluateRelational(BoExpressionRelational exprNode)
        {
            Log.Debug(this, String.Format("Evaluating relational expression node (op={0})", exprNode.Kind));

            // Operand 1 is evaluated first. If it is null, the method returns null without
            // evaluating operand 2.
            CoDIAValue operand1Value = EvaluateNode(exprNode.Operand1);
            if (operand1Value == null)
            {
                Log.Debug(this, "Relational expression node evaluated as null due to null operand 1");
                return null;
            }

            CoDIAValue operand2Value = EvaluateNode(exprNode.Operand2);
            if (operand2Value == null)
            {
                Log.Debug(this, "Relational expression node evaluated as null due to null operand 2");
                return null;
            }

            // CompareValues runs before the operator is checked. A type mismatch therefore throws
            // even when the operator is invalid, and an invalid operator is only reported after a
            // successful comparison.
            int comparison = CompareValues(operand1Value, operand2Value);
            bool result;
            switch (exprNode.Kind)
            {
                case BoExpressionRelationalKind.boExpressionRelationalKindEQ:
                    result = (comparison == 0);
                    break;

                case BoExpressionRelationalKind.boExpressionRelationalKindNE:
                    result = (comparison != 0);
                    break;

                case BoExpressionRelationalKind.boExpressionRelationalKindLT:
                    result = (comparison < 0);
                    break;

                case BoExpressionRelationalKind.boExpressionRelationalKindLE:
                    result = (comparison <= 0);
                    break;

                case BoExpressionRelationalKind.boExpressionRelationalKindGT:
                    result = (comparison > 0);
                    break;

                case BoExpressionRelationalKind.boExpressionRelationalKindGE:
                    result = (comparison >= 0);
                    break;

                // Any operator outside the six known kinds is logged and rejected.
                default:
                    Log.Error(this, String.Format("Invalid relational operator (op={0})", exprNode.Kind));
                    throw new CoDIAException(String.Format("Invalid relational operator {0}.", exprNode.Kind));
            }

            Log.Debug(this, String.Format("Relational expression node evaluated (op={0},value={1})", exprNode.Kind, result));
            return new BooleanValue(result);
        }

        /// <summary>
        /// Reads the current value from the subscription monitor by the node's UniqueId and returns
        /// it without any conversion or type check. If the monitor yields null, the logical and
        /// relational handlers above pass that null upward.
        /// </summary>
        protected virtual CoDIAValue EvaluateParameter(BoExpressionParameter exprNode)
        {
            CoDIAValue value =
                _SubscriptionMonitor.GetParameterValue(exprNode.UniqueId);

            Log.Debug(this, String.Format("Parameter expression node evaluated (id={0},value={1})", exprNode.UniqueId, value));

            return value;
        }

        /// <summary>
        /// A record date/time has no meaning without a record, which this class does not hold, so
        /// this node kind always throws unless a subclass overrides the method.
        /// </summary>
        protected virtual CoDIAValue EvaluateRecordDateTime(BoExpressionRecordDateTime exprNode)
        {
            Log.Error(this, "Encountered invalid record date/time expression node");
            throw new CoDIAException("Cannot evaluate record date/time without record context.");
        }

        /// <summary>
        /// Always throws for the same reason as record date/time. A subclass that has a current
        /// record can override it.
        /// </summary>
        protected virtual CoDIAValue EvaluateRecordNumber(BoExpressionRecordNumber exprNode)
        {
            Log.Error(this, "Encountered invalid record number expression node");
            throw new CoDIAException("Cannot evaluate record number without record context.");
        }

        /// <summary>
        /// Returns the CoDIAValue stored in the node itself, so a variable node acts as a constant
        /// for every evaluation.
        /// </summary>
        protected virtual CoDIAValue EvaluateVariable(BoExpressionVariable exprNode)
        {
            Log.Debug(this, String.Format("Variable expression node evaluated (value={0})", exprNode.Value));

            return exprNode.Value;
        }

        /// <summary>
        /// The type of value1 selects the branch, and value2 must pass the same wrapper-type check
        /// or the method throws. There is no widening between types, so comparing I16Value 5 with
        /// I32Value 5 throws rather than returning 0. The result follows the CompareTo convention:
        /// negative, zero or positive.
        /// </summary>
        public int CompareValues(CoDIAValue value1, CoDIAValue value2)
        {
            if (value1 is I8Value)
            {
                if (!(value2 is I8Value))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                // CompareTo on the underlying primitive gives only a sign, not necessarily -1 or
                // 1, so callers test the sign alone.
                return ((I8Value)value1).Value.CompareTo(((I8Value)value2).Value);
            }
            else if (value1 is U8Value)
            {
                if (!(value2 is U8Value))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                return ((U8Value)value1).Value.CompareTo(((U8Value)value2).Value);
            }
            else if (value1 is I16Value)
            {
                if (!(value2 is I16Value))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                return ((I16Value)value1).Value.CompareTo(((I16Value)value2).Value);
            }
            else if (value1 is U16Value)
            {
                if (!(value2 is U16Value))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                return ((U16Value)value1).Value.CompareTo(((U16Value)value2).Value);
            }
            else if (value1 is I32Value)
            {
                if (!(value2 is I32Value))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                return ((I32Value)value1).Value.CompareTo(((I32Value)value2).Value);
            }
            else if (value1 is U32Value)
            {
                if (!(value2 is U32Value))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                return ((U32Value)value1).Value.CompareTo(((U32Value)value2).Value);
            }
            else if (value1 is FloatValue)
            {
                if (!(value2 is FloatValue))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                // Single.CompareTo orders NaN below every number and treats it as equal to NaN, so
                // two NaN operands compare as 0 and satisfy EQ.
                return ((FloatValue)value1).Value.CompareTo(((FloatValue)value2).Value);
            }
            else if (value1 is DoubleValue)
            {
                if (!(value2 is DoubleValue))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                // Double.CompareTo follows the same NaN ordering as the float branch.
                return ((DoubleValue)value1).Value.CompareTo(((DoubleValue)value2).Value);
            }
            else if (value1 is BooleanValue)
            {
                if (!(value2 is BooleanValue))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                bool v1 = ((BooleanValue)value1).Value;
                bool v2 = ((BooleanValue)value2).Value;
                if (v1 == v2) return 0;
                // False is ordered before true. For example, v1 = false and v2 = true gives -1, so
                // false LT true is true.
                return (v1 == false) ? -1 : 1;
            }
            else if (value1 is StringValue)
            {
                 if (!(value2 is StringValue))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }
               // String.CompareTo(string) is culture-sensitive and uses the current culture, so
               // the ordering of strings can depend on the thread's culture settings.
               return ((StringValue)value1).Value.CompareTo(((StringValue)value2).Value);
            }
            else if (value1 is DateTimeValue)
            {
                if (!(value2 is DateTimeValue))
                {
                    Log.Error(this,
                        String.Format(
                            "Comparison operand value type mismatch (type1={0},type2={1})",
                            value1.GetType(),
                            value2.GetType()));
                    throw new CoDIAException(
                        String.Format(
                            "Comparison operand value type mismatch: {0} <> {1}", 
                            value1.GetType(), 
                            value2.GetType()));
                }

                // DateTime.CompareTo compares ticks only and ignores DateTimeKind, so a UTC value
                // and a local value with the same ticks compare as equal.
                return ((DateTimeValue)value1).Value.CompareTo(((DateTimeValue)value2).Value);
            }

            // Reached for any value1 type outside the eleven handled wrappers. The message names
            // only value1's type.
            Log.Error(this, String.Format("Invalid comparison operand value type (type={0})", value1.GetType()));
            throw new CoDIAException(
                String.Format(
                    "Invalid relational expression operand value type {0}.", 
                     value1.GetType()));
        }

        #endregion

        #region IHMI-Side Expression Conversion

        /// <summary>
        /// Unlike EvaluateExpression, a null expression is not an error here and simply returns
        /// null. Otherwise the root is converted recursively and wrapped in a new remotable
        /// Expression. Exceptions are logged and rethrown.
        /// </summary>
        public static EHEnvelopeCurve.DataExchange.Interfaces.Expr.Expression BuildRemotableExpression(BoExpression expr)
        {
            // The entry notice uses the type as its logging source, while the rest of the method
            // logs through the shared _LogObj.
            Log.Notice(typeof(ExpressionNodeEvaluator), "MethodEnter: ctor BuildRemotableExpression");
            try
            {
                if (expr == null)
                {
                    Log.Debug(_LogObj, "Encountered null expression");
                    LogTrace.Method.TerminateNormally(_LogObj, "BuildRemotableExpression");
                    return null;
                }
                EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionNode exprNode =
                    BuildRemotableExpressionNode(expr.Root);
                EHEnvelopeCurve.DataExchange.Interfaces.Expr.Expression value =
                    new EHEnvelopeCurve.DataExchange.Interfaces.Expr.Expression(exprNode);
                LogTrace.Method.TerminateNormally(_LogObj, "BuildRemotableExpression");

                return value;
            }
            catch (Exception e)
            {
                Trace.CatchedException(_LogObj, e);
                LogTrace.Method.TerminateAbnormal(_LogObj, "BuildRemotableExpression", e.Message, null);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EvaluateNode's type dispatch but builds a remotable node instead of computing a
        /// value. A null node becomes a null in the output, so null children keep their positions
        /// instead of being rejected. Record date/time and record number nodes, which cannot be
        /// evaluated on this side, convert without error.
        /// </summary>
        protected static EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionNode
            BuildRemotableExpressionNode(BoExpressionNode exprNode)
        {
            if (exprNode == null)
            {
                Log.Debug(_LogObj, "Encountered null expression node");
                return null;
            }
            else if (exprNode is BoExpressionLogical)
            {
                BoExpressionLogical exprNodeX = exprNode as BoExpressionLogical;
                Log.Debug(_LogObj, String.Format("Converting logical expression node (kind={0})", exprNodeX.Kind));

                ExpressionLogicalKind kind;
                BoExpressionNode[] operands = exprNodeX.Operands;
                EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionNode[] operandsX =
                    new EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionNode[operands.Length];
                // The output array has the same length and order as the input operands, so operand
                // i of the result corresponds to operand i of the source.
                for (int i = 0; i < operands.Length; ++i)
                {
                    operandsX[i] = BuildRemotableExpressionNode(operands[i]);
                }
                // As in EvaluateLogical, every kind other than And is mapped to Or.
                kind = exprNodeX.Kind == BoExpressionLogicalKind.boExpressionLogicalKindAnd
                    ? ExpressionLogicalKind.ExpressionLogicalKindAnd
                    : ExpressionLogicalKind.ExpressionLogicalKindOr;
                return new EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionLogical(kind, operandsX);
            }
            else if (exprNode is BoExpressionRelational)
            {
                BoExpressionRelational exprNodeX = exprNode as BoExpressionRelational;
                Log.Debug(_LogObj, String.Format("Converting relational expression node (kind={0})", exprNodeX.Kind));

                ExpressionRelationalKind kind;
                // The six relational kinds map one to one onto the remotable kinds. An unknown
                // kind throws before either operand is converted.
                switch (exprNodeX.Kind)
                {
                    case BoExpressionRelationalKind.boExpressionRelationalKindEQ:
                        kind = ExpressionRelationalKind.ExpressionRelationalKindEQ;
                        break;

                    case BoExpressionRelationalKind.boExpressionRelationalKindNE:
                        kind = ExpressionRelationalKind.ExpressionRelationalKindNE;
                        break;

                    case BoExpressionRelationalKind.boExpressionRelationalKindLT:
                        kind = ExpressionRelationalKind.ExpressionRelationalKindLT;
                        break;

                    case BoExpressionRelationalKind.boExpressionRelationalKindLE:
                        kind = ExpressionRelationalKind.ExpressionRelationalKindLE;
                        break;

                    case BoExpressionRelationalKind.boExpressionRelationalKindGT:
                        kind = ExpressionRelationalKind.ExpressionRelationalKindGT;
                        break;

                    case BoExpressionRelationalKind.boExpressionRelationalKindGE:
                        kind = ExpressionRelationalKind.ExpressionRelationalKindGE;
                        break;

                    default:
                        throw new CoDIAException(String.Format("Invalid relational expression kind {0}.", exprNodeX.Kind));
                }
                // Operand 1 is converted before operand 2. Either one may come back null if its
                // source node is null.
                EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionNode operand1 = BuildRemotableExpressionNode(exprNodeX.Operand1);
                EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionNode operand2 = BuildRemotableExpressionNode(exprNodeX.Operand2);
                return new EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionRelational(kind, operand1, operand2);
            }
            else if (exprNode is BoExpressionParameter)
            {
                BoExpressionParameter exprNodeX = exprNode as BoExpressionParameter;
                Log.Debug(_LogObj, String.Format("Converting parameter expression node (id={0})", exprNodeX.UniqueId));

                return new EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionParameter(exprNodeX.UniqueId);
            }
            else if (exprNode is BoExpressionRecordDateTime)
            {
                Log.Debug(_LogObj, "Converting record date/time expression node");

                // The record nodes carry no data of their own, so a new, empty remotable node is
                // enough to represent them.
                return new EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionRecordDateTime();
            }
            else if (exprNode is BoExpressionRecordNumber)
            {
                Log.Debug(_LogObj, "Converting record number expression node");

                return new EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionRecordNumber();
            }
            else if (exprNode is BoExpressionVariable)
            {
                BoExpressionVariable exprNodeX = exprNode as BoExpressionVariable;
                Log.Debug(_LogObj, String.Format("Converting variable expression node (value={0})", exprNodeX.Value));

                // Only the boxed underlying value of the variable is passed on, not the CoDIAValue
                // wrapper itself.
                return new EHEnvelopeCurve.DataExchange.Interfaces.Expr.ExpressionVariable(exprNodeX.Value.BoxedValue);
            }
            // Reached for any node subtype that none of the checks above match.
            Log.Error(_LogObj, String.Format("Invalid expression node type (type={0})", exprNode.GetType()));
            throw new CoDIAException(String.Format("Invalid expression node type {0}.", exprNode.GetType()));
        }
        #endregion
    }
}

// Stand-in for EHEnvelopeCurve.DataExchange (namespace EHEnvelopeCurve.DataExchange.Interfaces.Expr), written from this project's callers.
// The remotable record filter expression: a tree the client builds and the persistence server evaluates per record.
using System;
using System.Globalization;

namespace EHEnvelopeCurve.DataExchange.Interfaces.Expr
{
    public enum ExpressionLogicalKind
    {
        ExpressionLogicalKindAnd,
        ExpressionLogicalKindOr
    }

    public enum ExpressionRelationalKind
    {
        ExpressionRelationalKindEQ,
        ExpressionRelationalKindNE,
        ExpressionRelationalKindLT,
        ExpressionRelationalKindLE,
        ExpressionRelationalKindGT,
        ExpressionRelationalKindGE
    }

    /// <summary>
    /// What an expression reads of one record while it is evaluated.
    /// </summary>
    public interface IExpressionContext
    {
        /// <summary>Value of the record's parameter with this unique id; null when the record lacks it.</summary>
        object GetParameterValue(string uniqueId);

        /// <summary>Time stamp of the record.</summary>
        DateTime RecordDateTime { get; }

        /// <summary>Sequential number of the record in its data set (1-based).</summary>
        uint RecordNumber { get; }
    }

    [Serializable]
    public abstract class ExpressionNode
    {
        /// <summary>Value of this node for one record: bool for logical and relational nodes.</summary>
        public abstract object Evaluate(IExpressionContext context);
    }

    [Serializable]
    public class Expression
    {
        protected ExpressionNode _Root;

        public Expression(ExpressionNode root)
        {
            _Root = root;
        }

        public ExpressionNode Root
        {
            get { return _Root; }
        }

        /// <summary>True when the record satisfies the expression; an empty expression takes every record.</summary>
        public bool IsSatisfied(IExpressionContext context)
        {
            if (_Root == null) return true;
            object value = _Root.Evaluate(context);
            if (!(value is bool))
            {
                throw new PersistenceException("The filter expression does not yield a truth value.");
            }
            return (bool)value;
        }
    }

    [Serializable]
    public class ExpressionLogical : ExpressionNode
    {
        protected ExpressionLogicalKind _Kind;
        protected ExpressionNode[] _Operands;

        public ExpressionLogical(ExpressionLogicalKind kind, ExpressionNode[] operands)
        {
            _Kind = kind;
            _Operands = operands ?? new ExpressionNode[0];
        }

        public ExpressionLogicalKind Kind { get { return _Kind; } }
        public ExpressionNode[] Operands { get { return _Operands; } }

        public override object Evaluate(IExpressionContext context)
        {
            bool and = _Kind == ExpressionLogicalKind.ExpressionLogicalKindAnd;
            foreach (ExpressionNode operand in _Operands)
            {
                if (operand == null) throw new PersistenceException("Logical expression with an empty operand.");
                object value = operand.Evaluate(context);
                if (!(value is bool)) throw new PersistenceException("Operand of a logical expression is not a truth value.");
                if (and && !(bool)value) return false;
                if (!and && (bool)value) return true;
            }
            return and;
        }
    }

    [Serializable]
    public class ExpressionRelational : ExpressionNode
    {
        protected ExpressionRelationalKind _Kind;
        protected ExpressionNode _Operand1;
        protected ExpressionNode _Operand2;

        public ExpressionRelational(ExpressionRelationalKind kind, ExpressionNode operand1, ExpressionNode operand2)
        {
            _Kind = kind;
            _Operand1 = operand1;
            _Operand2 = operand2;
        }

        public ExpressionRelationalKind Kind { get { return _Kind; } }
        public ExpressionNode Operand1 { get { return _Operand1; } }
        public ExpressionNode Operand2 { get { return _Operand2; } }

        public override object Evaluate(IExpressionContext context)
        {
            if (_Operand1 == null || _Operand2 == null) throw new PersistenceException("Relational expression with an empty operand.");
            object left = _Operand1.Evaluate(context);
            object right = _Operand2.Evaluate(context);
            // A record that lacks a parameter does not satisfy any relation on it.
            if (left == null || right == null) return false;
            int cmp = Compare(left, right);
            switch (_Kind)
            {
                case ExpressionRelationalKind.ExpressionRelationalKindEQ: return cmp == 0;
                case ExpressionRelationalKind.ExpressionRelationalKindNE: return cmp != 0;
                case ExpressionRelationalKind.ExpressionRelationalKindLT: return cmp < 0;
                case ExpressionRelationalKind.ExpressionRelationalKindLE: return cmp <= 0;
                case ExpressionRelationalKind.ExpressionRelationalKindGT: return cmp > 0;
                case ExpressionRelationalKind.ExpressionRelationalKindGE: return cmp >= 0;
                default: throw new PersistenceException("Invalid relational expression kind " + _Kind + ".");
            }
        }

        /// <summary>Numbers compare as numbers, times as times, texts as invariant text; other mixes are refused.</summary>
        public static int Compare(object left, object right)
        {
            if (left is DateTime || right is DateTime)
            {
                return ToDateTime(left).CompareTo(ToDateTime(right));
            }
            if (IsNumber(left) && IsNumber(right))
            {
                return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
            }
            if (left is bool && right is bool)
            {
                return ((bool)left).CompareTo((bool)right);
            }
            // As the BO's own comparison (ExpressionNodeEvaluator.CompareValues): a number or a truth value is
            // compared only with its own kind, e.g. a record number with a text is refused.
            if (IsNumber(left) || IsNumber(right) || left is bool || right is bool)
            {
                throw new PersistenceException(string.Format("Comparison operand value type mismatch: {0} <> {1}", left.GetType(), right.GetType()));
            }
            string l = Convert.ToString(left, CultureInfo.InvariantCulture);
            string r = Convert.ToString(right, CultureInfo.InvariantCulture);
            double dl, dr;
            if (double.TryParse(l, NumberStyles.Float, CultureInfo.InvariantCulture, out dl)
                && double.TryParse(r, NumberStyles.Float, CultureInfo.InvariantCulture, out dr))
            {
                return dl.CompareTo(dr);
            }
            return string.CompareOrdinal(l, r);
        }

        private static bool IsNumber(object o)
        {
            return o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint
                || o is long || o is ulong || o is float || o is double || o is decimal;
        }

        private static DateTime ToDateTime(object o)
        {
            if (o is DateTime) return (DateTime)o;
            if (o is string) return DateTime.Parse((string)o, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (IsNumber(o)) return DateTime.FromOADate(Convert.ToDouble(o, CultureInfo.InvariantCulture));
            throw new PersistenceException("A " + o.GetType().Name + " value cannot be compared with a time.");
        }
    }

    [Serializable]
    public class ExpressionParameter : ExpressionNode
    {
        protected string _UniqueId;

        public ExpressionParameter(string uniqueId)
        {
            _UniqueId = uniqueId;
        }

        public string UniqueId { get { return _UniqueId; } }

        public override object Evaluate(IExpressionContext context)
        {
            return context.GetParameterValue(_UniqueId);
        }
    }

    [Serializable]
    public class ExpressionRecordDateTime : ExpressionNode
    {
        public override object Evaluate(IExpressionContext context)
        {
            return context.RecordDateTime;
        }
    }

    [Serializable]
    public class ExpressionRecordNumber : ExpressionNode
    {
        public override object Evaluate(IExpressionContext context)
        {
            return context.RecordNumber;
        }
    }

    [Serializable]
    public class ExpressionVariable : ExpressionNode
    {
        protected object _Value;

        public ExpressionVariable(object value)
        {
            _Value = value;
        }

        public object Value { get { return _Value; } }

        public override object Evaluate(IExpressionContext context)
        {
            return _Value;
        }
    }
}

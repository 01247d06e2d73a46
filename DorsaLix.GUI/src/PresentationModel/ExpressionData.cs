/*
 * Turns a parameter ID, a comparison operator string and a value typed as text into a
 * BoExpressionRelational for an expression view. BuildRelation stores its inputs in the
 * properties. It then has ParseValueObjectFromType convert the text into a CoDIAValue subtype
 * chosen from ParameterDataType, and for enumerated parameters from the CoDIAValue passed in. The
 * operator string is mapped to a relational kind through a table filled in the constructor.
 * ParameterDataType must be set before BuildRelation, and text that cannot be converted yields
 * null instead of a relation.
 */
using System;
using System.Collections;

using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.EC.Enumerations;

using CoDIA.BasicDataTypes;
using CoDIA.Services;
using CoDIA.Infrastructure;

using PrireLin.ResultTypes;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.PresentationModel
{
    public class ExpressionData : IExpressionData
    {
        private string _ParameterID;
        public string ParameterID
        {
            get { return _ParameterID; }
            set { _ParameterID = value; }
        }

        private string _ParameterValue;
        public string ParameterValue
        {
            get { return _ParameterValue; }
            set { _ParameterValue = value; }
        }

        private Type _ParameterDataType;
        public Type ParameterDataType
        {
            get { return _ParameterDataType; }
            set { _ParameterDataType = value; }
        }

        private string _Operation;
        public string Operation
        {
            get { return _Operation; }
            set { _Operation = value; }
        }

        /// <summary>
        /// Maps the six operator strings "==", "!=", "&lt;", "&lt;=", "&gt;", "&gt;=" to their
        /// relational kinds; BuildRelation looks up its relation argument here.
        /// </summary>
        private Hashtable _CompareOperator;

        public ExpressionData()
        {
            _ParameterID = string.Empty;
            _CompareOperator = new Hashtable();
            _ParameterValue = string.Empty;
            // The type of Type.Missing marks the data type as unset; ParseValueObjectFromType
            // returns null while it stays so, so a caller must assign ParameterDataType before
            // BuildRelation.
            _ParameterDataType = Type.Missing.GetType();

            if (_CompareOperator != null)
            {
                _CompareOperator.Add("==", BoExpressionRelationalKind.Equal);
                _CompareOperator.Add("!=", BoExpressionRelationalKind.NotEqual);
                _CompareOperator.Add("<", BoExpressionRelationalKind.LessThan);
                _CompareOperator.Add("<=", BoExpressionRelationalKind.LessThanOrEqual);
                _CompareOperator.Add(">", BoExpressionRelationalKind.GreaterThan);
                _CompareOperator.Add(">=", BoExpressionRelationalKind.GreaterThanOrEqual);
            }
        }

        /// <summary>Builds the relation from a expression view.</summary>
        /// <param name="parameterID">The unique id of the parameter located in the expression view.</param>
        /// <param name="relation">A relation operator for the compare operation.</param>
        /// <param name="value">A string parsed value.</param>
        /// <param name="valueType">
        /// An object of kind <c>CoDIAValue</c>
        /// or <c>ServiceParameterBase</c> depending on the expression view mode.
        /// </param>
        /// <returns>
        /// A <c>BoExpressionRelational</c> object that uses the string values for parameter ID, relation
        /// and the CoDIA stype value instead of the string value.
        /// </returns>
        public BoExpressionRelational BuildRelation(string parameterID, string relation 
                                                  , string value, object valueType)
        {
            // The inputs are stored before parsing, so the properties reflect the last call even
            // when null is returned.
            _ParameterID = parameterID;
            _Operation = relation;
            _ParameterValue = value;

            // A null result here means no relation is built.
            CoDIAValue coDIAValue = ParseValueObjectFromType(value, valueType);

            if (coDIAValue != null)
            {
                // relation must be one of the six keys added in the constructor; ParameterID holds
                // the parameterID just stored.
                return new BoExpressionRelational(
                    (BoExpressionRelationalKind)_CompareOperator[relation]
                  , new BoExpressionParameter(ParameterID)
                  , new BoExpressionVariable(coDIAValue)
                  );
            }

            return null;
        }

        private CoDIAValue ParseValueObjectFromType(string val, object valueType)
        {
            // Empty text or an unset data type gives null without trying to parse.
            if (val != string.Empty && _ParameterDataType != Type.Missing.GetType())
            {
                try
                {
                    // Interfaces are looked up by simple name and tried in this order, so a type
                    // having IEnumItemsList takes this branch even if it also has IArithmetic.
                    if (_ParameterDataType.GetInterface("IEnumItemsList") != null)
                    {
                        if (valueType is CoDIAValue)
                        {
                            // For enumerations the width comes from the InternalType of the passed
                            // CoDIAValue, not from the parameter's data type; any other valueType,
                            // or an internal type other than uint, ushort or byte, gives null.
                            Type type = (valueType as CoDIAValue).InternalType;

                            if (type == typeof(uint))
                            {
                                return new U32Value(uint.Parse(val, System.Globalization.NumberFormatInfo.InvariantInfo));
                            }
                            else if (type == typeof(ushort))
                            {
                                return new U16Value(ushort.Parse(val, System.Globalization.NumberFormatInfo.InvariantInfo));
                            }
                            else if (type == typeof(byte))
                            {
                                // For example "300" with a byte internal type overflows, the
                                // OverflowException is caught below and null is returned.
                                return new U8Value(byte.Parse(val, System.Globalization.NumberFormatInfo.InvariantInfo));
                            }
                            else return null;
                        }
                        else return null;
                    }
                    else if (_ParameterDataType.GetInterface("IArithmetic") != null)
                    {
                        // whole values
                        if (_ParameterDataType == typeof(CoDIA.Extension.EDDDataTypes.VariableType.Integer))
                        {
                            // Arithmetic types are compared exactly, so a type other than these
                            // four gives null.
                            return new I32Value(int.Parse(val, System.Globalization.NumberFormatInfo.InvariantInfo));
                        }
                        else if (_ParameterDataType == typeof(CoDIA.Extension.EDDDataTypes.VariableType.UnsignedInteger))
                        {
                            return new U32Value(uint.Parse(val, System.Globalization.NumberFormatInfo.InvariantInfo));
                        }
                        // decimal values
                        else if (_ParameterDataType == typeof(CoDIA.Extension.EDDDataTypes.VariableType.Float))
                        {
                            // With invariant format "2.5" parses as 2.5, while "2,5" does not
                            // parse; a FormatException results and null is returned.
                            return new FloatValue(float.Parse(val, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo));
                        }
                        else if (_ParameterDataType == typeof(CoDIA.Extension.EDDDataTypes.VariableType.Double))
                        {
                            return new DoubleValue(double.Parse(val, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo));
                        }
                        else return null;
                    }
                    else if (_ParameterDataType.GetInterface("IString") != null)
                    {
                        // String parameters keep the text as given, with no parsing.
                        return new StringValue(val);
                    }
                    else return null;
                }
                catch (InvalidCastException)
                {
                    // Each of the three caught exception kinds becomes a null result, so
                    // BuildRelation's caller sees null rather than an exception.
                    return null;
                }
                catch (FormatException)
                {
                    return null;
                }
                catch (OverflowException)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
    }
}

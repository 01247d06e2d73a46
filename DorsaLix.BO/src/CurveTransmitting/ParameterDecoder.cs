/*
 * Copies a raw CaParameter into a BoParameter. Value, quality and the enumeration flag are always
 * copied; unit text, display format, label and enumeration text are copied only when present. The
 * data type is then derived from the runtime class of the value. Each step is traced on entry and
 * exit, and any exception is traced and rethrown.
 */
using System;
using System.Collections;

using CoDIA.Infrastructure.Logging;

using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.CurveTransmitting
{
	public class ParameterDecoder
	{
		protected System.Collections.Hashtable _CodecArguments;

		public ParameterDecoder(Hashtable codecArguments)
		{
			Log.Notice(this, "MethodEnter: ParameterDecoder");
			try
			{
				_CodecArguments = codecArguments;

				LogTrace.Method.TerminateNormally(this, "ParameterDecoder");
			}
			catch(Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "ParameterDecoder", e.Message, null);
				throw;
			}
		}
		/// <summary>
		/// Only traces entry and exit; it releases nothing.
		/// </summary>
		~ParameterDecoder()
		{
			Log.Notice(this, "MethodEnter: ~ParameterDecoder");
			try
			{
				LogTrace.Method.TerminateNormally(this, "~ParameterDecoder");
			}
			catch(Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "~ParameterDecoder", e.Message, null);
				throw;
			}
		}
		
		public virtual void Execute(BoParameter parameter, PrireLin.DataTypes.Implementations.CaParameter caParameter)
		{
			Log.Notice(this, "MethodEnter: Execute");
			try
			{
				// The value is copied first. A null value makes GetType below throw, after the
				// optional fields have already been written.
				parameter.Value = caParameter.Value;

				if (caParameter.Unit != null)
				{
					parameter.Unit = caParameter.Unit.DefaultText;
				}

				parameter.Quality = caParameter.Quality;

				if (caParameter.DisplayFormat != null)
				{
					parameter.DisplayFormat = caParameter.DisplayFormat.Value;
				}

				if (caParameter.Label != null)
				{
					parameter.Label = new CoDIA.BasicDataTypes.LocalizedStringValue(caParameter.Label.Value);
				}

				parameter.IsEnumeration = caParameter.IsEnumeration;

				// Enumeration text is copied only when the parameter is flagged as an enumeration,
				// so any text on a non-enumeration parameter is ignored.
				if (caParameter.IsEnumeration && caParameter.Enumeration != null)
				{
					parameter.Enumeration = new CoDIA.BasicDataTypes.LocalizedStringValue(caParameter.Enumeration.Value);
				}

				Type type = caParameter.Value.GetType();

				// The checks run in a fixed order and the first matching value class wins; for
				// example, an I16Value maps to BoParameterType.I16. Any class not listed throws
				// with its full type name, leaving DataType unchanged while the fields above are
				// already set.
				if (caParameter.Value is CoDIA.BasicDataTypes.StringValue)
				{
					parameter.DataType = BoParameterType.String;
				}
				else if (caParameter.Value is CoDIA.BasicDataTypes.I8Value)
				{
					parameter.DataType = BoParameterType.I8;
				}
				else if (caParameter.Value is CoDIA.BasicDataTypes.I16Value)
				{
					parameter.DataType = BoParameterType.I16;
				}
				else if (caParameter.Value is CoDIA.BasicDataTypes.I32Value)
				{
					parameter.DataType = BoParameterType.I32;
				}
				else if (caParameter.Value is CoDIA.BasicDataTypes.U8Value)
				{
					parameter.DataType = BoParameterType.U8;
				}
				else if (caParameter.Value is CoDIA.BasicDataTypes.U16Value)
				{
					parameter.DataType = BoParameterType.U16;
				}
				else if (caParameter.Value is CoDIA.BasicDataTypes.U32Value)
				{
					parameter.DataType = BoParameterType.U32;
				}
				else if (caParameter.Value is CoDIA.BasicDataTypes.FloatValue)
				{
					parameter.DataType = BoParameterType.Float;
				}
				else if (caParameter.Value is CoDIA.BasicDataTypes.DoubleValue)
				{
					parameter.DataType = BoParameterType.Double;
				}
				else
				{
					throw new CoDIAException(string.Format("Invalid parameter data type {0}", type.FullName));
				}
				
				LogTrace.Method.TerminateNormally(this, "Execute");
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Execute", e.Message, null);
				throw;
			}
		}
	}
}

/*
 * Base for description objects that each wrap one XML element together with the DescEnvironment
 * whose namespace manager resolves the ec prefix in subclass queries. The constructor rejects null
 * arguments, and two helpers turn attribute and value text into bytes and typed CoDIA values.
 */
using System;
using System.Xml;
using System.Globalization;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices {
   public class ElementDescBase {
      protected XmlElement _DomNode;
      protected DescEnvironment _Env;
   
      public ElementDescBase(XmlElement domNode, DescEnvironment env) {
         DbC.Require(this, domNode != null, "DOM node argument is null.");
         // The contract check is backed by an explicit throw, so construction never completes with
         // a null element or environment, and subclasses rely on both fields being set.
         if (domNode == null) {
            throw new CoDIAException("DOM node argument is null.");
         }

         DbC.Require(this, env != null, "Environment argument is null.");
         if (env == null) {
            throw new CoDIAException("Environment argument is null.");
         }

         _DomNode = domNode;
         _Env = env;
      }

      protected byte GetByteAttribute(XmlElement domNode, string attributeName) {
         string attributeValue = domNode.GetAttribute(attributeName);
         // Parsed with the invariant culture into the range 0..255, so "200" gives 200 while "300"
         // makes Byte.Parse throw an OverflowException.
         return Byte.Parse(attributeValue, CultureInfo.InvariantCulture);
      }

      protected CoDIA.BasicDataTypes.CoDIAValue ParseValueTextAsType(string type, string valueText) {
         try {
            // Maps a type name to the matching CoDIA value, so "int2" with "-5" gives an I16Value
            // of -5. The float4 and float8 cases use the invariant number format, which reads a
            // dot as the decimal separator, and an unmatched type name falls through to the
            // invalid type exception.
            switch (type)
            {
               case "bool":
                  return new CoDIA.BasicDataTypes.BooleanValue(Boolean.Parse(valueText));
               case "float4":
                  return new CoDIA.BasicDataTypes.FloatValue(Single.Parse(valueText, System.Globalization.NumberFormatInfo.InvariantInfo));
               case "float8":
                  return new CoDIA.BasicDataTypes.DoubleValue(Double.Parse(valueText, System.Globalization.NumberFormatInfo.InvariantInfo));
               case "int1":
                  return new CoDIA.BasicDataTypes.I8Value(SByte.Parse(valueText));
               case "int2":
                  return new CoDIA.BasicDataTypes.I16Value(Int16.Parse(valueText));
               case "int4":
                  return new CoDIA.BasicDataTypes.I32Value(Int32.Parse(valueText));
               case "string":
                  return new CoDIA.BasicDataTypes.StringValue(valueText);
               case "uint1":
                  return new CoDIA.BasicDataTypes.U8Value(Byte.Parse(valueText));
               case "uint2":
                  return new CoDIA.BasicDataTypes.U16Value(UInt16.Parse(valueText));
               case "uint4":
                  return new CoDIA.BasicDataTypes.U32Value(UInt32.Parse(valueText));
            }
         } catch (InvalidCastException e) {
            PrireLin.Trace.CatchedException(this, e);
            throw new ArgumentException("Invalid value text.", "valueText", e);
         }

         throw new ArgumentException("Invalid type description.", "type");
      }
   }
}

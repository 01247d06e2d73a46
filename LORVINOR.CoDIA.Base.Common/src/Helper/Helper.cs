using System;
using System.Collections;
using System.Reflection;
using Logging = CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.Base.Common.Helper
{
    /// <summary>
    /// DiagHelper
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// copy System.Collections.IDictionary
        /// </summary>
        /// <param name="old">the old dictionary that schould be cloned</param>
        /// <returns>the new copy of this dictionary</returns>
        public static IDictionary CopyDictionary(IDictionary old)
        {
            //Just logging the basics
            Logging.Log.Notice( old, string.Format( "MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name ) );
            // A null input yields an empty Hashtable, never null.
            IDictionary copy = new Hashtable();
            if (old != null)
            {
                foreach (DictionaryEntry entry in old)
                {
                    // This is a shallow copy: keys and values are shared with the source
                    // dictionary.
                    copy.Add(entry.Key, entry.Value);
                }
            }
            return copy;
        }

        /// <summary>
        /// buildet die komplexe Wurzel einer komplexen Zahl
        /// </summary>
        /// <param name="InReal">Eingabe Realzahl</param>
        /// <param name="InCom">Eingabe Imaginärzahl</param>
        /// <param name="OutReal">Ausgabe Realzahl</param>
        public static void SqrtComplex(double InReal, double InCom, out double OutReal)
        {
            //Just logging the basics
            Logging.Log.Notice(null, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));
            // c is the modulus. For 3 + 4i, c is 5, sqrtc is about 2.236, the half angle is
            // acos(0.6)/2 ≈ 0.4636, and the result is cos(0.4636) * 2.236 ≈ 2, the real part of 2
            // + i. For 0 + 0i, c is 0 and the division gives NaN.
            double c = Math.Sqrt(Math.Pow(InReal, 2) + Math.Pow(InCom, 2));
            double sqrtc = Math.Sqrt(c);
            double ff = Math.Acos(InReal / c);
            ff = ff / 2;
            if (InCom < 0 && InReal > 0)
                ff = ff * -1;

            double nReal = Math.Cos(ff);

            OutReal = nReal * sqrtc;
        }

        /// <summary>
        /// expandiert Basis mit dem passenden expo. potenz^expo.
        /// </summary>
        /// <param name="potenz">Basis</param>
        /// <param name="expo">Exponent</param>
        public static decimal Expo(decimal potenz, int expo)
        {
            //Just logging the basics
            Logging.Log.Notice(null, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));
            // 0^0 returns 1 because the expo == 0 branch runs after the zero-base assignment.
            decimal erg = 1;

            if (potenz == 0)
                erg = 0;


            if (expo == 0)
                erg = 1;
            else if (expo > 0)
                for (int i = 0; i < expo; i++)
                    erg *= potenz;
            else if (expo < 0)
                for (int i = 0; i > expo; i--)
                    erg /= potenz;
            return erg;
        }

        /// <summary>
        /// testen ob selectedValue im Enum liegt und somit im Wertebereich
        /// </summary>
        /// <param name="Values">Values des Enums</param>
        /// <param name="selectValue">Eingabewter</param>
        /// <returns>bool true/false</returns>
        public static bool isSelectedValueInEnumList(Array Values, int selectValue)
        {
            bool IsInEnum = false;
            // Each element is cast to int, so Values must hold int-convertible items such as enum
            // values from Enum.GetValues. The search is linear and stops at the first match.
            foreach (int v in Values)
            {
                if (v == selectValue)
                {
                    IsInEnum = true;
                    break;
                }
            }
            return IsInEnum;
        }
    }

}

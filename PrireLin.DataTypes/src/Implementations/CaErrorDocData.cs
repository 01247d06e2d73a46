/*
 * Wraps a byte array and gives it value semantics. Copying duplicates the bytes, equality compares
 * them one by one, and the hash is built from the contents.
 */
using System;

namespace PrireLin.DataTypes.Implementations
{
    [Serializable]
    public class CaErrorDocData :ICloneable
    {
        public CaErrorDocData()
        {
            
        }
        /// <summary>
        /// The bytes are copied into a new array so the copy never shares storage with the source;
        /// a null array stays null.
        /// </summary>
        public CaErrorDocData(CaErrorDocData data)
        {
            if (data.array != null)
            {
                array = new byte[data.array.Length];
                System.Array.Copy(data.array, array, array.Length);
            }
        }

        #region ICloneable Members

        public object Clone()
        {
            return new CaErrorDocData(this);
        }

        #endregion
        #region Public Data
        public byte[] array;
        #endregion

        /// <summary>
        /// A null array on the other side counts as equal only if this array is also null. Arrays
        /// of different lengths are unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
          CaErrorDocData errorDocData = obj as CaErrorDocData;
          if (errorDocData == null)
            return false;
          if (errorDocData.array == null)
            return array == null;
          if (array == null || array.Length != errorDocData.array.Length)
            return false;
          for (int i = 0; i < array.Length; i++)
          {
            if (errorDocData.array[i] != array[i])
              return false;
          }
          return true;
        }
        /// <summary>
        /// Rolling 17/31 hash that matches Equals, with equal contents giving equal hashes and a
        /// null array giving 0. For {1, 2}: 17*31+1 = 528, then 528*31+2 = 16370.
        /// </summary>
        public override int GetHashCode()
        {
          if (array == null)
            return 0;
          int hash = 17;
          foreach (byte b in array)
            hash = unchecked(hash * 31 + b);
          return hash;
        }
        
    }
}

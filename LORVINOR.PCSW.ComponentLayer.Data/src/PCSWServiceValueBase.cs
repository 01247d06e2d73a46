namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System;
	using System.Collections;
	using System.Data;

	/// <summary>
	/// Description of PCSWServiceValueBase.
	/// </summary>
	[Serializable]
	public abstract class PCSWServiceValueBase
	{
		#region Properties
		
		/// <summary>
		/// Get the object reference ID of the object
		/// </summary>
		protected abstract string InternalObjectReference {get;}
		
		/// <summary>
		/// Abstract property to provide managed service for generic comparison! Note: use this approach
		/// as replacement for ICloneable etc. to have more flexibility
		/// </summary>
		protected abstract bool UseCustomHashData {get;}
		
		#endregion
		
		#region Use Custom Reference management

		/// <summary>
		/// Abstract method to build up a custom hash by implementing a prioritized order
		/// of the appropiate data values (e.g. instance ref no and type, addtional modification attributes, etc.)!
		/// </summary>
		/// <param name="customHashFields">List to be filled with the data fields used for the hash</param>
		protected abstract void OnGetHashData(System.Collections.ArrayList customHashFields);
		
		/// <summary>
		/// Determine and return the hash provider data for the appropiate value provider! An exception
		/// will be thrown of the collection is left empty while function OnGetHashData kicks in. In addition
		/// a wrong type might lead to an exception as well hence the object cannot be casted!
		/// </summary>
		/// <returns>Valid customHashData</returns>
		private object[] GetValidHashData() {
			// Equals compares fields by position, so a subclass must add them in a fixed order.
			ArrayList customHashFields = new ArrayList();
			
			// --> Mode I: Forcing the creation of a custom hash code
			try {
				// Any exception from the subclass is rethrown as InvalidConstraintException with
				// only its message, so the original type and stack trace are lost.
				this.OnGetHashData(customHashFields);
			}
			catch (Exception exc) {
				throw new InvalidConstraintException(exc.Message);
			}

			bool customHashExists = (customHashFields.Count > 0) ? true : false;

			// --> Edge case II: The collection hasn't been filled
			if (!customHashExists)
				throw new InvalidConstraintException(String.Format("The array with hash data cannot be left empty. Please fill the \"customHashFields\" array in function OnGetHashData with data fields or set the parameter \"useCustomHash\" in constructor to false. In this case the function OnGetHashData will be not called.Check type \"{0}\"", GetType().FullName));

			// The list is rebuilt on every Equals and GetHashCode call, so it reflects the current
			// field values.
			return customHashFields.ToArray();
		}
		#endregion

		#region Object base overrides

		/// <summary>
		/// Implementation of object base overrides. Checks for null, for equal types and then
		/// compares either the object reference or the custom hash data.
		/// </summary>
		/// <param name="obj">Object to be compared</param>
		/// <returns>Same type true/false</returns>
		public sealed override bool Equals(object obj) {
			bool isSame = false;
			
			// Mode I: Check NULL reference
			isSame = !Object.Equals(obj, null);
			
			// Runtime types must match exactly, so a subclass instance never equals a base-type
			// instance even when the values are the same.
			if (isSame) {
				// Mode II: Check type equality
				isSame = GetType().Equals(obj.GetType());
					
				// Mode III: Check if instance referenece is same
				if (isSame) {
					PCSWServiceValueBase rhs = (PCSWServiceValueBase)obj;
						
					// InternalObjectReference must not be null here, or this call throws.
					if (!UseCustomHashData)
						isSame = InternalObjectReference.Equals(rhs.InternalObjectReference);
					else 
					{
						object[] customHashData_lhs = GetValidHashData();
						// Both sides come from the same OnGetHashData override, because the types
						// were checked as equal above.
						object[] customHashData_rhs = rhs.GetValidHashData();
							
						// Compare each attribute for equality
						isSame = (customHashData_lhs.Length == customHashData_rhs.Length) ? true : false;
						if (isSame) {
							for (int iStep = 0; iStep < customHashData_lhs.Length; iStep++) {
								// Object.Equals copes with null entries: two nulls match, and a
								// single null does not.
								isSame = Object.Equals(customHashData_lhs[iStep], customHashData_rhs[iStep]);
								if (!isSame)
									break;
							}
						}
					}
				}
			}
			
			return isSame;
		}
		
		/// <summary>
		/// Implementation of object base overrides.
		/// </summary>		
		/// <returns>HashCode</returns>
		public sealed override int GetHashCode() {
			int hash = 0;
			
			if (!UseCustomHashData) 
				hash = InternalObjectReference.GetHashCode();
			else {
				// A result of 0 is replaced by the type's hash. For example, a lone boxed false or
				// boxed int 0 hashes to 0, as do two equal fields that cancel under XOR.
				object[] customHashData = GetValidHashData();
				for (int iStep = 0; iStep < customHashData.Length; iStep++) {
					// Null fields add nothing. XOR ignores order, so fields {a, b} and {b, a} hash
					// alike even though Equals finds them unequal.
					if (customHashData[iStep] != null)
						hash ^= customHashData[iStep].GetHashCode();
				}
	
				// Show an edge case to return the type instead on failure...
				if (0 == hash)
					hash = GetType().GetHashCode();
			}
 
			return hash;
		}
		
		/// <summary>
		/// Implementation of equality operator
		/// </summary>
		/// <param name="lhs">the LHS value to compare</param>
		/// <param name="rhs">the RHS value to compare</param>
		/// <returns>Same true/false</returns>
		public static bool operator == (PCSWServiceValueBase lhs, PCSWServiceValueBase rhs) {
			// Object.Equals(x, null) is used because writing == null would call this operator
			// again and recurse.
			bool returnValue = false, isComplete = false;
			
			// --> Edge case I: Both are null
			if (Object.Equals(lhs, null) && Object.Equals(rhs, null)) {
				returnValue = true;
				isComplete = true;
			}
			
			// --> Edge case II: LHS is set
			if (!isComplete && !Object.Equals(lhs, null)) {
				returnValue = lhs.Equals(rhs);
				isComplete = true;
			}
			
			// --> Edge case III: RHS is set
			if (!isComplete && !Object.Equals(rhs, null)) {
				// Reached only when lhs is null and rhs is set. Equals returns false for a null
				// argument, so the result is false.
				returnValue = rhs.Equals(lhs);
			}
			
			return returnValue;			
		}
			
		/// <summary>
		/// Implementation of inequality operator
		/// </summary>
		/// <param name="lhs">the LHS value to compare</param>
		/// <param name="rhs">the RHS value to compare</param>
		/// <returns>Same true/false</returns>
		public static bool operator != (PCSWServiceValueBase lhs, PCSWServiceValueBase rhs) {
			return !(lhs == rhs);
		}
		#endregion
	}
}

using System;
using CoDIA.BasicDataTypes;

namespace PrireLin.BaseLib.GUI.Core
{
	/// <summary>
	/// A function manager value with the function it belongs to, named
	/// "Functions.&lt;ModuleAlias&gt;.&lt;FunctionId&gt;", e.g. "Functions.EC_Dialog.IsEnabled".
	/// </summary>
	[Serializable]
	public sealed class FMTokenizer
	{
		private const int PathLen = 3;
		private const string LockFunc = "IsLocked";
		private const string EnableFunc = "IsEnabled";
		private const string VisibleFunc = "IsVisible";
		private const string FunctionPrefix = "Functions";

		private readonly CoDIAValue data;
		private readonly string function;

		public FMTokenizer(CoDIAValue data, string function)
		{
			this.data = data;
			this.function = function ?? string.Empty;
		}

		/// <summary>The value the function manager reported (null when only the name is known).</summary>
		public CoDIAValue Data
		{
			get { return data; }
		}

		public string Function
		{
			get { return function; }
		}

		public bool HasInvokedLockFunc
		{
			get { return LockFunc == GetFunctionId(); }
		}

		public bool HasInvokedEnableFunc
		{
			get { return EnableFunc == GetFunctionId(); }
		}

		public bool HasInvokedVisibleFunc
		{
			get { return VisibleFunc == GetFunctionId(); }
		}

		public bool IsLocked
		{
			get { return HasInvokedLockFunc && BooleanData; }
		}

		public bool IsEnable
		{
			get { return HasInvokedEnableFunc && BooleanData; }
		}

		public bool IsVisible
		{
			get { return HasInvokedVisibleFunc && BooleanData; }
		}

		/// <summary>"Functions" of "Functions.EC_Dialog.IsEnabled"; empty for another form.</summary>
		public string GetFunctionPrefix()
		{
			string[] func = function.Split('.');
			return PathLen == func.Length ? func[0] : string.Empty;
		}

		/// <summary>"EC_Dialog" of "Functions.EC_Dialog.IsEnabled"; empty for another form.</summary>
		public string GetModuleAlias()
		{
			string[] func = function.Split('.');
			return (PathLen == func.Length && func[0] == FunctionPrefix) ? func[1] : string.Empty;
		}

		/// <summary>"IsEnabled" of "Functions.EC_Dialog.IsEnabled"; empty for another form.</summary>
		public string GetFunctionId()
		{
			string[] func = function.Split('.');
			return (PathLen == func.Length && func[0] == FunctionPrefix) ? func[2] : string.Empty;
		}

		/// <summary>True when function names the same module as the tokenizer.</summary>
		public static bool IsMatchedModule(string function, FMTokenizer tokenizer)
		{
			return new FMTokenizer(null, function).GetModuleAlias().Equals(tokenizer.GetModuleAlias());
		}

		public override string ToString()
		{
			return string.Format("{0}: FuncId={1} ModuleAlias={2} IsEnable={3} IsLocked={4} IsVisible={5}",
				function, GetFunctionId(), GetModuleAlias(), IsEnable, IsLocked, IsVisible);
		}

		private bool BooleanData
		{
			get
			{
				BooleanValue value = data as BooleanValue;
				return value != null && value.Value;
			}
		}
	}
}

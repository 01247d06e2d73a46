using System.Collections;
using System.Text;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers
{
	/// <summary>
	/// Collects the errors met while a dataset is read (parameters that could not be read, menus
	/// not found), so they can be shown together once the comparison ends.
	/// </summary>
	internal class ErrorRecorder
	{
		private readonly ArrayList _Errors = new ArrayList();

		internal void RecordError(string error)
		{
			if (error != null && error != string.Empty && !_Errors.Contains(error))
			{
				_Errors.Add(error);
			}
		}

		internal bool HasErrors
		{
			get { return _Errors.Count > 0; }
		}

		internal int ErrorCount
		{
			get { return _Errors.Count; }
		}

		internal void Reset()
		{
			_Errors.Clear();
		}

		/// <summary>The recorded errors, each on a line of its own after a line break.</summary>
		internal string GetErrorMessage()
		{
			StringBuilder message = new StringBuilder();
			foreach (string error in _Errors)
			{
				message.Append("\n");
				message.Append(error);
			}
			return message.ToString();
		}
	}
}

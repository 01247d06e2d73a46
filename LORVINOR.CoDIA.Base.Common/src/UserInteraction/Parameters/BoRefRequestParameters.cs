/*
 * Adds a reference string and a boxed value to the instance name and request id that
 * RequestParameters receives, and is marked serializable.
 */
using System;
namespace LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters
{

[Serializable]
public class BoRefRequestParameters:RequestParameters
{
	private string dataReferences;
	private object boxedValue;

	#region Public Properties
	public string DataReferences
	{
		get{return this.dataReferences;}
		set{this.dataReferences = value;}
	}
	public object BoxedValue
	{
		get{return this.boxedValue;}
		set{this.boxedValue = value;}
	}
	#endregion

	#region Constructors
	/// <summary>
	/// Leaves DataReferences and BoxedValue null until the properties set them.
	/// </summary>
	public BoRefRequestParameters(string instanceName, int requestId):base(instanceName, requestId)
	{	
	}

	/// <summary>
	/// Value is stored as given, so a value-type argument arrives boxed as object.
	/// </summary>
	public BoRefRequestParameters(string instanceName, string refString, int requestId, object Value):base (instanceName, requestId)
	{
		this.dataReferences = refString;
		this.boxedValue = Value;
	}
	#endregion
}
}

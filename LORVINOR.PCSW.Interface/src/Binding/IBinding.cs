using System;
using System.Windows.Forms;

namespace LORVINOR.PCSW.Interface.Binding
{
	/// <summary>
	/// Links one control property to a property of an object type; MonitoredOnly marks a binding
	/// that is watched rather than written.
	/// </summary>
	public interface IBinding
  {
    Control Control { get; set; }
    Type ObjectType { get; set; }
    string ObjectProperty { get; set; }
    string ControlProperty { get; set; }
    bool MonitoredOnly { get; set; }
  }
}

/*
 * Decorator that also exposes the view of its image edit control.
 */
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Decorator;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Composite
{
	public interface IImageEditControlDecorator : IDecorator
	{
		IView ImageEditView { get; }
	}
}

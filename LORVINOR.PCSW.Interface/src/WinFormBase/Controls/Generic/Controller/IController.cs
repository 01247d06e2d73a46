/*
 * Contract for a controller bound to one control; it holds reference and parameter names, display
 * properties and a state manager, creates or attaches its IControl, takes data elements in, relays
 * events to handlers and keeps linked controllers.
 */
using System.Collections;
using System.Drawing;

using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Behavior;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller
{
	public interface IController
	{
		string TypeName
		{
			get;
		}

		string ReferenceId
		{
			get;
			set; 
		}

		string ParameterAttributeName
		{
			get;
			set; 
		}

		string DeviceModelParameterAlias
		{
			get; 
			set; 
		}
			
		bool IsVisible
		{
			get;
			set;
		}

		bool IsEnabled
		{
			get;
			set;
		}

		bool IsReadOnly
		{
			get;
			set;
		}

		Point Location
		{
			get;
			set;
		}

		Size Size
		{
			get;
			set;
		}

		Color TextColor
		{
			get;
			set;
		}

		Color BackColor
		{
			get;
			set;
		}

		/// <summary>
		/// LinkingController is a string, while linked controllers are added as objects and found
		/// again by reference id through GetLinkedController.
		/// </summary>
		string LinkingController
		{
			get;
			set;
		}

		IControllerStateManager StateManager
		{
			get;
		}


		Rectangle GetRect();
		uint GetResourceId();

		void UpdateControl();
		bool UpdateData(IGenericDataElement dataElement);

		/// <summary>
		/// CreateControl takes a uint resource id, the same type GetResourceId returns.
		/// </summary>
		bool CreateControl(IControl parent, uint resId);
		void AttachControl(IControl control);
		IControl GetAttachedControl();
		void DetachControl();

		void AttachFont(Font font);

		void EnableEvents(bool enable);
		void SuspendEvents();
		void RestoreEvents();

		void AddEventHandler(IControllerEventHandler handler);
		void RemoveEventHandler(IControllerEventHandler handler);
		void RemoveAllHandlers();

		void AddLinkedController(IController controller);
		void RemoveLinkedController(IController controller);
		void RemoveAllLinkedController();
		IController GetLinkedController(string refId);

		bool OnCmdMsg(uint nID, int nCode, bool isUserInteraction);

		void InitializeStateManager(IDictionary resourceTable);
		void PopulateState();

	}
}

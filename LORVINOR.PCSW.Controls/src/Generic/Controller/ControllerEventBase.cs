namespace LORVINOR.PCSW.Controls.Generic.Controller
{
	#region Usings

		using System;
		using System.Collections;
		using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Strategy;
		using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;

	#endregion

	/// <summary>
	///		The <see cref="ControllerEventBase"/> type implements a user event to 
	///		dispatch.
	/// </summary>
	public class ControllerEventBase : IControllerEvent
	{
		/// <summary>
		///		Defines the user event type to dispatch.
		/// </summary>
		private UserEvent @event;

		/// <summary>
		///		Defines the <see cref="IController"/> instance dispatching the event.
		/// </summary>
		private IController sender;

		/// <summary>
		///		Defines the associated properties.
		/// </summary>
		private readonly System.Collections.IDictionary properties;

		#region Construction

			/// <summary>
			///		Default constructor.
			/// </summary>
			/// <param name="sender">The <see cref="IController"/> instance involved.</param>
			/// <param name="event">The <see cref="UserEvent"/> type involved.</param>
			public ControllerEventBase(IController sender, UserEvent @event)
			{
				this.@event = @event;
				// Sender and event are stored as given; null is not rejected here.
				this.sender = sender;
				// Keys compare by string value and are case-sensitive; a null name makes
				// AddProperty and GetProperty throw ArgumentNullException.
				this.properties = new Hashtable();
			}

		#endregion


		#region IControllerEvent Members

			/// <summary>
			///		The <see cref="IControllerEvent.GetSender"/> method returns a
			///		reference to an <see cref="IController"/> implementation being the sender
			///		of the evoked event.
			/// </summary>
			/// <returns>The <see cref="IController"/> sender instance.</returns>
			public IController GetSender()
			{
				// Returns the same reference that was given to the constructor.
				return this.sender;
			}

			/// <summary>
			///		The <see cref="IControllerEvent.GetEvent"/> method returns a
			///		dispatched user event type.
			/// </summary>
			/// <returns>The complete specification of a <see cref="UserEvent"/>
			///		type.</returns>
			public UserEvent GetEvent()
			{
				return this.@event;
			}

			/// <summary>
			///		The <see cref="IControllerEvent.AddProperty"/> method is used to append
			///		additional properties to dispatch.
			/// </summary>
			/// <param name="name">An unused string identifier.</param>
			/// <param name="val">An value belonging to its identifier.</param>
			public void AddProperty(string name, string val)
			{
				// An existing name is overwritten rather than rejected, so the last AddProperty
				// for a name wins.
				if (!this.properties.Contains(name))
				{
					this.properties.Add(name, val);
				}
				else
				{
					this.properties[name] = val;
				}
			}

			/// <summary>
			///		The <see cref="IControllerEvent.GetProperty"/> interface method is used to retrieve 
			///		properties associated with a dispatched event.
			/// </summary>
			/// <param name="name">A string identifier corresponding to a valid key.</param>
			/// <param name="val">A reference to a string type to hold and return the value.</param>
			/// <returns><see langword="true"/> if the method was successful, 
			///		otherwise <see langword="false"/>.</returns>
			public bool GetProperty(string name, ref string val)
			{
				// On a miss, val is left as the caller passed it, so check the return value. A
				// stored null value returns true with val null.
				bool ret = this.properties.Contains(name);

				if (ret)
				{
					val = this.properties[name] as string;
				}
				return ret;
			}

		#endregion
	}
}

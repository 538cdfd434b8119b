using System;
using System.Windows.Forms;

namespace GlobalTriggers
{
	/// <summary>
	/// Base of the triggers: the host forwards them keyboard and mouse activity, 
	/// they ask it by events to show or hide expose.
	/// </summary>
	public abstract class TriggerBase
	{
		#region Member variables

		private ExposeState m_oExposeState;

		#endregion

		#region Public interfaces

		public event EventHandler ShowExpose;

		public event EventHandler HideExpose;

		/// <summary>
		/// Gets or sets the expose state; the host keeps it current.
		/// </summary>
		public ExposeState ExposeState
		{
			get
			{
				return m_oExposeState;
			}
			set
			{
				m_oExposeState = value;
			}
		}

		public abstract string Description { get; }

		public abstract void OnKeyDown(KeyEventArgs args);

		public abstract void OnKeyUp(KeyEventArgs args);

		public abstract void OnMouseActivity(MouseEventArgs args);

		public abstract System.Windows.Controls.Control GetConfigurationControl();

		#endregion

		#region Protected methods

		/// <summary>
		/// Raises ShowExpose with this trigger as sender.
		/// </summary>
		protected void DoShowExpose(EventArgs args)
		{
			ShowExpose?.Invoke(this, args);
		}

		/// <summary>
		/// Raises HideExpose with this trigger as sender.
		/// </summary>
		protected void DoHideExpose(EventArgs args)
		{
			HideExpose?.Invoke(this, args);
		}

		#endregion
	}
}

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Controls;

namespace GlobalTriggers
{
	/// <summary>
	/// This type of trigger use keyboard pressing to trigger ExposeCore. Default 
	/// key value is F9.
	/// </summary>
	public class KeyUpTrigger : TriggerBase
	{
		#region Member variables
		
		/// <summary>
		/// Defaults to F9 in the constructor; any Keys value is accepted, including modifiers.
		/// </summary>
		private Keys m_oKey;
		
		#endregion

		#region Public interfaces
		
		/// <summary>
		/// Gets or sets key to press.
		/// </summary>
		/// <value>The key.</value>
		public Keys Key
		{
			get
			{
				return m_oKey;
			}
			set
			{
				m_oKey = value;
			}
		}

		#endregion

		#region Constructor
		
		/// <summary>
		/// Class constructor.
		/// </summary>
		public KeyUpTrigger() : base()
		{
			m_oKey = Keys.F9;
		}
		
		#endregion

		#region TriggerBase Members

		public override string Description
		{
			get
			{
				// Shows the current key name, so it changes whenever Key is set.
				return String.Format("Keyboard trigger : {0}", m_oKey);
			}
		}

		/// <summary>
		/// Manage keyboard event. Check if it matches key value, if yes trigger 
		/// fire.
		/// </summary>
		/// <param name="args">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
		public override void OnKeyDown(KeyEventArgs args)
		{
			
		}
		
		/// <summary>
		/// Manage keyboard event. Check if it matches key value, if yes trigger 
		/// fire.
		/// </summary>
		/// <param name="args">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
		public override void OnKeyUp(KeyEventArgs args)
		{
			// If key is pressed and it's the one selected by user show expose
			// when idle, or hide it when already in expose mode
			// KeyCode drops the modifiers, so a key set with them is matched on KeyData
			if(args.KeyCode == m_oKey || args.KeyData == m_oKey)
			{
				// Only Idle and Exposing react to the key; in any other state, such as Numbers,
				// releasing it does nothing.
				switch (this.ExposeState)
				{
					case ExposeState.Idle:
						// Acting on key up rather than key down means holding the key fires the
						// trigger once, on release.
						this.DoShowExpose(EventArgs.Empty);
						break;
					case ExposeState.Exposing:
						this.DoHideExpose(EventArgs.Empty);
						break;
					default:
						break;
				}
			}
		}

        public override void OnMouseActivity(MouseEventArgs args)
        {
            
        }
        
        public override System.Windows.Controls.Control GetConfigurationControl()
        {
            // A new configurator is built on each call and bound to this trigger so edits change
            // the key directly.
            KeyUpTriggerConfigurator keyconfig = new KeyUpTriggerConfigurator();
            keyconfig.Trigger = this;
            return keyconfig;
        }
		
		#endregion
	}
}

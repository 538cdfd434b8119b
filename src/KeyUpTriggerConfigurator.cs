/*
 * Lists every Keys value in a WPF combo box hosted as this user control's content, and once a
 * trigger is assigned each selection change writes the picked key straight to it.
 */
using System;
using System.Windows.Forms;
using ComboBox = System.Windows.Controls.ComboBox;

namespace GlobalTriggers
{
	/// <summary>
	/// Chooses the key of a <see cref="KeyUpTrigger"/>; a pick changes it at once.
	/// </summary>
	public class KeyUpTriggerConfigurator : System.Windows.Controls.UserControl
	{
		#region Member variables

		private KeyUpTrigger m_oTrigger;

		private ComboBox m_oKeys = new ComboBox();

		#endregion

		#region Public interfaces

		public KeyUpTrigger Trigger
		{
			get
			{
				return m_oTrigger;
			}
			set
			{
				m_oTrigger = value;
				// The trigger is stored before the selection is set, so the resulting
				// SelectionChanged writes the same key back; value must not be null.
				m_oKeys.SelectedItem = value.Key;
			}
		}

		#endregion

		#region Constructor

		public KeyUpTriggerConfigurator()
		{
			m_oKeys.ItemsSource = Enum.GetValues(typeof(Keys));
			m_oKeys.SelectionChanged += delegate
			{
				// Selection can change before any trigger is assigned, so that case is skipped.
				if (m_oTrigger != null)
				{
					m_oTrigger.Key = (Keys)m_oKeys.SelectedItem;
				}
			};
			this.Content = m_oKeys;
		}

		#endregion
	}
}

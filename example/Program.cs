using System;
using System.Windows.Forms;
using GlobalTriggers;

// Does the host's part: the window's keys go to the trigger, whose events set and show its state.
static class Program
{
	[STAThread]
	static void Main(string[] args)
	{
		KeyUpTrigger trigger = new KeyUpTrigger();
		if (args.Length > 0)
		{
			trigger.Key = (Keys)Enum.Parse(typeof(Keys), args[0]);
		}
		Form form = new Form { Text = trigger.Description, KeyPreview = true };
		Label state = new Label { Dock = DockStyle.Fill, Text = trigger.ExposeState.ToString() };
		form.Controls.Add(state);
		form.KeyDown += (sender, e) => trigger.OnKeyDown(e);
		form.KeyUp += (sender, e) => trigger.OnKeyUp(e);
		trigger.ShowExpose += delegate { trigger.ExposeState = ExposeState.Exposing; state.Text = trigger.ExposeState.ToString(); };
		trigger.HideExpose += delegate { trigger.ExposeState = ExposeState.Idle; state.Text = trigger.ExposeState.ToString(); };
		Application.Run(form);
	}
}

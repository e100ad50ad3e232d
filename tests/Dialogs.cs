using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RtfStyleGenerator.Tests
{
	/// <summary>
	/// This answers, in order, the modal dialogs that a handler opens, as a user would: an answer
	/// is a button's text without its '&amp;', or a full path typed into a file dialog's
	/// "File name:" box before its Open or Save button is clicked. A dialog beyond the answers is
	/// closed. Captions keeps the title of every dialog seen.
	/// </summary>
	class Dialogs : IDisposable
	{
		private Queue<string> m_answers;
		private Timer m_timer = new Timer();
		private Form m_current;
		public List<string> Captions = new List<string>();

		public Dialogs(params string[] answers)
		{
			m_answers = new Queue<string>(answers);
			m_timer.Interval = 50;
			m_timer.Tick += new EventHandler(m_timer_Tick);
			m_timer.Start();
		}

		public void Dispose()
		{
			m_timer.Dispose();
		}

		private void m_timer_Tick(object sender, EventArgs e)
		{
			if (m_current != null && m_current.Visible)
				return;
			Form top = Application.OpenForms[Application.OpenForms.Count - 1];
			if (!top.Modal || !top.Visible)
				return;
			m_current = top;
			Captions.Add(top.Text);
			if (m_answers.Count == 0)
			{
				top.Close();
				return;
			}
			string answer = m_answers.Dequeue();
			if (answer.StartsWith("/"))
			{
				// The "File name:" box stands above the empty file-type box when there is no filter.
				Find(top, c => c.GetType() == typeof(ComboBox) && c.Text == string.Empty).OrderBy(c => c.Top).First().Text = answer;
				answer = Find(top, c => c is Button && (c.Text == "Open" || c.Text == "Save")).First().Text;
			}
			Button button = Find(top, c => c is Button && c.Text.Replace("&", string.Empty) == answer).FirstOrDefault() as Button;
			if (button == null)
				top.Close();
			else
				button.PerformClick();
		}

		private static IEnumerable<Control> Find(Control parent, Predicate<Control> match)
		{
			foreach (Control c in parent.Controls)
			{
				if (match(c))
					yield return c;
				foreach (Control found in Find(c, match))
					yield return found;
			}
		}
	}
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace TuneSleeve.Controls
{
	/// <summary>
	/// Base of every wizard step: a footer with the step's text or error and a progress bar, and
	/// the move to the next step.
	/// </summary>
	internal class BaseForm : Form
	{
		private static readonly Color s_errorColor = Color.FromArgb(192, 0, 0);

		private Panel m_footer;
		private Label m_footerLabel;
		private CustomProgressBar m_progressBar;

		public BaseForm()
		{
			m_footerLabel = new Label();
			m_footerLabel.Dock = DockStyle.Fill;
			m_footerLabel.UseMnemonic = false;

			m_progressBar = new CustomProgressBar();
			m_progressBar.Dock = DockStyle.Bottom;
			m_progressBar.Visible = false;

			m_footer = new Panel();
			m_footer.Dock = DockStyle.Bottom;
			m_footer.Height = 46;
			m_footer.Padding = new Padding(12, 6, 12, 6);
			m_footer.BorderStyle = BorderStyle.FixedSingle;
			m_footer.Controls.Add(m_footerLabel);
			m_footer.Controls.Add(m_progressBar);
			Controls.Add(m_footer);
		}

		public string FooterText
		{
			get { return m_footerLabel.Text; }
			set
			{
				m_footerLabel.ForeColor = SystemColors.ControlText;
				m_footerLabel.Font = null;
				m_footerLabel.Text = value;
			}
		}

		/// <summary>
		/// Shows an error in the footer, in the error style.
		/// </summary>
		public string ErrorText
		{
			get { return m_footerLabel.Text; }
			set
			{
				m_footerLabel.ForeColor = s_errorColor;
				m_footerLabel.Font = new Font(Font, FontStyle.Bold);
				m_footerLabel.Text = value;
			}
		}

		public CustomProgressBar ProgressBar
		{
			get { return m_progressBar; }
		}

		public bool ShowCloseButton
		{
			get { return ControlBox; }
			set { ControlBox = value; }
		}

		public bool ShowHelpButton
		{
			get { return HelpButton; }
			set { HelpButton = value; }
		}

		public bool ShowMaximizeButton
		{
			get { return MaximizeBox; }
			set { MaximizeBox = value; }
		}

		public bool ShowMinimizeButton
		{
			get { return MinimizeBox; }
			set { MinimizeBox = value; }
		}

		/// <summary>
		/// Shows the step's error message; an EndUserVisibleException's own message follows it.
		/// </summary>
		public void SetExceptionOccured(Exception exception, string message)
		{
			System.Diagnostics.Trace.WriteLine(exception);
			if (exception is EndUserVisibleException)
			{
				message += Environment.NewLine + exception.Message;
			}
			ErrorText = message;
		}

		public void GoToNextForm()
		{
			Program.ShowNextForm(this);
		}

		/// <summary>
		/// Called when the registration information changes, so a step can show it again.
		/// </summary>
		protected virtual void OnRefreshRegistrationInformation()
		{
		}
	}
}

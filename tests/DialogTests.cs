/*
 * Drives the trial notice and the activation dialog through their private controls, read by field
 * name with reflection, and checks the labels, closing, exiting, the nested activation dialog and
 * the key messages.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GarsaFen;
using Xunit;

// Forms share one display, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class DialogTests
	{
		private static T Control<T>(Form form, string name)
		{
			// A wrong name makes GetField return null and GetValue throw, and a field of another
			// type fails the cast, so a renamed control breaks these tests.
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		private static EvaluationsDlg Notice(string buyurl)
		{
			EvaluationsDlg notice = new EvaluationsDlg();
			notice.pd = new Product();
			notice.pd.pd_title = "Converter";
			notice.pd.pd_buyurl = buyurl;
			notice.lc = new Lisense();
			return notice;
		}

		[Fact]
		public void NoticeShowsTheTitleAndCloses()
		{
			EvaluationsDlg notice = Notice("");
			// Read before Show, so this holds the designer text; after load the title is expected
			// to gain the product name at its end and the product label to gain it at its start.
			string title = Control<Label>(notice, "titleLabel").Text;
			string product = Control<Label>(notice, "productLabel").Text;
			notice.Show();
			Assert.Equal(title + "Converter", Control<Label>(notice, "titleLabel").Text);
			Assert.StartsWith("Converter", Control<Label>(notice, "productLabel").Text);
			Assert.EndsWith(product, Control<Label>(notice, "productLabel").Text);
			// An empty buy URL opens nothing.
			Control<Button>(notice, "buyButton").PerformClick();
			Control<Button>(notice, "closeButton").PerformClick();
			// Closing a form shown modelessly disposes it, so IsDisposed proves that the close
			// button closed the notice.
			Assert.True(notice.IsDisposed);
		}

		[Fact]
		public void ExitClosesEveryOpenForm()
		{
			EvaluationsDlg notice = Notice("");
			Form other = new Form();
			// Shown runs inside the message loop that Application.Run starts, so Exit is pressed
			// while that loop is live.
			notice.Shown += (sender, e) =>
			{
				other.Show();
				Control<Button>(notice, "exitButton").PerformClick();
				// Should Exit leave the notice open, this ends the loop so that the test fails.
				if (!notice.IsDisposed)
				{
					notice.Close();
				}
			};
			// Exit ends the message loop that the application runs the notice in.
			Application.Run(notice);
			Assert.True(notice.IsDisposed);
			Assert.True(other.IsDisposed);
		}

		[Fact]
		public void ActivateOpensTheActivationDialogWithTheSameProductAndLicence()
		{
			EvaluationsDlg notice = Notice("");
			notice.Show();
			ActivateSoftware opened = null;
			bool modal = false;
			// This Windows Forms timer ticks on the UI thread, and the modal loop of the
			// activation dialog keeps pumping its messages, so the tick can find and close that
			// dialog.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form is ActivateSoftware)
					{
						timer.Stop();
						opened = (ActivateSoftware)form;
						modal = opened.Modal;
						opened.Close();
						return;
					}
				}
			};
			timer.Start();
			// PerformClick returns only once the modal dialog has closed, which the timer's tick
			// does.
			Control<Button>(notice, "activateButton").PerformClick();
			notice.Close();
			Assert.True(modal);
			// The notice must hand the activation dialog its own product and licence objects
			// rather than new ones.
			Assert.Same(notice.pd, opened.pd);
			Assert.Same(notice.lc, opened.lc);
		}

		[Fact]
		public void ActivationAsksForAnEmptyKeyAndReportsARefusedOne()
		{
			ActivateSoftware activate = new ActivateSoftware();
			activate.pd = new Product();
			activate.pd.pd_title = "Converter";
			activate.lc = new Lisense();
			activate.Show();
			Assert.Equal("Converter", Control<Label>(activate, "titleLabel").Text);
			Control<Button>(activate, "activateButton").PerformClick();
			Assert.Equal("Enter the key.", Control<Label>(activate, "resultLabel").Text);
			Control<TextBox>(activate, "keyTextBox").Text = "ABCD-1234";
			// LicenceServer.Activate returns false for every key, so the refusal message shows and
			// the dialog stays open.
			Control<Button>(activate, "activateButton").PerformClick();
			Assert.Equal("The key was not accepted.", Control<Label>(activate, "resultLabel").Text);
			Assert.False(activate.IsDisposed);
			activate.Close();
		}
	}
}

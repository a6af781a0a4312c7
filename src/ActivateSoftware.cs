/*
 * Builds a fixed-size activation dialog that takes a licence key and hands it to the licence held
 * in lc. On load it puts pd's title in the title label, so pd must be assigned before the form is
 * shown or the load handler throws a NullReferenceException. The Activate button either asks for a
 * key, closes on acceptance, or stays open with a refusal message so that another key can be
 * tried.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace GarsaFen
{
	/// <summary>
	/// Activation dialog; callers must assign pd and lc before showing it.
	/// </summary>
	public class ActivateSoftware : Form
	{
		private IContainer components;

		private Label titleLabel;

		private TextBox keyTextBox;

		private Label resultLabel;

		private Button activateButton;

		private Button closeButton;

		private Lisense license;

		private Product product;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it stays null and the check keeps
			// Dispose from throwing.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			titleLabel = new Label();
			keyTextBox = new TextBox();
			resultLabel = new Label();
			activateButton = new Button();
			closeButton = new Button();
			SuspendLayout();
			titleLabel.AutoSize = true;
			titleLabel.Location = new Point(11, 15);
			titleLabel.Name = "titleLabel";
			titleLabel.Size = new Size(108, 13);
			titleLabel.TabIndex = 0;
			keyTextBox.Location = new Point(14, 41);
			keyTextBox.Name = "keyTextBox";
			keyTextBox.Size = new Size(330, 20);
			keyTextBox.TabIndex = 1;
			resultLabel.AutoSize = true;
			resultLabel.Location = new Point(11, 70);
			resultLabel.Name = "resultLabel";
			resultLabel.Size = new Size(0, 13);
			resultLabel.TabIndex = 2;
			activateButton.Location = new Point(146, 95);
			activateButton.Name = "activateButton";
			activateButton.Size = new Size(96, 32);
			activateButton.TabIndex = 3;
			activateButton.Text = "Activate";
			activateButton.UseVisualStyleBackColor = true;
			activateButton.Click += activateButton_Click;
			closeButton.Location = new Point(248, 95);
			closeButton.Name = "closeButton";
			closeButton.Size = new Size(96, 32);
			closeButton.TabIndex = 4;
			closeButton.Text = "Close";
			closeButton.UseVisualStyleBackColor = true;
			closeButton.Click += closeButton_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(358, 139);
			Controls.Add(closeButton);
			Controls.Add(activateButton);
			Controls.Add(resultLabel);
			Controls.Add(keyTextBox);
			Controls.Add(titleLabel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ActivateSoftware";
			ShowInTaskbar = false;
			Text = "Activate";
			Load += ActivateSoftware_Load;
			ResumeLayout(false);
			PerformLayout();
		}

		public Lisense lc
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return license;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				license = value;
			}
		}

		public Product pd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return product;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				product = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActivateSoftware()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ActivateSoftware_Load(object sender, EventArgs e)
		{
			titleLabel.Text = pd.pd_title;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void activateButton_Click(object sender, EventArgs e)
		{
			// An empty key is asked for again and nothing goes to the licence server.
			if (keyTextBox.Text == "")
			{
				resultLabel.Text = "Enter the key.";
			}
			else if (lc.Activate(keyTextBox.Text))
			{
				Close();
			}
			else
			{
				// The text box keeps the refused key so that it can be corrected and sent again.
				resultLabel.Text = "The key was not accepted.";
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void closeButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}

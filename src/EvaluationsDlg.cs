/*
 * A fixed-border dialog that offers four actions: close itself, exit the whole application, open a
 * purchase address, or open an ActivateSoftware form. The caller sets pd and lc before showing it.
 * On Load, the product title is merged into two labels, and the buy button reads pd again later.
 * Holding the left mouse button on the form drags the window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing.Printing;

namespace GarsaFen
{
	public class EvaluationsDlg : Form
	{
		private IContainer components;

		private Label titleLabel;

		private Button closeButton;

		private Button buyButton;

		private Button exitButton;

		private Label productLabel;

		private Label noteLabel;

		private Label limitLabel;

		private Button activateButton;

		public const int WM_NCLBUTTONDOWN = 161;

		public const int HT_CAPTION = 2;

		private Lisense license;

		private Product product;

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		public static extern bool ReleaseCapture();

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvaluationsDlg));
			titleLabel = new Label();
			productLabel = new Label();
			noteLabel = new Label();
			limitLabel = new Label();
			activateButton = new Button();
			exitButton = new Button();
			buyButton = new Button();
			closeButton = new Button();
			SuspendLayout();
			titleLabel.AutoSize = true;
			titleLabel.BackColor = Color.Transparent;
			titleLabel.Font = new Font(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(2554), 8.25f);
			titleLabel.Location = new Point(11, 15);
			titleLabel.Margin = new Padding(5, 0, 5, 0);
			titleLabel.Name = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(3096);
			titleLabel.Size = new Size(108, 13);
			titleLabel.TabIndex = 0;
			titleLabel.Text = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27506);
			productLabel.AutoSize = true;
			productLabel.BackColor = Color.Transparent;
			productLabel.Font = new Font(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(2554), 8.25f);
			productLabel.Location = new Point(11, 41);
			productLabel.Margin = new Padding(5, 0, 5, 0);
			productLabel.Name = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(3054);
			productLabel.Size = new Size(76, 13);
			productLabel.TabIndex = 10;
			productLabel.Text = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27552);
			noteLabel.AutoSize = true;
			noteLabel.BackColor = Color.Transparent;
			noteLabel.Font = new Font(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(2554), 8.25f);
			noteLabel.ForeColor = Color.Black;
			noteLabel.Location = new Point(11, 98);
			noteLabel.Margin = new Padding(5, 0, 5, 0);
			noteLabel.Name = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(2678);
			noteLabel.Size = new Size(166, 13);
			noteLabel.TabIndex = 19;
			noteLabel.Text = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27588);
			limitLabel.AutoSize = true;
			limitLabel.BackColor = Color.Transparent;
			limitLabel.Font = new Font(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(2554), 8.25f);
			limitLabel.ForeColor = Color.Black;
			limitLabel.Location = new Point(11, 70);
			limitLabel.Margin = new Padding(5, 0, 5, 0);
			limitLabel.Name = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(3606);
			limitLabel.Size = new Size(198, 13);
			limitLabel.TabIndex = 20;
			limitLabel.Text = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27654);
			activateButton.ForeColor = Color.Black;
			activateButton.Image = (Image)resources.GetObject(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27732));
			activateButton.ImageAlign = ContentAlignment.MiddleLeft;
			activateButton.Location = new Point(216, 130);
			activateButton.Margin = new Padding(5, 4, 5, 4);
			activateButton.Name = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27762);
			activateButton.Size = new Size(126, 32);
			activateButton.TabIndex = 43;
			activateButton.Text = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27780);
			activateButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			activateButton.UseVisualStyleBackColor = true;
			activateButton.Click += activateButton_Click;
			exitButton.ForeColor = Color.Black;
			exitButton.Image = (Image)resources.GetObject(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(6176));
			exitButton.Location = new Point(348, 130);
			exitButton.Margin = new Padding(5, 4, 5, 4);
			exitButton.Name = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(6206);
			exitButton.Size = new Size(96, 32);
			exitButton.TabIndex = 6;
			exitButton.Text = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27808);
			exitButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			exitButton.UseVisualStyleBackColor = true;
			exitButton.Click += exitButton_Click;
			buyButton.ForeColor = Color.Black;
			buyButton.Image = (Image)resources.GetObject(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27830));
			buyButton.Location = new Point(115, 130);
			buyButton.Margin = new Padding(5, 4, 5, 4);
			buyButton.Name = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(3160);
			buyButton.Size = new Size(96, 32);
			buyButton.TabIndex = 5;
			buyButton.Text = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27860);
			buyButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			buyButton.UseVisualStyleBackColor = true;
			buyButton.Click += buyButton_Click;
			closeButton.ForeColor = Color.Black;
			closeButton.Image = (Image)resources.GetObject(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(12480));
			closeButton.Location = new Point(17, 130);
			closeButton.Margin = new Padding(5, 4, 5, 4);
			closeButton.Name = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(3194);
			closeButton.Size = new Size(96, 32);
			closeButton.TabIndex = 4;
			closeButton.Text = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27886);
			closeButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			closeButton.UseVisualStyleBackColor = true;
			closeButton.Click += closeButton_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(463, 173);
			Controls.Add(activateButton);
			Controls.Add(limitLabel);
			Controls.Add(noteLabel);
			Controls.Add(productLabel);
			Controls.Add(exitButton);
			Controls.Add(buyButton);
			Controls.Add(closeButton);
			Controls.Add(titleLabel);
			Font = new Font(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(2554), 8.25f);
			ForeColor = Color.Black;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)resources.GetObject(vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(3792));
			Margin = new Padding(5, 4, 5, 4);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27910);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(27942);
			Load += EvaluationsDlg_Load;
			MouseDown += EvaluationsDlg_MouseDown;
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Only stored here and handed on to the activation form; this form never reads its
		/// members.
		/// </summary>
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

		/// <summary>
		/// Must be set before the form loads, because Load and the buy button both read pd_title or
		/// pd_buyurl from it without checking for null.
		/// </summary>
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
		public EvaluationsDlg()
		{
			YewtHYglXN8TJku3H9.zjTwJaTICAHLo4WDEq.f9n745IzUfEXl();
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void exitButton_Click(object sender, EventArgs e)
		{
			// Application.Exit ends the whole application's message loops, whereas closeButton
			// only closes this form.
			Application.Exit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void closeButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buyButton_Click(object sender, EventArgs e)
		{
			// A non-empty pd_buyurl is passed to Process.Start; an empty one makes the click do
			// nothing.
			if (pd.pd_buyurl != "")
			{
				System.Diagnostics.Process.Start(pd.pd_buyurl);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EvaluationsDlg_Load(object sender, EventArgs e)
		{
			// The title is added after titleLabel's designer text but before productLabel's, with
			// a fixed separator string in between.
			titleLabel.Text = titleLabel.Text + pd.pd_title;
			productLabel.Text = pd.pd_title + vUlmYS3p8L2hbGu34Z.xj57vbQehGUU6Whv2Z.KFA9jyv71c(4346) + productLabel.Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void activateButton_Click(object sender, EventArgs e)
		{
			// Opens the activation form modally with this form's product and license. ShowDialog
			// blocks until that form closes, and the empty FormClosed handler adds no behaviour.
			ActivateSoftware activateSoftware = new ActivateSoftware();
			activateSoftware.StartPosition = FormStartPosition.CenterParent;
			activateSoftware.pd = pd;
			activateSoftware.lc = lc;
			activateSoftware.FormClosed += (closedSender, closedArgs) => { };
			activateSoftware.ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EvaluationsDlg_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ReleaseCapture();
				// Releasing mouse capture, then posting WM_NCLBUTTONDOWN with HT_CAPTION, makes
				// Windows treat the press as a click on the title bar, so the system runs the drag
				// loop and the window moves with the mouse.
				SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
			}
		}
	}
}

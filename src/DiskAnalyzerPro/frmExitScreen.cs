/*
 * Shows the exit screen for the program's main form: a borderless dialog with a list of feature
 * labels, an upgrade prompt and three footer buttons. The constructor builds the controls at
 * design size, then fills in texts and fonts, and rescales everything by hand when high-DPI
 * scaling is on. The three buttons and the border's close button hand control back to
 * Program.oMainReference. Every method that can fail catches its exception and logs it through
 * cGlobalSettings.oLogger instead of rethrowing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.Properties;
using DiskAnalyzerPro.UserControls;
using static PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1;

namespace DiskAnalyzerPro;

public class frmExitScreen : Form
{
	/// <summary>
	/// Whole-number factor that multiplies every design-time coordinate. At 2 the code also
	/// switches the button and title images.
	/// </summary>
	private int dpiX;

	/// <summary>
	/// Dispose releases this container only when it is non-null.
	/// </summary>
	private IContainer components;

	private ucMainBorder exitScreenMainBorder;

	private Panel ExitScreenPanel;

	private Label PersonalUseLabel;

	private Label PleaseUpgradeLabel;

	private Label Feature7Lbl;

	private Label Feature6Lbl;

	private Label Feature5Lbl;

	private Label Feature4Lbl;

	private Label Feature3Lbl;

	private Label Feature2Lbl;

	private Label Feature1Label;

	private Panel footerPanel;

	private PictureBox picBoxBottomLine;

	private cMultiResButton QuitBtn;

	private cMultiResButton purchaseNowBtn;

	private cMultiResButton EnterKeyBtn;

	/// <summary>
	/// Picks window creation flags by OS major version. Version 5 gets extra bits in Style and
	/// ClassStyle; any other version gets an extended-style bit instead. The OR keeps the flags
	/// that the base class already set.
	/// </summary>
	protected override CreateParams CreateParams
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			CreateParams createParams = base.CreateParams;
			if (Environment.OSVersion.Version.Major == 5)
			{
				createParams.Style |= 131072;
				createParams.ClassStyle |= 8;
			}
			else
			{
				createParams.ExStyle |= 33554432;
			}
			return createParams;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public frmExitScreen()
	{
		dpiX = 1;
		dpiX = cGlobalSettings.dpiX;
		// The order matters: LoadStrings and setFonts use controls that InitializeComponent
		// creates. The DPI pass runs last so its dpi2 title image replaces the one LoadStrings
		// just set.
		InitializeComponent();
		LoadStrings();
		setFonts();
		if (Program.scaleToHighDPI)
		{
			updateSizeAndLocForDPI(exitScreenMainBorder);
		}
	}

	/// <summary>
	/// Multiplies each design position and size by dpiX. For example, at dpiX 2 the client area
	/// becomes 1162x734 and QuitBtn sits at (22,26) with size 132x64. The bottom line stays at
	/// (0,0) and keeps its 1-pixel height. An exception part-way through leaves some controls
	/// scaled and others not, and it is only logged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void updateSizeAndLocForDPI(ucMainBorder mainborder)
	{
		try
		{
			base.ClientSize = new Size(581 * dpiX, 367 * dpiX);
			mainborder.Size = new Size(581 * dpiX, 367 * dpiX);
			// frmExitScreen_Load sets Dock back to Fill for the same scaleToHighDPI case, after
			// this fixed size has been applied.
			mainborder.Dock = DockStyle.None;
			mainborder.Anchor = AnchorStyles.None;
			BringToFront();
			ExitScreenPanel.Location = new Point(5 * dpiX, 34 * dpiX);
			ExitScreenPanel.Size = new Size(571 * dpiX, 272 * dpiX);
			Feature7Lbl.Location = new Point(38 * dpiX, 234 * dpiX);
			Feature6Lbl.Location = new Point(38 * dpiX, 207 * dpiX);
			Feature5Lbl.Location = new Point(38 * dpiX, 180 * dpiX);
			Feature4Lbl.Location = new Point(38 * dpiX, 153 * dpiX);
			Feature3Lbl.Location = new Point(38 * dpiX, 127 * dpiX);
			Feature2Lbl.Location = new Point(38 * dpiX, 101 * dpiX);
			Feature1Label.Location = new Point(38 * dpiX, 75 * dpiX);
			PleaseUpgradeLabel.Location = new Point(21 * dpiX, 45 * dpiX);
			PersonalUseLabel.Location = new Point(19 * dpiX, 13 * dpiX);
			QuitBtn.Location = new Point(11 * dpiX, 13 * dpiX);
			QuitBtn.Size = new Size(66 * dpiX, 32 * dpiX);
			purchaseNowBtn.Location = new Point(452 * dpiX, 13 * dpiX);
			purchaseNowBtn.Size = new Size(108 * dpiX, 32 * dpiX);
			EnterKeyBtn.Location = new Point(85 * dpiX, 13 * dpiX);
			EnterKeyBtn.Size = new Size(100 * dpiX, 32 * dpiX);
			footerPanel.Location = new Point(5 * dpiX, 306 * dpiX);
			footerPanel.Size = new Size(571 * dpiX, 56 * dpiX);
			picBoxBottomLine.Location = new Point(0, 0);
			picBoxBottomLine.Size = new Size(571 * dpiX, 1);
			// Only a factor of exactly 2 swaps in the larger images. Any other factor keeps the
			// design-time images on resized controls.
			if (dpiX == 2)
			{
				EnterKeyBtn.LeftImage = Resources.default_btn_gray_left_dpi2;
				EnterKeyBtn.RightImage = Resources.default_btn_gray_right_dpi2;
				EnterKeyBtn.MiddleImage = Resources.default_btn_gray_middle_dpi2;
				purchaseNowBtn.LeftImage = Resources.default_btn_left_2;
				purchaseNowBtn.RightImage = Resources.default_btn_right_2;
				purchaseNowBtn.MiddleImage = Resources.default_btn_middle_2;
				QuitBtn.LeftImage = Resources.default_btn_gray_left_dpi2;
				QuitBtn.RightImage = Resources.default_btn_gray_right_dpi2;
				QuitBtn.MiddleImage = Resources.default_btn_gray_middle_dpi2;
				// This is the same registration test LoadStrings uses, so the dpi2 title matches
				// the licence state chosen there.
				if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
				{
					mainborder.lblAppTitle.Image = (Image)Resources.Application_name_dpi2;
				}
				else
				{
					mainborder.lblAppTitle.Image = (Image)Resources.Application_name_personal_dpi2;
				}
			}
		}
		catch (Exception ex)
		{
			cGlobalSettings.oLogger.WriteLogException(x18ZyIKtY(37990), ex, false);
		}
	}

	/// <summary>
	/// Assigns shared fonts from cGlobalSettings. The button fonts go through the main form's
	/// setMultiResBtnFont, so a missing Program.oMainReference ends this method early with a logged
	/// exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void setFonts()
	{
		try
		{
			PersonalUseLabel.Font = cGlobalSettings.AppFontMoreBigBold;
			PleaseUpgradeLabel.Font = cGlobalSettings.AppFontBigRegular;
			Feature1Label.Font = cGlobalSettings.AppFontBigRegular;
			Feature2Lbl.Font = cGlobalSettings.AppFontBigRegular;
			Feature3Lbl.Font = cGlobalSettings.AppFontBigRegular;
			Feature4Lbl.Font = cGlobalSettings.AppFontBigRegular;
			Feature5Lbl.Font = cGlobalSettings.AppFontBigRegular;
			Feature6Lbl.Font = cGlobalSettings.AppFontBigRegular;
			Feature7Lbl.Font = cGlobalSettings.AppFontBigRegular;
			EnterKeyBtn.NormalForeColor = Color.White;
			QuitBtn.NormalForeColor = Color.White;
			purchaseNowBtn.NormalForeColor = Color.White;
			Program.oMainReference.setMultiResBtnFont(EnterKeyBtn, cGlobalSettings.AppFontNormalBold);
			Program.oMainReference.setMultiResBtnFont(QuitBtn, cGlobalSettings.AppFontNormalBold);
			Program.oMainReference.setMultiResBtnFont(purchaseNowBtn, cGlobalSettings.AppFontNormalBold);
			exitScreenMainBorder.lblAppTitle.Font = cGlobalSettings.AppFontDAPTitleBold;
		}
		catch (Exception ex)
		{
			cGlobalSettings.oLogger.WriteLogException(x18ZyIKtY(38106), ex, false);
		}
	}

	/// <summary>
	/// Replaces the placeholder texts from InitializeComponent with strings looked up by key in
	/// cResourceManager. It also picks the title image: the plain one for a registered, unexpired
	/// licence, otherwise the personal one.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void LoadStrings()
	{
		try
		{
			if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
			{
				exitScreenMainBorder.lblAppTitle.Image = (Image)Resources.Application_name;
			}
			else
			{
				exitScreenMainBorder.lblAppTitle.Image = (Image)Resources.Application_name_personal;
			}
			// These are fixed, unscaled coordinates; the DPI pass changes the title's image but
			// never its location.
			exitScreenMainBorder.lblAppTitle.Location = new Point(3, 1);
			exitScreenMainBorder.lnkddImage.Visible = false;
			PersonalUseLabel.Text = cResourceManager.LoadString(x18ZyIKtY(38204));
			PleaseUpgradeLabel.Text = cResourceManager.LoadString(x18ZyIKtY(38258));
			Feature1Label.Text = cResourceManager.LoadString(x18ZyIKtY(38298));
			Feature2Lbl.Text = cResourceManager.LoadString(x18ZyIKtY(38340));
			Feature3Lbl.Text = cResourceManager.LoadString(x18ZyIKtY(38382));
			Feature4Lbl.Text = cResourceManager.LoadString(x18ZyIKtY(38424));
			Feature5Lbl.Text = cResourceManager.LoadString(x18ZyIKtY(38466));
			Feature6Lbl.Text = cResourceManager.LoadString(x18ZyIKtY(38508));
			Feature7Lbl.Text = cResourceManager.LoadString(x18ZyIKtY(38550));
			QuitBtn.Text = cResourceManager.LoadString(x18ZyIKtY(38592));
			purchaseNowBtn.Text = cResourceManager.LoadString(x18ZyIKtY(38620));
			EnterKeyBtn.Text = cResourceManager.LoadString(x18ZyIKtY(38664));
		}
		catch (Exception ex)
		{
			cGlobalSettings.oLogger.WriteLogException(x18ZyIKtY(38702), ex, false);
		}
	}

	/// <summary>
	/// Runs after the constructor. Under scaleToHighDPI it re-docks the border to Fill and lets the
	/// main form adjust it for DPI. It hides maximize, minimize, settings and help, so close is the
	/// only title-bar action left.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void frmExitScreen_Load(object sender, EventArgs e)
	{
		try
		{
			if (Program.scaleToHighDPI)
			{
				exitScreenMainBorder.Dock = DockStyle.Fill;
				exitScreenMainBorder.Refresh();
				Program.oMainReference.updateMainBorderPerDPI(exitScreenMainBorder, this);
			}
			cMultiResButton getBtn_Maximize = exitScreenMainBorder.GetBtn_Maximize;
			getBtn_Maximize.Visible = false;
			cMultiResButton getBtn_Minimize = exitScreenMainBorder.GetBtn_Minimize;
			getBtn_Minimize.Visible = false;
			LinkLabel getBtn_Settings = exitScreenMainBorder.GetBtn_Settings;
			getBtn_Settings.Visible = false;
			LinkLabel getBtn_Help = exitScreenMainBorder.GetBtn_Help;
			getBtn_Help.Visible = false;
			exitScreenMainBorder.btn_close.Click += new EventHandler(btn_close_Click);
		}
		catch (Exception ex)
		{
			cGlobalSettings.oLogger.WriteLogException(x18ZyIKtY(38794), ex, false);
		}
	}

	/// <summary>
	/// The main form decides how this screen is closed; this form only passes itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void btn_close_Click(object sender, EventArgs e)
	{
		try
		{
			Program.oMainReference.Progress_Close(this);
		}
		catch (Exception ex)
		{
			cGlobalSettings.oLogger.WriteLogException(x18ZyIKtY(38892), ex, false);
		}
	}

	/// <summary>
	/// Resets the RegistryTool open-form count and releases the main form's globals before
	/// Application.Exit, so that cleanup happens while the message loops are still running.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void QuitBtn_Click(object sender, EventArgs e)
	{
		try
		{
			RegistryTool.openForms = 0;
			Program.oMainReference.ReleaseGlobalVariables();
			Application.Exit();
		}
		catch (Exception ex)
		{
			cGlobalSettings.oLogger.WriteLogException(x18ZyIKtY(38994), ex, false);
		}
	}

	/// <summary>
	/// This screen is closed first, so the key dialog is not shown on top of it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EnterKeyBtn_Click(object sender, EventArgs e)
	{
		try
		{
			Program.oMainReference.Progress_Close(this);
			Program.oMainReference.DisplayEnterKeyDialog();
		}
		catch (Exception ex)
		{
			cGlobalSettings.oLogger.WriteLogException(x18ZyIKtY(39092), ex, false);
		}
	}

	/// <summary>
	/// The buy URL is opened through Process.Start. If that call throws, the close and key-dialog
	/// steps are skipped and the error is only logged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void purchaseNowBtn_Click(object sender, EventArgs e)
	{
		try
		{
			Process.Start(cGlobalSettings.BuyNowURL);
			Program.oMainReference.Progress_Close(this);
			Program.oMainReference.DisplayEnterKeyDialog();
		}
		catch (Exception ex)
		{
			cGlobalSettings.oLogger.WriteLogException(x18ZyIKtY(39198), ex, false);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds every control at 1x design coordinates with layout suspended. AutoScaleMode.None
	/// stops WinForms from scaling, which leaves all DPI work to updateSizeAndLocForDPI. The border
	/// is added last, so it sits lowest in z-order and the two panels draw over the area it fills.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmExitScreen));
		ExitScreenPanel = new Panel();
		Feature7Lbl = new Label();
		Feature6Lbl = new Label();
		Feature5Lbl = new Label();
		Feature4Lbl = new Label();
		Feature3Lbl = new Label();
		Feature2Lbl = new Label();
		Feature1Label = new Label();
		PleaseUpgradeLabel = new Label();
		PersonalUseLabel = new Label();
		footerPanel = new Panel();
		QuitBtn = new cMultiResButton();
		purchaseNowBtn = new cMultiResButton();
		EnterKeyBtn = new cMultiResButton();
		picBoxBottomLine = new PictureBox();
		exitScreenMainBorder = new ucMainBorder();
		ExitScreenPanel.SuspendLayout();
		footerPanel.SuspendLayout();
		((ISupportInitialize)QuitBtn).BeginInit();
		((ISupportInitialize)purchaseNowBtn).BeginInit();
		((ISupportInitialize)EnterKeyBtn).BeginInit();
		((ISupportInitialize)picBoxBottomLine).BeginInit();
		SuspendLayout();
		ExitScreenPanel.BackColor = Color.White;
		ExitScreenPanel.Controls.Add(Feature7Lbl);
		ExitScreenPanel.Controls.Add(Feature6Lbl);
		ExitScreenPanel.Controls.Add(Feature5Lbl);
		ExitScreenPanel.Controls.Add(Feature4Lbl);
		ExitScreenPanel.Controls.Add(Feature3Lbl);
		ExitScreenPanel.Controls.Add(Feature2Lbl);
		ExitScreenPanel.Controls.Add(Feature1Label);
		ExitScreenPanel.Controls.Add(PleaseUpgradeLabel);
		ExitScreenPanel.Controls.Add(PersonalUseLabel);
		ExitScreenPanel.Location = new Point(5, 34);
		ExitScreenPanel.Name = x18ZyIKtY(39310);
		ExitScreenPanel.Size = new Size(571, 272);
		ExitScreenPanel.TabIndex = 1;
		Feature7Lbl.AutoSize = true;
		Feature7Lbl.Location = new Point(38, 234);
		Feature7Lbl.Name = x18ZyIKtY(39344);
		Feature7Lbl.Size = new Size(35, 13);
		Feature7Lbl.TabIndex = 31;
		Feature7Lbl.Text = x18ZyIKtY(39370);
		Feature6Lbl.AutoSize = true;
		Feature6Lbl.Location = new Point(38, 207);
		Feature6Lbl.Name = x18ZyIKtY(39386);
		Feature6Lbl.Size = new Size(35, 13);
		Feature6Lbl.TabIndex = 30;
		Feature6Lbl.Text = x18ZyIKtY(39412);
		Feature5Lbl.AutoSize = true;
		Feature5Lbl.Location = new Point(38, 180);
		Feature5Lbl.Name = x18ZyIKtY(39428);
		Feature5Lbl.Size = new Size(35, 13);
		Feature5Lbl.TabIndex = 29;
		Feature5Lbl.Text = x18ZyIKtY(16578);
		Feature4Lbl.AutoSize = true;
		Feature4Lbl.Location = new Point(38, 153);
		Feature4Lbl.Name = x18ZyIKtY(39454);
		Feature4Lbl.Size = new Size(35, 13);
		Feature4Lbl.TabIndex = 28;
		Feature4Lbl.Text = x18ZyIKtY(16664);
		Feature3Lbl.AutoSize = true;
		Feature3Lbl.Location = new Point(38, 127);
		Feature3Lbl.Name = x18ZyIKtY(39480);
		Feature3Lbl.Size = new Size(35, 13);
		Feature3Lbl.TabIndex = 27;
		Feature3Lbl.Text = x18ZyIKtY(16706);
		Feature2Lbl.AutoSize = true;
		Feature2Lbl.Location = new Point(38, 101);
		Feature2Lbl.Name = x18ZyIKtY(39506);
		Feature2Lbl.Size = new Size(35, 13);
		Feature2Lbl.TabIndex = 26;
		Feature2Lbl.Text = x18ZyIKtY(4808);
		Feature1Label.AutoSize = true;
		Feature1Label.Location = new Point(38, 75);
		Feature1Label.Name = x18ZyIKtY(39532);
		Feature1Label.Size = new Size(35, 13);
		Feature1Label.TabIndex = 25;
		Feature1Label.Text = x18ZyIKtY(2384);
		PleaseUpgradeLabel.AutoSize = true;
		PleaseUpgradeLabel.Location = new Point(21, 45);
		PleaseUpgradeLabel.Name = x18ZyIKtY(39562);
		PleaseUpgradeLabel.Size = new Size(35, 13);
		PleaseUpgradeLabel.TabIndex = 1;
		PleaseUpgradeLabel.Text = x18ZyIKtY(2384);
		PersonalUseLabel.AutoSize = true;
		PersonalUseLabel.ForeColor = Color.Maroon;
		PersonalUseLabel.Location = new Point(19, 13);
		PersonalUseLabel.Name = x18ZyIKtY(39602);
		PersonalUseLabel.Size = new Size(35, 13);
		PersonalUseLabel.TabIndex = 0;
		PersonalUseLabel.Text = x18ZyIKtY(2384);
		footerPanel.Controls.Add(QuitBtn);
		footerPanel.Controls.Add(purchaseNowBtn);
		footerPanel.Controls.Add(EnterKeyBtn);
		footerPanel.Controls.Add(picBoxBottomLine);
		footerPanel.Location = new Point(5, 306);
		footerPanel.Name = x18ZyIKtY(39638);
		footerPanel.Size = new Size(571, 56);
		footerPanel.TabIndex = 3;
		QuitBtn.BackColor = Color.Transparent;
		QuitBtn.DecreaseFontSizeAccordingToContent = true;
		QuitBtn.DialogResult = DialogResult.None;
		QuitBtn.DisabledFont = null;
		QuitBtn.DisabledForeColor = Color.Empty;
		QuitBtn.DisabledIcon = null;
		QuitBtn.DownFont = null;
		QuitBtn.DownForeColor = Color.Empty;
		QuitBtn.DownIcon = null;
		QuitBtn.HoverFont = null;
		QuitBtn.HoverForeColor = Color.Empty;
		QuitBtn.HoverIcon = null;
		QuitBtn.IconLeft = 0f;
		QuitBtn.IconTop = 0f;
		QuitBtn.ImageContainsDisableImage = false;
		QuitBtn.LeftImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(39664));
		QuitBtn.Location = new Point(11, 13);
		QuitBtn.MiddleImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(39702));
		QuitBtn.MinimumFontSize = 7f;
		QuitBtn.Name = x18ZyIKtY(39744);
		QuitBtn.NormalFont = null;
		QuitBtn.NormalForeColor = Color.Empty;
		QuitBtn.NormalIcon = null;
		QuitBtn.RightImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(39762));
		QuitBtn.Size = new Size(66, 32);
		QuitBtn.TabIndex = 35;
		QuitBtn.TabStop = false;
		QuitBtn.Text = x18ZyIKtY(39802);
		QuitBtn.TextLeft = 0f;
		QuitBtn.TextTop = 0f;
		QuitBtn.ThreePartImage = true;
		QuitBtn.UseIconLeft = false;
		QuitBtn.UseIconTop = false;
		QuitBtn.UseTextLeft = false;
		QuitBtn.UseTextTop = false;
		QuitBtn.Click += QuitBtn_Click;
		purchaseNowBtn.BackColor = Color.Transparent;
		purchaseNowBtn.DecreaseFontSizeAccordingToContent = true;
		purchaseNowBtn.DialogResult = DialogResult.None;
		purchaseNowBtn.DisabledFont = null;
		purchaseNowBtn.DisabledForeColor = Color.Empty;
		purchaseNowBtn.DisabledIcon = null;
		purchaseNowBtn.DownFont = null;
		purchaseNowBtn.DownForeColor = Color.Empty;
		purchaseNowBtn.DownIcon = null;
		purchaseNowBtn.HoverFont = null;
		purchaseNowBtn.HoverForeColor = Color.Empty;
		purchaseNowBtn.HoverIcon = null;
		purchaseNowBtn.IconLeft = 0f;
		purchaseNowBtn.IconTop = 0f;
		purchaseNowBtn.ImageContainsDisableImage = false;
		purchaseNowBtn.LeftImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(39814));
		purchaseNowBtn.Location = new Point(452, 13);
		purchaseNowBtn.MiddleImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(39866));
		purchaseNowBtn.MinimumFontSize = 7f;
		purchaseNowBtn.Name = x18ZyIKtY(39922);
		purchaseNowBtn.NormalFont = null;
		purchaseNowBtn.NormalForeColor = Color.Empty;
		purchaseNowBtn.NormalIcon = null;
		purchaseNowBtn.RightImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(39954));
		purchaseNowBtn.Size = new Size(108, 32);
		purchaseNowBtn.TabIndex = 34;
		purchaseNowBtn.TabStop = false;
		purchaseNowBtn.Text = x18ZyIKtY(40008);
		purchaseNowBtn.TextLeft = 0f;
		purchaseNowBtn.TextTop = 0f;
		purchaseNowBtn.ThreePartImage = true;
		purchaseNowBtn.UseIconLeft = false;
		purchaseNowBtn.UseIconTop = false;
		purchaseNowBtn.UseTextLeft = false;
		purchaseNowBtn.UseTextTop = false;
		purchaseNowBtn.Click += purchaseNowBtn_Click;
		EnterKeyBtn.BackColor = Color.Transparent;
		EnterKeyBtn.DecreaseFontSizeAccordingToContent = true;
		EnterKeyBtn.DialogResult = DialogResult.None;
		EnterKeyBtn.DisabledFont = null;
		EnterKeyBtn.DisabledForeColor = Color.Empty;
		EnterKeyBtn.DisabledIcon = null;
		EnterKeyBtn.DownFont = null;
		EnterKeyBtn.DownForeColor = Color.Empty;
		EnterKeyBtn.DownIcon = null;
		EnterKeyBtn.HoverFont = null;
		EnterKeyBtn.HoverForeColor = Color.Empty;
		EnterKeyBtn.HoverIcon = null;
		EnterKeyBtn.IconLeft = 0f;
		EnterKeyBtn.IconTop = 0f;
		EnterKeyBtn.ImageContainsDisableImage = false;
		EnterKeyBtn.LeftImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(40036));
		EnterKeyBtn.Location = new Point(85, 13);
		EnterKeyBtn.MiddleImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(40082));
		EnterKeyBtn.MinimumFontSize = 7f;
		EnterKeyBtn.Name = x18ZyIKtY(40132);
		EnterKeyBtn.NormalFont = null;
		EnterKeyBtn.NormalForeColor = Color.Empty;
		EnterKeyBtn.NormalIcon = null;
		EnterKeyBtn.RightImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(40158));
		EnterKeyBtn.Size = new Size(100, 32);
		EnterKeyBtn.TabIndex = 33;
		EnterKeyBtn.TabStop = false;
		EnterKeyBtn.Text = x18ZyIKtY(40206);
		EnterKeyBtn.TextLeft = 0f;
		EnterKeyBtn.TextTop = 0f;
		EnterKeyBtn.ThreePartImage = true;
		EnterKeyBtn.UseIconLeft = false;
		EnterKeyBtn.UseIconTop = false;
		EnterKeyBtn.UseTextLeft = false;
		EnterKeyBtn.UseTextTop = false;
		EnterKeyBtn.Click += EnterKeyBtn_Click;
		picBoxBottomLine.BackgroundImage = (Image)componentResourceManager.GetObject(x18ZyIKtY(32162));
		picBoxBottomLine.Location = new Point(0, 0);
		picBoxBottomLine.Name = x18ZyIKtY(32230);
		picBoxBottomLine.Size = new Size(571, 1);
		picBoxBottomLine.TabIndex = 32;
		picBoxBottomLine.TabStop = false;
		exitScreenMainBorder.Dock = DockStyle.Fill;
		exitScreenMainBorder.Font = new Font(x18ZyIKtY(2490), 8.25f);
		exitScreenMainBorder.Location = new Point(0, 0);
		exitScreenMainBorder.Name = x18ZyIKtY(40228);
		exitScreenMainBorder.Size = new Size(581, 367);
		exitScreenMainBorder.TabIndex = 0;
		AutoScaleMode = AutoScaleMode.None;
		ClientSize = new Size(581, 367);
		ControlBox = false;
		Controls.Add(footerPanel);
		Controls.Add(ExitScreenPanel);
		Controls.Add(exitScreenMainBorder);
		DoubleBuffered = true;
		FormBorderStyle = FormBorderStyle.None;
		Name = x18ZyIKtY(40272);
		StartPosition = FormStartPosition.CenterParent;
		Load += frmExitScreen_Load;
		ExitScreenPanel.ResumeLayout(false);
		ExitScreenPanel.PerformLayout();
		footerPanel.ResumeLayout(false);
		((ISupportInitialize)QuitBtn).EndInit();
		((ISupportInitialize)purchaseNowBtn).EndInit();
		((ISupportInitialize)EnterKeyBtn).EndInit();
		((ISupportInitialize)picBoxBottomLine).EndInit();
		ResumeLayout(false);
	}
}

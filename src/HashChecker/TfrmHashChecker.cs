/*
 * Lists files, computes their MD5, SHA1, SHA256 and SHA512 hashes, and compares a typed or pasted
 * hash against the selected file. Files come from the command line, the file and folder dialogs,
 * or drag and drop; each batch goes through OnDropPaths into the shared m_pLSDragList and on to
 * Module1.LSDoDropFiles. After that, DoLSUpdate starts tmrUpdateInfo, which hashes one unfinished
 * row per tick. Every list row carries a THashItem in its Tag, and the form disposes it whenever
 * the row is removed, the list is reset or the form is destroyed. Selection changes, the compare
 * box and the hash timer all redraw the detail pane through OnScanHash or
 * Module1.THashChecker_ScanHash. The unmanaged fields are released in DestroyForm, which
 * Dispose(true) calls.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace HashChecker
{
	public partial class TfrmHashChecker : System.Windows.Forms.Form
	{
		#region <<<<< Members >>>>>

		/// <summary>
		/// Native checker state passed to every Module1 call that needs it. DestroyForm frees its
		/// m_hOwner handle first and then the block itself with Marshal.FreeHGlobal.
		/// </summary>
		public unsafe THashChecker* m_pHashChecker;
		public unsafe TLSDragFiles* m_pLSDragFiles;
		/// <summary>
		/// Reused string list: OnDropPaths clears and refills it for each drop or dialog, and
		/// OnStartUpTimer hands it over unchanged. It is freed in DestroyForm, so no drop may
		/// arrive after that.
		/// </summary>
		public unsafe TLSStringList* m_pLSDragList;
		/// <summary>
		/// Keys the file and program protection settings that lvJobs_KeyUp reads before Delete may
		/// remove rows.
		/// </summary>
		public unsafe sbyte* m_pProductID;
		public unsafe sbyte* m_pUsrNam;
		public unsafe HWND__* m_hWndOldAltGauge;
		public unsafe HWND__* m_hWndParent;
		public unsafe TLSUserConfig* m_pLSUserConfig;
		public unsafe TLSErrHandler* m_pLSErrHandler;
		/// <summary>
		/// Owner handle passed to every OpenURL, message box and run-as call, and released in
		/// DestroyForm.
		/// </summary>
		public unsafe TLSOwner* m_pLSOwner;
		public unsafe TLSSkin* m_pLSSkin;
		public unsafe TLSFile* m_pLSFile;
		public unsafe tag_TLSLngFil* m_pSelFiles;
		public UInt32 m_dwSelFiles;
		/// <summary>
		/// Sort direction handed to the next ListViewItemComparer. It flips after every header
		/// click.
		/// </summary>
		public bool m_bOrderMode;
		/// <summary>
		/// Chooses which run-as button OnShowApp shows: when true, only the run-as-user button is
		/// visible, and when false, only the run-as-admin one.
		/// </summary>
		public bool m_bCallAsAdminInt;
		/// <summary>
		/// Raised by Select All while it selects rows, so that lvJobs_ItemSelectionChanged skips
		/// its rescans.
		/// </summary>
		public bool m_bNoUpdate;
		public bool m_bOnMsgUpdate;
		/// <summary>
		/// True between a left press on the top strip and the next deactivation. Only then does
		/// MouseMove move the form.
		/// </summary>
		public bool m_bLocPointValid;
		public Point m_LocPoint;
		public System.Windows.Forms.FormBorderStyle m_FormBorderStyle;
		#endregion
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Timer tmrStartUp;
		private ToolTip toolTip;
		private Panel pnlTop;
		private ToolStrip toolStripTop;
		private ToolStripSeparator toolStripSeparator2;
		private ImageList imageListTools;
		private Panel pnlInfo;
		private Label lblInfo;
		private ImageList imageListWall;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.Timer tmrClose;
		private System.Windows.Forms.ToolStripButton toolStripButtonReset;
		private Panel pnlHashInfo;
		private System.Windows.Forms.ToolStripDropDownButton toolStripButtonAdd;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonAddFiles;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonAddFolder;
		private System.Windows.Forms.ToolStripDropDownButton toolStripButtonRename;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonRenameMD5;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonRenameSHA1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripButtonCreateHashFile;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonCreateMD5;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonCreateSHA1;
		private Panel pnlFileList;
		/// <summary>
		/// Each row's Tag must be a THashItem, because every handler casts it without a check. The
		/// columns are added in OnShowApp, not by the designer.
		/// </summary>
		internal ListView lvJobs;
		private Panel pnlRichText;
		private System.Windows.Forms.RichTextBox reFileInfo;
		private Panel pnlCompareHash;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonRenameSHA256;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonCreateSHA256;
		private System.Windows.Forms.GroupBox groubHashCompare;
		private Label lblHashInfo;
		private System.Windows.Forms.TextBox textHashInfo;
		private System.Windows.Forms.Button btnPasteHashInfo;
		/// <summary>
		/// Drives hashing: every 250 ms tick hashes at most one file. It stops itself when no
		/// unfinished row is left.
		/// </summary>
		private System.Windows.Forms.Timer tmrUpdateInfo;
		private System.Windows.Forms.PictureBox pictureBoxHashOK;
		private System.Windows.Forms.PictureBox pictureBoxHashError;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonRenameRmvHash;
		private System.Windows.Forms.PictureBox pictureBoxHashTypeSHA256;
		private System.Windows.Forms.PictureBox pictureBoxHashTypeSHA1;
		private System.Windows.Forms.PictureBox pictureBoxHashTypeMD5;
		private System.Windows.Forms.PictureBox pictureBoxHashTypeError;
		private System.Windows.Forms.Button btnCopyHashInfo;
		private System.Windows.Forms.Button btnSearchHashInfo;
		private System.Windows.Forms.Button btnCopyHashSHA256;
		private System.Windows.Forms.Button btnCopyHashSHA1;
		private System.Windows.Forms.Button btnCopyHashMD5;
		private System.Windows.Forms.TextBox textHashSHA256;
		private System.Windows.Forms.TextBox textHashSHA1;
		private System.Windows.Forms.TextBox textHashMD5;
		private ToolStrip toolStrip;
		private ToolStripDropDownButton toolStripDropDownMenu;
		private System.Windows.Forms.ToolStripMenuItem btnFacebook;
		private System.Windows.Forms.ToolStripMenuItem btnTwitter;
		private System.Windows.Forms.ToolStripMenuItem btnNews;
		private ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem tbbtnHelp;
		private System.Windows.Forms.ToolStripMenuItem tbbtnSupport;
		private System.Windows.Forms.ToolStripMenuItem tbbtnAbout;
		private ToolStripSeparator tbsepChkUpdate;
		private System.Windows.Forms.ToolStripMenuItem tbbtnChkUpdate;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.ToolStripButton btnMaximize;
		private System.Windows.Forms.ToolStripButton btnMinimize;
		private ToolStripSeparator tsSepSystem;
		private System.Windows.Forms.ToolStripButton tbbtnRunAsAdmin;
		private System.Windows.Forms.ToolStripButton tbbtnUpdate;
		private System.Windows.Forms.ToolStripButton btnReg;
		private System.Windows.Forms.ToolStripLabel lblTitle;
		internal ToolStripLabel toolStripLabelPercent;
		private System.Windows.Forms.ToolStripMenuItem tbbtnDSGVO;
		private System.Windows.Forms.ToolStripButton tbbtnRunAsUser;
		private Label lblSHA512;
		private Button btnCopyHashSHA512;
		private TextBox textHashSHA512;
		private Label lblSHA256;
		private Label lblMD5;
		private Label lblSHA1;
		private System.Windows.Forms.PictureBox pictureBoxHashTypeSHA512;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonCreateSHA512;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonRenameSHA512;
		internal ToolStripProgressBar progressBar;
		/// <summary>
		/// Shows how far the current file has been read, in percent, set from tmrUpdateInfo_Tick.
		/// </summary>
		internal ToolStripProgressBar pbCur;
		private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
		private System.Windows.Forms.ToolStripButton btnShop;
		private Panel pnlMain;

		/// <summary>
		/// Builds only the controls. Columns, drag and drop, and loading the starting files wait
		/// for the Shown event, which calls OnShowApp.
		/// </summary>
		public TfrmHashChecker()
		{
			LSInitializeComponent();
		}

		#region <<<<< Designer >>>>>

		/// <summary>
		/// Because ControlBox is false, the toolStrip buttons act as the window's close, maximize
		/// and minimize controls, and the strip's mouse handlers let the user drag the window by
		/// it. lvJobs gets no columns and no drag and drop here; OnShowApp adds both.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TfrmHashChecker));
			this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnlTop = new System.Windows.Forms.Panel();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
			this.btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
			this.btnNews = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnSupport = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnDSGVO = new System.Windows.Forms.ToolStripMenuItem();
			this.tbsepChkUpdate = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnChkUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnMaximize = new System.Windows.Forms.ToolStripButton();
			this.btnMinimize = new System.Windows.Forms.ToolStripButton();
			this.tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnRunAsUser = new System.Windows.Forms.ToolStripButton();
			this.tbbtnRunAsAdmin = new System.Windows.Forms.ToolStripButton();
			this.tbbtnUpdate = new System.Windows.Forms.ToolStripButton();
			this.btnReg = new System.Windows.Forms.ToolStripButton();
			this.lblTitle = new System.Windows.Forms.ToolStripLabel();
			this.btnShop = new System.Windows.Forms.ToolStripButton();
			this.toolStripTop = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonAdd = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripButtonAddFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonAddFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonReset = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRename = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripButtonRenameMD5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonRenameSHA1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonRenameSHA256 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonRenameSHA512 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRenameRmvHash = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonCreateHashFile = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripButtonCreateMD5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonCreateSHA1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonCreateSHA256 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonCreateSHA512 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripLabelPercent = new System.Windows.Forms.ToolStripLabel();
			this.pbCur = new System.Windows.Forms.ToolStripProgressBar();
			this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
			this.imageListTools = new System.Windows.Forms.ImageList(this.components);
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlFileList = new System.Windows.Forms.Panel();
			this.lvJobs = new System.Windows.Forms.ListView();
			this.imageListWall = new System.Windows.Forms.ImageList(this.components);
			this.pnlHashInfo = new System.Windows.Forms.Panel();
			this.pnlCompareHash = new System.Windows.Forms.Panel();
			this.groubHashCompare = new System.Windows.Forms.GroupBox();
			this.pictureBoxHashTypeSHA512 = new System.Windows.Forms.PictureBox();
			this.lblMD5 = new System.Windows.Forms.Label();
			this.lblSHA1 = new System.Windows.Forms.Label();
			this.lblSHA256 = new System.Windows.Forms.Label();
			this.lblSHA512 = new System.Windows.Forms.Label();
			this.btnCopyHashSHA512 = new System.Windows.Forms.Button();
			this.textHashSHA512 = new System.Windows.Forms.TextBox();
			this.btnCopyHashSHA256 = new System.Windows.Forms.Button();
			this.btnCopyHashSHA1 = new System.Windows.Forms.Button();
			this.btnCopyHashMD5 = new System.Windows.Forms.Button();
			this.textHashSHA256 = new System.Windows.Forms.TextBox();
			this.textHashSHA1 = new System.Windows.Forms.TextBox();
			this.textHashMD5 = new System.Windows.Forms.TextBox();
			this.btnSearchHashInfo = new System.Windows.Forms.Button();
			this.btnCopyHashInfo = new System.Windows.Forms.Button();
			this.pictureBoxHashTypeSHA256 = new System.Windows.Forms.PictureBox();
			this.pictureBoxHashTypeSHA1 = new System.Windows.Forms.PictureBox();
			this.pictureBoxHashTypeMD5 = new System.Windows.Forms.PictureBox();
			this.pictureBoxHashTypeError = new System.Windows.Forms.PictureBox();
			this.pictureBoxHashOK = new System.Windows.Forms.PictureBox();
			this.btnPasteHashInfo = new System.Windows.Forms.Button();
			this.textHashInfo = new System.Windows.Forms.TextBox();
			this.lblHashInfo = new System.Windows.Forms.Label();
			this.pictureBoxHashError = new System.Windows.Forms.PictureBox();
			this.pnlRichText = new System.Windows.Forms.Panel();
			this.reFileInfo = new System.Windows.Forms.RichTextBox();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.lblInfo = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.tmrClose = new System.Windows.Forms.Timer(this.components);
			this.tmrUpdateInfo = new System.Windows.Forms.Timer(this.components);
			this.pnlTop.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.toolStripTop.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlFileList.SuspendLayout();
			this.pnlHashInfo.SuspendLayout();
			this.pnlCompareHash.SuspendLayout();
			this.groubHashCompare.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeSHA512)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeSHA256)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeSHA1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeMD5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashError)).BeginInit();
			this.pnlRichText.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// tmrStartUp
			// 
			this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
			// 
			// pnlTop
			// 
			this.pnlTop.AutoSize = true;
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlTop.Controls.Add(this.toolStrip);
			this.pnlTop.Controls.Add(this.toolStripTop);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Margin = new System.Windows.Forms.Padding(4);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(1282, 108);
			this.pnlTop.TabIndex = 1;
			// 
			// toolStrip
			// 
			this.toolStrip.AutoSize = false;
			this.toolStrip.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.toolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripDropDownMenu,
			this.btnClose,
			this.btnMaximize,
			this.btnMinimize,
			this.tsSepSystem,
			this.tbbtnRunAsUser,
			this.tbbtnRunAsAdmin,
			this.tbbtnUpdate,
			this.btnReg,
			this.lblTitle,
			this.btnShop});
			this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(1282, 39);
			this.toolStrip.TabIndex = 25;
			this.toolStrip.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDoubleClick);
			this.toolStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
			this.toolStrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseMove);
			// 
			// toolStripDropDownMenu
			// 
			this.toolStripDropDownMenu.BackColor = System.Drawing.Color.Transparent;
			this.toolStripDropDownMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnFacebook,
			this.btnTwitter,
			this.btnNews,
			this.toolStripSeparator4,
			this.tbbtnHelp,
			this.tbbtnSupport,
			this.tbbtnAbout,
			this.tbbtnDSGVO,
			this.tbsepChkUpdate,
			this.tbbtnChkUpdate});
			this.toolStripDropDownMenu.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownMenu.Image")));
			this.toolStripDropDownMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
			this.toolStripDropDownMenu.Size = new System.Drawing.Size(45, 36);
			this.toolStripDropDownMenu.DoubleClick += new System.EventHandler(this.toolStripDropDownMenu_DoubleClick);
			// 
			// btnFacebook
			// 
			this.btnFacebook.Image = ((System.Drawing.Image)(resources.GetObject("btnFacebook.Image")));
			this.btnFacebook.Name = "btnFacebook";
			this.btnFacebook.Size = new System.Drawing.Size(243, 24);
			this.btnFacebook.Text = "facebook";
			this.btnFacebook.Click += new System.EventHandler(this.btnFacebook_Click);
			// 
			// btnTwitter
			// 
			this.btnTwitter.Image = ((System.Drawing.Image)(resources.GetObject("btnTwitter.Image")));
			this.btnTwitter.Name = "btnTwitter";
			this.btnTwitter.Size = new System.Drawing.Size(243, 24);
			this.btnTwitter.Text = "twitter";
			this.btnTwitter.Click += new System.EventHandler(this.btnTwitter_Click);
			// 
			// btnNews
			// 
			this.btnNews.Image = ((System.Drawing.Image)(resources.GetObject("btnNews.Image")));
			this.btnNews.Name = "btnNews";
			this.btnNews.Size = new System.Drawing.Size(243, 24);
			this.btnNews.Text = "Newsletter";
			this.btnNews.Click += new System.EventHandler(this.btnNews_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(240, 6);
			// 
			// tbbtnHelp
			// 
			this.tbbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tbbtnHelp.Image")));
			this.tbbtnHelp.Name = "tbbtnHelp";
			this.tbbtnHelp.Size = new System.Drawing.Size(243, 24);
			this.tbbtnHelp.Text = "Help";
			this.tbbtnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// tbbtnSupport
			// 
			this.tbbtnSupport.Image = ((System.Drawing.Image)(resources.GetObject("tbbtnSupport.Image")));
			this.tbbtnSupport.Name = "tbbtnSupport";
			this.tbbtnSupport.Size = new System.Drawing.Size(243, 24);
			this.tbbtnSupport.Text = "Support";
			this.tbbtnSupport.Click += new System.EventHandler(this.tbbtnSupport_Click);
			// 
			// tbbtnAbout
			// 
			this.tbbtnAbout.Image = ((System.Drawing.Image)(resources.GetObject("tbbtnAbout.Image")));
			this.tbbtnAbout.Name = "tbbtnAbout";
			this.tbbtnAbout.Size = new System.Drawing.Size(243, 24);
			this.tbbtnAbout.Text = "About";
			this.tbbtnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// tbbtnDSGVO
			// 
			this.tbbtnDSGVO.Image = ((System.Drawing.Image)(resources.GetObject("tbbtnDSGVO.Image")));
			this.tbbtnDSGVO.Name = "tbbtnDSGVO";
			this.tbbtnDSGVO.Size = new System.Drawing.Size(243, 24);
			this.tbbtnDSGVO.Text = "1Datenschutzverordnung";
			this.tbbtnDSGVO.Click += new System.EventHandler(this.tbbtnDSGVO_Click);
			// 
			// tbsepChkUpdate
			// 
			this.tbsepChkUpdate.Name = "tbsepChkUpdate";
			this.tbsepChkUpdate.Size = new System.Drawing.Size(240, 6);
			// 
			// tbbtnChkUpdate
			// 
			this.tbbtnChkUpdate.Image = ((System.Drawing.Image)(resources.GetObject("tbbtnChkUpdate.Image")));
			this.tbbtnChkUpdate.Name = "tbbtnChkUpdate";
			this.tbbtnChkUpdate.Size = new System.Drawing.Size(243, 24);
			this.tbbtnChkUpdate.Text = "CheckUpdate";
			this.tbbtnChkUpdate.Click += new System.EventHandler(this.btnChkUpdate_Click);
			// 
			// btnClose
			// 
			this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnClose.AutoToolTip = false;
			this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnClose.Font = new System.Drawing.Font("Webdings", 9.134328F);
			this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(29, 36);
			this.btnClose.Text = "r";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnMaximize
			// 
			this.btnMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnMaximize.AutoToolTip = false;
			this.btnMaximize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnMaximize.Font = new System.Drawing.Font("Webdings", 9.134328F);
			this.btnMaximize.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.btnMaximize.Image = ((System.Drawing.Image)(resources.GetObject("btnMaximize.Image")));
			this.btnMaximize.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.btnMaximize.Name = "btnMaximize";
			this.btnMaximize.Size = new System.Drawing.Size(29, 36);
			this.btnMaximize.Text = "1";
			this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
			// 
			// btnMinimize
			// 
			this.btnMinimize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnMinimize.AutoToolTip = false;
			this.btnMinimize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnMinimize.Font = new System.Drawing.Font("Webdings", 9.134328F);
			this.btnMinimize.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.btnMinimize.Image = ((System.Drawing.Image)(resources.GetObject("btnMinimize.Image")));
			this.btnMinimize.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.btnMinimize.Name = "btnMinimize";
			this.btnMinimize.Size = new System.Drawing.Size(29, 36);
			this.btnMinimize.Text = "0";
			this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
			// 
			// tsSepSystem
			// 
			this.tsSepSystem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsSepSystem.AutoSize = false;
			this.tsSepSystem.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tsSepSystem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tsSepSystem.Name = "tsSepSystem";
			this.tsSepSystem.Size = new System.Drawing.Size(20, 40);
			// 
			// tbbtnRunAsUser
			// 
			this.tbbtnRunAsUser.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbbtnRunAsUser.BackColor = System.Drawing.Color.Transparent;
			this.tbbtnRunAsUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbtnRunAsUser.Image = ((System.Drawing.Image)(resources.GetObject("tbbtnRunAsUser.Image")));
			this.tbbtnRunAsUser.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.tbbtnRunAsUser.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbbtnRunAsUser.Name = "tbbtnRunAsUser";
			this.tbbtnRunAsUser.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.tbbtnRunAsUser.Size = new System.Drawing.Size(36, 36);
			this.tbbtnRunAsUser.Click += new System.EventHandler(this.tbbtnRunAsUser_Click);
			// 
			// tbbtnRunAsAdmin
			// 
			this.tbbtnRunAsAdmin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbbtnRunAsAdmin.BackColor = System.Drawing.Color.Transparent;
			this.tbbtnRunAsAdmin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbtnRunAsAdmin.Image = ((System.Drawing.Image)(resources.GetObject("tbbtnRunAsAdmin.Image")));
			this.tbbtnRunAsAdmin.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.tbbtnRunAsAdmin.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbbtnRunAsAdmin.Name = "tbbtnRunAsAdmin";
			this.tbbtnRunAsAdmin.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.tbbtnRunAsAdmin.Size = new System.Drawing.Size(36, 36);
			this.tbbtnRunAsAdmin.Click += new System.EventHandler(this.btnAdminCall_Click);
			// 
			// tbbtnUpdate
			// 
			this.tbbtnUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbbtnUpdate.BackColor = System.Drawing.Color.Transparent;
			this.tbbtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbtnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("tbbtnUpdate.Image")));
			this.tbbtnUpdate.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.tbbtnUpdate.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbbtnUpdate.Name = "tbbtnUpdate";
			this.tbbtnUpdate.Size = new System.Drawing.Size(36, 36);
			this.tbbtnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// btnReg
			// 
			this.btnReg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnReg.BackColor = System.Drawing.Color.Transparent;
			this.btnReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnReg.Image = ((System.Drawing.Image)(resources.GetObject("btnReg.Image")));
			this.btnReg.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.btnReg.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.btnReg.Name = "btnReg";
			this.btnReg.Size = new System.Drawing.Size(36, 36);
			this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(46, 36);
			this.lblTitle.Text = "1Title";
			this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseMove);
			this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
			this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
			// 
			// btnShop
			// 
			this.btnShop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnShop.BackColor = System.Drawing.Color.Transparent;
			this.btnShop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnShop.Image = ((System.Drawing.Image)(resources.GetObject("btnShop.Image")));
			this.btnShop.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.btnShop.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.btnShop.Name = "btnShop";
			this.btnShop.Size = new System.Drawing.Size(36, 36);
			this.btnShop.Click += new System.EventHandler(this.btnShop_Click);
			// 
			// toolStripTop
			// 
			this.toolStripTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStripTop.AutoSize = false;
			this.toolStripTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.toolStripTop.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripTop.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonAdd,
			this.toolStripButtonReset,
			this.toolStripSeparator2,
			this.toolStripButtonRename,
			this.toolStripButtonCreateHashFile,
			this.toolStripLabelPercent,
			this.pbCur,
			this.progressBar,
			this.toolStripButtonSelectAll});
			this.toolStripTop.Location = new System.Drawing.Point(0, 39);
			this.toolStripTop.Name = "toolStripTop";
			this.toolStripTop.Size = new System.Drawing.Size(1282, 69);
			this.toolStripTop.TabIndex = 0;
			// 
			// toolStripButtonAdd
			// 
			this.toolStripButtonAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonAddFiles,
			this.toolStripButtonAddFolder});
			this.toolStripButtonAdd.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.toolStripButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAdd.Image")));
			this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButtonAdd.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.toolStripButtonAdd.Name = "toolStripButtonAdd";
			this.toolStripButtonAdd.Size = new System.Drawing.Size(108, 66);
			this.toolStripButtonAdd.Text = "toolStripAdd";
			this.toolStripButtonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripButtonAddFiles
			// 
			this.toolStripButtonAddFiles.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripButtonAddFiles.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddFiles.Image")));
			this.toolStripButtonAddFiles.Name = "toolStripButtonAddFiles";
			this.toolStripButtonAddFiles.Size = new System.Drawing.Size(154, 24);
			this.toolStripButtonAddFiles.Text = "AddFiles";
			this.toolStripButtonAddFiles.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
			// 
			// toolStripButtonAddFolder
			// 
			this.toolStripButtonAddFolder.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripButtonAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddFolder.Image")));
			this.toolStripButtonAddFolder.Name = "toolStripButtonAddFolder";
			this.toolStripButtonAddFolder.Size = new System.Drawing.Size(154, 24);
			this.toolStripButtonAddFolder.Text = "AddFolders";
			this.toolStripButtonAddFolder.Click += new System.EventHandler(this.toolStripButtonAddFolder_Click);
			// 
			// toolStripButtonReset
			// 
			this.toolStripButtonReset.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.toolStripButtonReset.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReset.Image")));
			this.toolStripButtonReset.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButtonReset.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.toolStripButtonReset.Name = "toolStripButtonReset";
			this.toolStripButtonReset.Size = new System.Drawing.Size(115, 66);
			this.toolStripButtonReset.Text = "1toolStripReset";
			this.toolStripButtonReset.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.toolStripButtonReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButtonReset.Click += new System.EventHandler(this.toolStripButtonReset_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 69);
			// 
			// toolStripButtonRename
			// 
			this.toolStripButtonRename.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonRenameMD5,
			this.toolStripButtonRenameSHA1,
			this.toolStripButtonRenameSHA256,
			this.toolStripButtonRenameSHA512,
			this.toolStripSeparator3,
			this.toolStripButtonRenameRmvHash});
			this.toolStripButtonRename.Font = new System.Drawing.Font("Segoe UI", 9.134328F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripButtonRename.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.toolStripButtonRename.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRename.Image")));
			this.toolStripButtonRename.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButtonRename.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.toolStripButtonRename.Name = "toolStripButtonRename";
			this.toolStripButtonRename.Size = new System.Drawing.Size(140, 66);
			this.toolStripButtonRename.Text = "toolStripRename";
			this.toolStripButtonRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripButtonRenameMD5
			// 
			this.toolStripButtonRenameMD5.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripButtonRenameMD5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRenameMD5.Image")));
			this.toolStripButtonRenameMD5.Name = "toolStripButtonRenameMD5";
			this.toolStripButtonRenameMD5.Size = new System.Drawing.Size(250, 26);
			this.toolStripButtonRenameMD5.Text = "AddMD5ToFileName";
			this.toolStripButtonRenameMD5.Click += new System.EventHandler(this.toolStripButtonRenameMD5_Click);
			// 
			// toolStripButtonRenameSHA1
			// 
			this.toolStripButtonRenameSHA1.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripButtonRenameSHA1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRenameSHA1.Image")));
			this.toolStripButtonRenameSHA1.Name = "toolStripButtonRenameSHA1";
			this.toolStripButtonRenameSHA1.Size = new System.Drawing.Size(250, 26);
			this.toolStripButtonRenameSHA1.Text = "AddSHA1ToFileName";
			this.toolStripButtonRenameSHA1.Click += new System.EventHandler(this.toolStripButtonRenameSHA1_Click);
			// 
			// toolStripButtonRenameSHA256
			// 
			this.toolStripButtonRenameSHA256.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripButtonRenameSHA256.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRenameSHA256.Image")));
			this.toolStripButtonRenameSHA256.Name = "toolStripButtonRenameSHA256";
			this.toolStripButtonRenameSHA256.Size = new System.Drawing.Size(250, 26);
			this.toolStripButtonRenameSHA256.Text = "AddSHA256ToFileName";
			this.toolStripButtonRenameSHA256.Click += new System.EventHandler(this.toolStripButtonRenameSHA256_Click);
			// 
			// toolStripButtonRenameSHA512
			// 
			this.toolStripButtonRenameSHA512.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRenameSHA512.Image")));
			this.toolStripButtonRenameSHA512.Name = "toolStripButtonRenameSHA512";
			this.toolStripButtonRenameSHA512.Size = new System.Drawing.Size(250, 26);
			this.toolStripButtonRenameSHA512.Text = "AddSHA512ToFileName";
			this.toolStripButtonRenameSHA512.Click += new System.EventHandler(this.toolStripButtonRenameSHA512_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(247, 6);
			// 
			// toolStripButtonRenameRmvHash
			// 
			this.toolStripButtonRenameRmvHash.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripButtonRenameRmvHash.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRenameRmvHash.Image")));
			this.toolStripButtonRenameRmvHash.Name = "toolStripButtonRenameRmvHash";
			this.toolStripButtonRenameRmvHash.Size = new System.Drawing.Size(250, 26);
			this.toolStripButtonRenameRmvHash.Text = "RmvHashFromFileName";
			this.toolStripButtonRenameRmvHash.Click += new System.EventHandler(this.toolStripButtonRenameRmvHash_Click);
			// 
			// toolStripButtonCreateHashFile
			// 
			this.toolStripButtonCreateHashFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonCreateMD5,
			this.toolStripButtonCreateSHA1,
			this.toolStripButtonCreateSHA256,
			this.toolStripButtonCreateSHA512});
			this.toolStripButtonCreateHashFile.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.toolStripButtonCreateHashFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreateHashFile.Image")));
			this.toolStripButtonCreateHashFile.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButtonCreateHashFile.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.toolStripButtonCreateHashFile.Name = "toolStripButtonCreateHashFile";
			this.toolStripButtonCreateHashFile.Size = new System.Drawing.Size(187, 66);
			this.toolStripButtonCreateHashFile.Text = "1toolStripCreateHashFile";
			this.toolStripButtonCreateHashFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.toolStripButtonCreateHashFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripButtonCreateMD5
			// 
			this.toolStripButtonCreateMD5.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripButtonCreateMD5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreateMD5.Image")));
			this.toolStripButtonCreateMD5.Name = "toolStripButtonCreateMD5";
			this.toolStripButtonCreateMD5.Size = new System.Drawing.Size(223, 24);
			this.toolStripButtonCreateMD5.Text = "CreateMD5InfoFile";
			this.toolStripButtonCreateMD5.Click += new System.EventHandler(this.toolStripButtonCreateHashFile_Click);
			// 
			// toolStripButtonCreateSHA1
			// 
			this.toolStripButtonCreateSHA1.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripButtonCreateSHA1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreateSHA1.Image")));
			this.toolStripButtonCreateSHA1.Name = "toolStripButtonCreateSHA1";
			this.toolStripButtonCreateSHA1.Size = new System.Drawing.Size(223, 24);
			this.toolStripButtonCreateSHA1.Text = "CreateSHA1InfoFile";
			this.toolStripButtonCreateSHA1.Click += new System.EventHandler(this.toolStripButtonCreateSHA1_Click);
			// 
			// toolStripButtonCreateSHA256
			// 
			this.toolStripButtonCreateSHA256.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripButtonCreateSHA256.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreateSHA256.Image")));
			this.toolStripButtonCreateSHA256.Name = "toolStripButtonCreateSHA256";
			this.toolStripButtonCreateSHA256.Size = new System.Drawing.Size(223, 24);
			this.toolStripButtonCreateSHA256.Text = "CreateSHA256InfoFile";
			this.toolStripButtonCreateSHA256.Click += new System.EventHandler(this.toolStripButtonCreateSHA256_Click);
			// 
			// toolStripButtonCreateSHA512
			// 
			this.toolStripButtonCreateSHA512.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreateSHA512.Image")));
			this.toolStripButtonCreateSHA512.Name = "toolStripButtonCreateSHA512";
			this.toolStripButtonCreateSHA512.Size = new System.Drawing.Size(223, 24);
			this.toolStripButtonCreateSHA512.Text = "CreateSHA512InfoFile";
			this.toolStripButtonCreateSHA512.Click += new System.EventHandler(this.toolStripButtonCreateSHA512_Click);
			// 
			// toolStripLabelPercent
			// 
			this.toolStripLabelPercent.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabelPercent.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.toolStripLabelPercent.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
			this.toolStripLabelPercent.Name = "toolStripLabelPercent";
			this.toolStripLabelPercent.Size = new System.Drawing.Size(45, 66);
			this.toolStripLabelPercent.Text = "100%";
			// 
			// pbCur
			// 
			this.pbCur.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.pbCur.AutoSize = false;
			this.pbCur.Margin = new System.Windows.Forms.Padding(1, 2, 10, 1);
			this.pbCur.Name = "pbCur";
			this.pbCur.Size = new System.Drawing.Size(133, 15);
			// 
			// progressBar
			// 
			this.progressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.progressBar.AutoSize = false;
			this.progressBar.Margin = new System.Windows.Forms.Padding(1, 2, 10, 1);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(133, 15);
			// 
			// toolStripButtonSelectAll
			// 
			this.toolStripButtonSelectAll.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.toolStripButtonSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSelectAll.Image")));
			this.toolStripButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButtonSelectAll.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
			this.toolStripButtonSelectAll.Size = new System.Drawing.Size(137, 66);
			this.toolStripButtonSelectAll.Text = "1toolStripSelectAll";
			this.toolStripButtonSelectAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.toolStripButtonSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButtonSelectAll.Click += new System.EventHandler(this.toolStripButtonSelectAll_Click);
			// 
			// imageListTools
			// 
			this.imageListTools.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTools.ImageStream")));
			this.imageListTools.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListTools.Images.SetKeyName(0, "ACTIVE.bmp");
			this.imageListTools.Images.SetKeyName(1, "INACTIVE.bmp");
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlMain.Controls.Add(this.pnlFileList);
			this.pnlMain.Controls.Add(this.pnlHashInfo);
			this.pnlMain.Controls.Add(this.pnlInfo);
			this.pnlMain.Location = new System.Drawing.Point(0, 111);
			this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(1282, 631);
			this.pnlMain.TabIndex = 3;
			// 
			// pnlFileList
			// 
			this.pnlFileList.Controls.Add(this.lvJobs);
			this.pnlFileList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFileList.Location = new System.Drawing.Point(0, 0);
			this.pnlFileList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pnlFileList.Name = "pnlFileList";
			this.pnlFileList.Size = new System.Drawing.Size(1282, 157);
			this.pnlFileList.TabIndex = 5;
			// 
			// lvJobs
			// 
			this.lvJobs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvJobs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvJobs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvJobs.FullRowSelect = true;
			this.lvJobs.HideSelection = false;
			this.lvJobs.LargeImageList = this.imageListWall;
			this.lvJobs.Location = new System.Drawing.Point(0, 0);
			this.lvJobs.Margin = new System.Windows.Forms.Padding(4);
			this.lvJobs.Name = "lvJobs";
			this.lvJobs.Size = new System.Drawing.Size(1282, 157);
			this.lvJobs.SmallImageList = this.imageListWall;
			this.lvJobs.StateImageList = this.imageListWall;
			this.lvJobs.TabIndex = 3;
			this.lvJobs.TileSize = new System.Drawing.Size(24, 24);
			this.lvJobs.UseCompatibleStateImageBehavior = false;
			this.lvJobs.View = System.Windows.Forms.View.Details;
			this.lvJobs.DoubleClick += new System.EventHandler(this.lvJobs_DoubleClick);
			this.lvJobs.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvJobs_ColumnClick);
			this.lvJobs.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvJobs_ItemSelectionChanged);
			this.lvJobs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvJobs_KeyUp);
			this.lvJobs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvJobs_KeyDown);
			// 
			// imageListWall
			// 
			this.imageListWall.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListWall.ImageSize = new System.Drawing.Size(28, 28);
			this.imageListWall.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlHashInfo
			// 
			this.pnlHashInfo.BackColor = System.Drawing.SystemColors.Window;
			this.pnlHashInfo.Controls.Add(this.pnlCompareHash);
			this.pnlHashInfo.Controls.Add(this.pnlRichText);
			this.pnlHashInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlHashInfo.Location = new System.Drawing.Point(0, 157);
			this.pnlHashInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pnlHashInfo.Name = "pnlHashInfo";
			this.pnlHashInfo.Size = new System.Drawing.Size(1282, 394);
			this.pnlHashInfo.TabIndex = 3;
			// 
			// pnlCompareHash
			// 
			this.pnlCompareHash.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCompareHash.BackColor = System.Drawing.SystemColors.Control;
			this.pnlCompareHash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCompareHash.Controls.Add(this.groubHashCompare);
			this.pnlCompareHash.Location = new System.Drawing.Point(556, 7);
			this.pnlCompareHash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pnlCompareHash.Name = "pnlCompareHash";
			this.pnlCompareHash.Size = new System.Drawing.Size(719, 380);
			this.pnlCompareHash.TabIndex = 12;
			// 
			// groubHashCompare
			// 
			this.groubHashCompare.BackColor = System.Drawing.SystemColors.Window;
			this.groubHashCompare.Controls.Add(this.pictureBoxHashTypeSHA512);
			this.groubHashCompare.Controls.Add(this.lblMD5);
			this.groubHashCompare.Controls.Add(this.lblSHA1);
			this.groubHashCompare.Controls.Add(this.lblSHA256);
			this.groubHashCompare.Controls.Add(this.lblSHA512);
			this.groubHashCompare.Controls.Add(this.btnCopyHashSHA512);
			this.groubHashCompare.Controls.Add(this.textHashSHA512);
			this.groubHashCompare.Controls.Add(this.btnCopyHashSHA256);
			this.groubHashCompare.Controls.Add(this.btnCopyHashSHA1);
			this.groubHashCompare.Controls.Add(this.btnCopyHashMD5);
			this.groubHashCompare.Controls.Add(this.textHashSHA256);
			this.groubHashCompare.Controls.Add(this.textHashSHA1);
			this.groubHashCompare.Controls.Add(this.textHashMD5);
			this.groubHashCompare.Controls.Add(this.btnSearchHashInfo);
			this.groubHashCompare.Controls.Add(this.btnCopyHashInfo);
			this.groubHashCompare.Controls.Add(this.pictureBoxHashTypeSHA256);
			this.groubHashCompare.Controls.Add(this.pictureBoxHashTypeSHA1);
			this.groubHashCompare.Controls.Add(this.pictureBoxHashTypeMD5);
			this.groubHashCompare.Controls.Add(this.pictureBoxHashTypeError);
			this.groubHashCompare.Controls.Add(this.pictureBoxHashOK);
			this.groubHashCompare.Controls.Add(this.btnPasteHashInfo);
			this.groubHashCompare.Controls.Add(this.textHashInfo);
			this.groubHashCompare.Controls.Add(this.lblHashInfo);
			this.groubHashCompare.Controls.Add(this.pictureBoxHashError);
			this.groubHashCompare.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groubHashCompare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.20895F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groubHashCompare.Location = new System.Drawing.Point(0, 0);
			this.groubHashCompare.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groubHashCompare.Name = "groubHashCompare";
			this.groubHashCompare.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groubHashCompare.Size = new System.Drawing.Size(717, 378);
			this.groubHashCompare.TabIndex = 0;
			this.groubHashCompare.TabStop = false;
			this.groubHashCompare.Text = "1Zu vergleichender Hashwert";
			// 
			// pictureBoxHashTypeSHA512
			// 
			this.pictureBoxHashTypeSHA512.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxHashTypeSHA512.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHashTypeSHA512.Image")));
			this.pictureBoxHashTypeSHA512.Location = new System.Drawing.Point(635, 20);
			this.pictureBoxHashTypeSHA512.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pictureBoxHashTypeSHA512.Name = "pictureBoxHashTypeSHA512";
			this.pictureBoxHashTypeSHA512.Size = new System.Drawing.Size(64, 64);
			this.pictureBoxHashTypeSHA512.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxHashTypeSHA512.TabIndex = 27;
			this.pictureBoxHashTypeSHA512.TabStop = false;
			// 
			// lblMD5
			// 
			this.lblMD5.AutoSize = true;
			this.lblMD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.20895F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMD5.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMD5.Location = new System.Drawing.Point(7, 153);
			this.lblMD5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMD5.Name = "lblMD5";
			this.lblMD5.Size = new System.Drawing.Size(45, 17);
			this.lblMD5.TabIndex = 26;
			this.lblMD5.Text = "MD5:";
			// 
			// lblSHA1
			// 
			this.lblSHA1.AutoSize = true;
			this.lblSHA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.20895F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSHA1.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblSHA1.Location = new System.Drawing.Point(7, 206);
			this.lblSHA1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSHA1.Name = "lblSHA1";
			this.lblSHA1.Size = new System.Drawing.Size(53, 17);
			this.lblSHA1.TabIndex = 25;
			this.lblSHA1.Text = "SHA1:";
			// 
			// lblSHA256
			// 
			this.lblSHA256.AutoSize = true;
			this.lblSHA256.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.20895F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSHA256.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblSHA256.Location = new System.Drawing.Point(7, 257);
			this.lblSHA256.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSHA256.Name = "lblSHA256";
			this.lblSHA256.Size = new System.Drawing.Size(71, 17);
			this.lblSHA256.TabIndex = 24;
			this.lblSHA256.Text = "SHA256:";
			// 
			// lblSHA512
			// 
			this.lblSHA512.AutoSize = true;
			this.lblSHA512.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.20895F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSHA512.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblSHA512.Location = new System.Drawing.Point(7, 308);
			this.lblSHA512.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSHA512.Name = "lblSHA512";
			this.lblSHA512.Size = new System.Drawing.Size(71, 17);
			this.lblSHA512.TabIndex = 23;
			this.lblSHA512.Text = "SHA512:";
			// 
			// btnCopyHashSHA512
			// 
			this.btnCopyHashSHA512.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCopyHashSHA512.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopyHashSHA512.BackgroundImage")));
			this.btnCopyHashSHA512.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCopyHashSHA512.Location = new System.Drawing.Point(669, 324);
			this.btnCopyHashSHA512.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCopyHashSHA512.Name = "btnCopyHashSHA512";
			this.btnCopyHashSHA512.Size = new System.Drawing.Size(35, 32);
			this.btnCopyHashSHA512.TabIndex = 21;
			this.btnCopyHashSHA512.UseVisualStyleBackColor = true;
			this.btnCopyHashSHA512.Click += new System.EventHandler(this.btnCopyHashSHA512_Click);
			// 
			// textHashSHA512
			// 
			this.textHashSHA512.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textHashSHA512.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textHashSHA512.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.059701F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textHashSHA512.Location = new System.Drawing.Point(11, 326);
			this.textHashSHA512.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textHashSHA512.Multiline = true;
			this.textHashSHA512.Name = "textHashSHA512";
			this.textHashSHA512.ReadOnly = true;
			this.textHashSHA512.Size = new System.Drawing.Size(653, 44);
			this.textHashSHA512.TabIndex = 20;
			this.textHashSHA512.Text = "1234567890123456789012345678901234567890123456789012345678901234";
			// 
			// btnCopyHashSHA256
			// 
			this.btnCopyHashSHA256.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCopyHashSHA256.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopyHashSHA256.BackgroundImage")));
			this.btnCopyHashSHA256.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCopyHashSHA256.Location = new System.Drawing.Point(669, 272);
			this.btnCopyHashSHA256.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCopyHashSHA256.Name = "btnCopyHashSHA256";
			this.btnCopyHashSHA256.Size = new System.Drawing.Size(35, 32);
			this.btnCopyHashSHA256.TabIndex = 16;
			this.btnCopyHashSHA256.UseVisualStyleBackColor = true;
			this.btnCopyHashSHA256.Click += new System.EventHandler(this.btnCopyHashSHA256_Click);
			// 
			// btnCopyHashSHA1
			// 
			this.btnCopyHashSHA1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCopyHashSHA1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopyHashSHA1.BackgroundImage")));
			this.btnCopyHashSHA1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCopyHashSHA1.Location = new System.Drawing.Point(669, 220);
			this.btnCopyHashSHA1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCopyHashSHA1.Name = "btnCopyHashSHA1";
			this.btnCopyHashSHA1.Size = new System.Drawing.Size(35, 32);
			this.btnCopyHashSHA1.TabIndex = 15;
			this.btnCopyHashSHA1.UseVisualStyleBackColor = true;
			this.btnCopyHashSHA1.Click += new System.EventHandler(this.btnCopyHashSHA1_Click);
			// 
			// btnCopyHashMD5
			// 
			this.btnCopyHashMD5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCopyHashMD5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopyHashMD5.BackgroundImage")));
			this.btnCopyHashMD5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCopyHashMD5.Location = new System.Drawing.Point(669, 167);
			this.btnCopyHashMD5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCopyHashMD5.Name = "btnCopyHashMD5";
			this.btnCopyHashMD5.Size = new System.Drawing.Size(35, 32);
			this.btnCopyHashMD5.TabIndex = 14;
			this.btnCopyHashMD5.UseVisualStyleBackColor = true;
			this.btnCopyHashMD5.Click += new System.EventHandler(this.btnCopyHashMD5_Click);
			// 
			// textHashSHA256
			// 
			this.textHashSHA256.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textHashSHA256.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textHashSHA256.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.059701F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textHashSHA256.Location = new System.Drawing.Point(11, 276);
			this.textHashSHA256.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textHashSHA256.Name = "textHashSHA256";
			this.textHashSHA256.ReadOnly = true;
			this.textHashSHA256.Size = new System.Drawing.Size(653, 23);
			this.textHashSHA256.TabIndex = 13;
			this.textHashSHA256.Text = "1234567890123456789012345678901234567890123456789012345678901234";
			// 
			// textHashSHA1
			// 
			this.textHashSHA1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textHashSHA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textHashSHA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.059701F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textHashSHA1.Location = new System.Drawing.Point(11, 224);
			this.textHashSHA1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textHashSHA1.Name = "textHashSHA1";
			this.textHashSHA1.ReadOnly = true;
			this.textHashSHA1.Size = new System.Drawing.Size(653, 23);
			this.textHashSHA1.TabIndex = 12;
			this.textHashSHA1.Text = "1234567890123456789012345678901234567890123456789012345678901234";
			// 
			// textHashMD5
			// 
			this.textHashMD5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textHashMD5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textHashMD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.059701F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textHashMD5.Location = new System.Drawing.Point(11, 172);
			this.textHashMD5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textHashMD5.Name = "textHashMD5";
			this.textHashMD5.ReadOnly = true;
			this.textHashMD5.Size = new System.Drawing.Size(653, 23);
			this.textHashMD5.TabIndex = 11;
			this.textHashMD5.Text = "1234567890123456789012345678901234567890123456789012345678901234";
			// 
			// btnSearchHashInfo
			// 
			this.btnSearchHashInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearchHashInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchHashInfo.BackgroundImage")));
			this.btnSearchHashInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSearchHashInfo.Location = new System.Drawing.Point(629, 94);
			this.btnSearchHashInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnSearchHashInfo.Name = "btnSearchHashInfo";
			this.btnSearchHashInfo.Size = new System.Drawing.Size(35, 32);
			this.btnSearchHashInfo.TabIndex = 10;
			this.btnSearchHashInfo.UseVisualStyleBackColor = true;
			this.btnSearchHashInfo.Click += new System.EventHandler(this.btnSearchHashInfo_Click);
			// 
			// btnCopyHashInfo
			// 
			this.btnCopyHashInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCopyHashInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopyHashInfo.BackgroundImage")));
			this.btnCopyHashInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCopyHashInfo.Location = new System.Drawing.Point(671, 94);
			this.btnCopyHashInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCopyHashInfo.Name = "btnCopyHashInfo";
			this.btnCopyHashInfo.Size = new System.Drawing.Size(35, 32);
			this.btnCopyHashInfo.TabIndex = 9;
			this.btnCopyHashInfo.UseVisualStyleBackColor = true;
			this.btnCopyHashInfo.Click += new System.EventHandler(this.btnCopyHashInfo_Click);
			// 
			// pictureBoxHashTypeSHA256
			// 
			this.pictureBoxHashTypeSHA256.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxHashTypeSHA256.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHashTypeSHA256.Image")));
			this.pictureBoxHashTypeSHA256.Location = new System.Drawing.Point(635, 20);
			this.pictureBoxHashTypeSHA256.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pictureBoxHashTypeSHA256.Name = "pictureBoxHashTypeSHA256";
			this.pictureBoxHashTypeSHA256.Size = new System.Drawing.Size(64, 64);
			this.pictureBoxHashTypeSHA256.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxHashTypeSHA256.TabIndex = 8;
			this.pictureBoxHashTypeSHA256.TabStop = false;
			// 
			// pictureBoxHashTypeSHA1
			// 
			this.pictureBoxHashTypeSHA1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxHashTypeSHA1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHashTypeSHA1.Image")));
			this.pictureBoxHashTypeSHA1.Location = new System.Drawing.Point(635, 20);
			this.pictureBoxHashTypeSHA1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pictureBoxHashTypeSHA1.Name = "pictureBoxHashTypeSHA1";
			this.pictureBoxHashTypeSHA1.Size = new System.Drawing.Size(64, 64);
			this.pictureBoxHashTypeSHA1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxHashTypeSHA1.TabIndex = 7;
			this.pictureBoxHashTypeSHA1.TabStop = false;
			// 
			// pictureBoxHashTypeMD5
			// 
			this.pictureBoxHashTypeMD5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxHashTypeMD5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHashTypeMD5.Image")));
			this.pictureBoxHashTypeMD5.Location = new System.Drawing.Point(635, 20);
			this.pictureBoxHashTypeMD5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pictureBoxHashTypeMD5.Name = "pictureBoxHashTypeMD5";
			this.pictureBoxHashTypeMD5.Size = new System.Drawing.Size(64, 64);
			this.pictureBoxHashTypeMD5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxHashTypeMD5.TabIndex = 6;
			this.pictureBoxHashTypeMD5.TabStop = false;
			// 
			// pictureBoxHashTypeError
			// 
			this.pictureBoxHashTypeError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxHashTypeError.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHashTypeError.Image")));
			this.pictureBoxHashTypeError.Location = new System.Drawing.Point(635, 20);
			this.pictureBoxHashTypeError.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pictureBoxHashTypeError.Name = "pictureBoxHashTypeError";
			this.pictureBoxHashTypeError.Size = new System.Drawing.Size(64, 64);
			this.pictureBoxHashTypeError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxHashTypeError.TabIndex = 5;
			this.pictureBoxHashTypeError.TabStop = false;
			// 
			// pictureBoxHashOK
			// 
			this.pictureBoxHashOK.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHashOK.Image")));
			this.pictureBoxHashOK.Location = new System.Drawing.Point(11, 49);
			this.pictureBoxHashOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pictureBoxHashOK.Name = "pictureBoxHashOK";
			this.pictureBoxHashOK.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxHashOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxHashOK.TabIndex = 3;
			this.pictureBoxHashOK.TabStop = false;
			// 
			// btnPasteHashInfo
			// 
			this.btnPasteHashInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPasteHashInfo.BackgroundImage")));
			this.btnPasteHashInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPasteHashInfo.Location = new System.Drawing.Point(11, 89);
			this.btnPasteHashInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnPasteHashInfo.Name = "btnPasteHashInfo";
			this.btnPasteHashInfo.Size = new System.Drawing.Size(35, 32);
			this.btnPasteHashInfo.TabIndex = 2;
			this.btnPasteHashInfo.UseVisualStyleBackColor = true;
			this.btnPasteHashInfo.Click += new System.EventHandler(this.btnPasteHashInfo_Click);
			// 
			// textHashInfo
			// 
			this.textHashInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textHashInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textHashInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.059701F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textHashInfo.Location = new System.Drawing.Point(49, 89);
			this.textHashInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textHashInfo.Multiline = true;
			this.textHashInfo.Name = "textHashInfo";
			this.textHashInfo.Size = new System.Drawing.Size(573, 44);
			this.textHashInfo.TabIndex = 1;
			this.textHashInfo.Text = "1234567890123456789012345678901234567890123456789012345678901234";
			this.textHashInfo.TextChanged += new System.EventHandler(this.textHashInfo_TextChanged);
			// 
			// lblHashInfo
			// 
			this.lblHashInfo.AutoSize = true;
			this.lblHashInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.20895F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHashInfo.Location = new System.Drawing.Point(45, 62);
			this.lblHashInfo.Name = "lblHashInfo";
			this.lblHashInfo.Size = new System.Drawing.Size(262, 22);
			this.lblHashInfo.TabIndex = 0;
			this.lblHashInfo.Text = "1Manuelle Hashwerteingabe";
			// 
			// pictureBoxHashError
			// 
			this.pictureBoxHashError.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHashError.Image")));
			this.pictureBoxHashError.Location = new System.Drawing.Point(11, 49);
			this.pictureBoxHashError.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pictureBoxHashError.Name = "pictureBoxHashError";
			this.pictureBoxHashError.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxHashError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxHashError.TabIndex = 4;
			this.pictureBoxHashError.TabStop = false;
			// 
			// pnlRichText
			// 
			this.pnlRichText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlRichText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlRichText.Controls.Add(this.reFileInfo);
			this.pnlRichText.Location = new System.Drawing.Point(8, 7);
			this.pnlRichText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pnlRichText.Name = "pnlRichText";
			this.pnlRichText.Size = new System.Drawing.Size(613, 380);
			this.pnlRichText.TabIndex = 11;
			// 
			// reFileInfo
			// 
			this.reFileInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.reFileInfo.BackColor = System.Drawing.SystemColors.Window;
			this.reFileInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.reFileInfo.EnableAutoDragDrop = true;
			this.reFileInfo.Location = new System.Drawing.Point(1, 2);
			this.reFileInfo.Margin = new System.Windows.Forms.Padding(4);
			this.reFileInfo.Name = "reFileInfo";
			this.reFileInfo.ReadOnly = true;
			this.reFileInfo.Size = new System.Drawing.Size(543, 374);
			this.reFileInfo.TabIndex = 11;
			this.reFileInfo.Text = "";
			this.reFileInfo.VScroll += new System.EventHandler(this.reFileInfo_VScroll);
			this.reFileInfo.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.reFileInfo_LinkClicked);
			// 
			// pnlInfo
			// 
			this.pnlInfo.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pnlInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlInfo.Controls.Add(this.lblInfo);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlInfo.Location = new System.Drawing.Point(0, 551);
			this.pnlInfo.Margin = new System.Windows.Forms.Padding(4);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(1282, 80);
			this.pnlInfo.TabIndex = 1;
			// 
			// lblInfo
			// 
			this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblInfo.BackColor = System.Drawing.Color.Transparent;
			this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.lblInfo.Location = new System.Drawing.Point(16, 7);
			this.lblInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(1252, 49);
			this.lblInfo.TabIndex = 2;
			this.lblInfo.Text = resources.GetString("lblInfo.Text");
			// 
			// openFileDialog
			// 
			this.openFileDialog.Multiselect = true;
			this.openFileDialog.ShowReadOnly = true;
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyPictures;
			this.folderBrowserDialog.ShowNewFolderButton = false;
			// 
			// tmrClose
			// 
			this.tmrClose.Interval = 500;
			this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
			// 
			// tmrUpdateInfo
			// 
			this.tmrUpdateInfo.Interval = 250;
			this.tmrUpdateInfo.Tick += new System.EventHandler(this.tmrUpdateInfo_Tick);
			// 
			// TfrmHashChecker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1282, 742);
			this.ControlBox = false;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "TfrmHashChecker";
			this.Deactivate += new System.EventHandler(this.TfrmHashChecker_Deactivate);
			this.Shown += new System.EventHandler(this.TfrmHashChecker_Shown);
			this.Activated += new System.EventHandler(this.TfrmHashChecker_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TfrmHashChecker_FormClosed);
			this.pnlTop.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.toolStripTop.ResumeLayout(false);
			this.toolStripTop.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlFileList.ResumeLayout(false);
			this.pnlHashInfo.ResumeLayout(false);
			this.pnlCompareHash.ResumeLayout(false);
			this.groubHashCompare.ResumeLayout(false);
			this.groubHashCompare.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeSHA512)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeSHA256)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeSHA1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeMD5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashTypeError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHashError)).EndInit();
			this.pnlRichText.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region <<<<< Methoden >>>>>

		/// <summary>
		/// With this attribute, even process-corrupting exceptions from InitializeComponent reach
		/// the catch. In that case the constructor leaves a partly built form, and its false result
		/// is ignored.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		public bool LSInitializeComponent()
		{
			bool bRet = true;
			try
			{
				InitializeComponent();
			}
			catch
			{
				bRet = false;
			}

			return bRet;
		}
		/// <summary>
		/// Performs no check and returns true.
		/// </summary>
		public bool DoDesktopTest()
		{
			bool bRet = true;

			return bRet;
		}
		/// <summary>
		/// Returns the result of OpenURL for the link text that XLS_TXT_FACEBOOKLINK gives for
		/// m_pLSOwner.
		/// </summary>
		unsafe public bool OnFacebook()
		{
			bool bRet = true;
			bRet = Module1.OpenURL(m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
			// The 100 ms pause after opening the link matches the other link handlers, which pause
			// the same way.
			Module1.Sleep(100);

			return bRet;
		}
		/// <summary>
		/// Same as OnFacebook, with the link from XLS_TXT_TWITTERLINK.
		/// </summary>
		unsafe public bool OnTwitter()
		{
			bool bRet = true;
			bRet = Module1.OpenURL(m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
			Module1.Sleep(100);

			return bRet;
		}
		/// <summary>
		/// Shows the about text in a message box through LSMsgBoxEx and returns its result.
		/// </summary>
		unsafe public bool OnAbout()
		{
			bool bRet = true;
			bRet = Module1.LSMsgBoxEx(m_pLSOwner, Module1.XLS_TXT_ABOUT(m_pLSOwner), Module1.XLS_TXT_BZN_HASHCHECKER(m_pLSOwner), false);
			return bRet;
		}
		/// <summary>
		/// Unlike the other link handlers, passes true as OpenURL's last argument and does not
		/// pause afterwards.
		/// </summary>
		unsafe public bool OnHelp()
		{
			bool bRet = true;
			bRet = Module1.OpenURL(m_pLSOwner, Module1.XLS_PROGRAM_INFO_URL(m_pLSOwner), true);

			return bRet;
		}
		unsafe public bool OnUpdate()
		{
			bool bRet = true;
			// The bar position is reset with false before the update. OnRmvImage passes true
			// before removing items.
			Module1.LSBarSetPos(m_pHashChecker, lvJobs, false);
			bRet = DoLSUpdate();
			return bRet;
		}
		/// <summary>
		/// Used by every close button and by a successful run-as call. It only arms the timer, so
		/// the return value is always true.
		/// </summary>
		public bool OnCloseApp()
		{
			bool bRet = true;
			// Closing is deferred to tmrClose, 500 ms later, so the current click handler returns
			// before the form is torn down.
			tmrClose.Start();
			return bRet;
		}
		/// <summary>
		/// Removes the selected rows whose THashItem is valid. It returns false when nothing is
		/// selected.
		/// </summary>
		unsafe public bool OnRmvImage()
		{
			bool bRet = true;
			THashItem pItem = null;
			System.Windows.Forms.ListViewItem pLVItem = null;
			IEnumerator vEnum = null;

			// The bar is updated with true before anything is removed, so it reflects the list as
			// it was before the removal.
			Module1.LSBarSetPos(m_pHashChecker, lvJobs, true);
			bRet = lvJobs.SelectedItems != null && lvJobs.SelectedItems.Count > 0;
			if (bRet)
			{
				vEnum = lvJobs.SelectedItems.GetEnumerator();
				// Items are removed while the SelectedItems enumerator is still walking the
				// collection.
				while (vEnum.MoveNext())
				{
					pLVItem = (ListViewItem)vEnum.Current;
					if (pLVItem != null)
					{
						pItem = (THashItem)pLVItem.Tag;
					}
					// pItem is not reset when an item is null. In that case the previous item's
					// value decides this check, and bRet ends up reflecting only the last item
					// visited.
					bRet = pItem != null && pItem.bValid;
					if (bRet)
					{
						// The list item is removed before its THashItem is disposed, so the list
						// never shows an item whose Tag is already disposed.
						pLVItem.Remove();
						pItem.Dispose();
						pItem = null;
					}
				}
			}
			return bRet;
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// OnMsgApp gets every window message first. The base WinForms handling runs only when
			// it returns false, so returning true for a message suppresses default processing
			// entirely.
			if (!OnMsgApp(m)) base.WndProc(ref m);
		}

		/// <summary>
		/// Shared entry for command-line files, dialog picks and drag and drop. DoLSUpdate only
		/// starts the timer, so this returns before any file is hashed.
		/// </summary>
		unsafe public bool OnDropFiles(TLSStringList* pLSDropFiles)
		{
			bool bRet = true;
			// The list is refreshed only when the native drop handling reports success.
			bRet = Module1.LSDoDropFiles(m_pHashChecker, pLSDropFiles);
			if (bRet)
				DoLSUpdate();
			return bRet;
		}

		/// <summary>
		/// Used by OnOpenImage, so Enter and double-click act on the first selected row only.
		/// </summary>
		public ListViewItem GetFirstSelcted(ListView pLV)
		{
			ListViewItem pLVItem = null;
			IEnumerator vEnum = null;

			// Returns the first non-null selected item, or null when the list is missing, empty or
			// has no selection.
			if (pLV != null && pLV.Items.Count > 0 && pLV.SelectedItems != null && pLV.SelectedItems.Count > 0)
			{
				vEnum = pLV.SelectedItems.GetEnumerator();
				while (vEnum.MoveNext())
				{
					pLVItem = (ListViewItem)vEnum.Current;
					if (pLVItem != null) return pLVItem;
				}
			}
			return null;
		}

		/// <summary>
		/// Restores the window only from the minimized state; a maximized window stays maximized.
		/// It then activates the form and raises it.
		/// </summary>
		public void DoShowNormal()
		{
			if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
				WindowState = System.Windows.Forms.FormWindowState.Normal;
			Activate();
			BringToFront();
		}

		public bool OnMsgApp(System.Windows.Forms.Message m)
		{
			// Under Mono no window message needs the form's own handling (a file drop arrives as the
			// DragDrop event), so every message goes on to the base.
			return false;
		}

		/// <summary>
		/// Runs from Shown. It sets up the form once: it clears the compare box and the pane,
		/// resets the bar, adds the columns and wires file drops. Calling it again would add the
		/// columns a second time and subscribe the drag handlers twice.
		/// </summary>
		unsafe public bool OnShowApp()
		{
			textHashInfo.Text = "";
			OnScanHash(null);
			Module1.LSBarSetPos(m_pHashChecker, lvJobs, false);
			// The order of these five file columns, followed by one column per HashNames entry, is
			// what the lvJobs_ColumnClick switch and the SubItems[5 + i] writes in
			// tmrUpdateInfo_Tick rely on.
			foreach (string sColumn in new[] { "FileName", "FileSize", "FileDate", "FileTime", "FilePath" })
				lvJobs.Columns.Add(sColumn, 120);
			foreach (string sColumn in Module1.HashNames)
				lvJobs.Columns.Add(sColumn, 70);
			tbbtnRunAsAdmin.Visible = !m_bCallAsAdminInt;
			tbbtnRunAsUser.Visible = m_bCallAsAdminInt;
			foreach (Control pControl in new Control[] { this, lvJobs })
			{
				pControl.AllowDrop = true;
				pControl.DragEnter += TfrmHashChecker_DragEnter;
				pControl.DragDrop += TfrmHashChecker_DragDrop;
			}
			// Starting the timer instead of loading the files directly lets the form finish
			// showing before the command-line files are added.
			tmrStartUp.Start();
			return true;
		}

		/// <summary>
		/// Stops the timer first, so the load runs once even though the timer would keep firing.
		/// </summary>
		unsafe public bool OnStartUpTimer()
		{
			tmrStartUp.Stop();
			// The files named on the command line.
			return OnDropFiles(m_pLSDragList);
		}

		/// <summary>
		/// Stops both timers so that no later tick touches the list or the native state after the
		/// form has closed.
		/// </summary>
		public bool OnClosedApp()
		{
			tmrStartUp.Stop();
			tmrUpdateInfo.Stop();
			return true;
		}

		/// <summary>
		/// Called from Dispose(true). It disposes each row's THashItem but leaves the rows in
		/// lvJobs, and then releases the unmanaged fields.
		/// </summary>
		unsafe public void DestroyForm()
		{
			// Each pointer is set to null after it is released, so a second call frees nothing twice.
			if (lvJobs != null)
				foreach (ListViewItem pLVItem in lvJobs.Items) ((THashItem)pLVItem.Tag).Dispose();
			if (m_pLSDragList != null) Module1.LSFreeStringList(m_pLSDragList); m_pLSDragList = null;
			if (m_pProductID != null) Module1.LSFreeString(m_pProductID); m_pProductID = null;
			if (m_pLSOwner != null) Module1.LSRelease(m_pLSOwner); m_pLSOwner = null;
			// The m_hOwner handle stored inside the block is freed before the block that holds it.
			if (m_pHashChecker != null) { m_pHashChecker->m_hOwner.Free(); Marshal.FreeHGlobal((IntPtr)m_pHashChecker); } m_pHashChecker = null;
		}

		/// <summary>Hands paths to OnDropFiles through m_pLSDragList.</summary>
		unsafe public bool OnDropPaths(string[] vPaths)
		{
			// Dereferences m_pLSDragList without a check, so it must still be allocated. After
			// DestroyForm it is null.
			m_pLSDragList->Strings.Clear();
			m_pLSDragList->Strings.AddRange(vPaths);
			return OnDropFiles(m_pLSDragList);
		}

		/// <summary>
		/// Short-circuits: a cancelled dialog adds nothing and returns false. With Multiselect on,
		/// every picked name is passed on at once.
		/// </summary>
		public bool OnAddImage()
		{
			return openFileDialog.ShowDialog(this) == DialogResult.OK && OnDropPaths(openFileDialog.FileNames);
		}

		/// <summary>
		/// Passes the chosen folder on as a single entry, just like a dropped folder.
		/// </summary>
		public bool OnAddFolder()
		{
			return folderBrowserDialog.ShowDialog(this) == DialogResult.OK && OnDropPaths(new[] { folderBrowserDialog.SelectedPath });
		}

		/// <summary>
		/// Opens the first selected row's file through OpenURL, using its full path in pFileName.
		/// It returns false when no row is selected.
		/// </summary>
		unsafe public bool OnOpenImage()
		{
			ListViewItem pLVItem = GetFirstSelcted(lvJobs);
			return pLVItem != null && Module1.OpenURL(m_pLSOwner, ((THashItem)pLVItem.Tag).pFileName, false);
		}

		/// <summary>Hashes the listed files not yet done, one a tick of tmrUpdateInfo.</summary>
		public bool DoLSUpdate()
		{
			// Calling Start on a timer that is already running changes nothing, so drops that
			// arrive during hashing join the same pass.
			tmrUpdateInfo.Start();
			return true;
		}

		/// <summary>Refills the details, hash boxes and result pictures from pLVItem, or clears them.</summary>
		unsafe private void OnScanHash(ListViewItem pLVItem)
		{
			Module1.THashChecker_ScanHash(m_pHashChecker, pLVItem, reFileInfo, lblHashInfo, textHashInfo, textHashMD5, textHashSHA1, textHashSHA256, textHashSHA512, pictureBoxHashOK, pictureBoxHashError, pictureBoxHashTypeMD5, pictureBoxHashTypeSHA1, pictureBoxHashTypeSHA256, pictureBoxHashTypeSHA512, pictureBoxHashTypeError, true, true, true);
		}

		/// <summary>
		/// Renames each selected file from name.ext to name_hash.ext with hash nHashType, or with -1
		/// drops such a hash from its name. A file whose rename fails stays as it was.
		/// </summary>
		unsafe public bool OnRenameHash(int nHashType)
		{
			bool bRet = false;
			foreach (ListViewItem pLVItem in lvJobs.SelectedItems)
			{
				THashItem pItem = (THashItem)pLVItem.Tag;
				string sName = System.IO.Path.GetFileNameWithoutExtension(Module1.AnsiToStr(pItem.pName));
				int nSplit = sName.LastIndexOf('_');
				// Each row takes one of three branches: strip a recognised hash suffix, append the
				// requested hash, or skip the row when there is nothing to strip or the hash is
				// still empty because it has not been computed.
				if (nHashType < 0 && nSplit >= 0 && Module1.HashTypeOf(sName.Substring(nSplit + 1)) >= 0)
					sName = sName.Substring(0, nSplit);
				else if (nHashType >= 0 && !string.IsNullOrEmpty(pItem.HashValue(nHashType)))
					sName += "_" + pItem.HashValue(nHashType);
				else
					continue;
				sName += Module1.AnsiToStr(pItem.pFileExt);
				string sNewFile = System.IO.Path.Combine(Module1.AnsiToStr(pItem.pFilePath), sName);
				// Only I/O and access errors are swallowed, for example when the target already
				// exists or the file is locked. Any other exception leaves this method.
				try
				{
					System.IO.File.Move(Module1.AnsiToStr(pItem.pFileName), sNewFile);
				}
				catch (Exception vError) when (vError is System.IO.IOException || vError is UnauthorizedAccessException)
				{
					continue;
				}
				// The native strings are replaced only after a successful move, and each old one
				// is freed first, so the THashItem and the row always agree with the file on disk.
				Module1.LSFreeString(pItem.pName); pItem.pName = Module1.StrToAnsi(sName);
				Module1.LSFreeString(pItem.pFileName); pItem.pFileName = Module1.StrToAnsi(sNewFile);
				pLVItem.Text = sName;
				pLVItem.Name = sNewFile;
				bRet = true;
			}
			// Rescans the pane when exactly one row is selected, so it shows the new name.
			if (lvJobs.SelectedItems.Count == 1) OnScanHash(lvJobs.SelectedItems[0]);
			return bRet;
		}

		#endregion


		#region <<<<< Events >>>>>

		private void tmrStartUp_Tick(System.Object sender, System.EventArgs e)
		{
			OnStartUpTimer();
		}

		private void TfrmHashChecker_Shown(System.Object sender, System.EventArgs e)
		{
			OnShowApp();
		}

		private void btnFacebook_Click(System.Object sender, System.EventArgs e)
		{
			OnFacebook();
		}
		private void btnTwitter_Click(System.Object sender, System.EventArgs e)
		{
			OnTwitter();
		}
		private void linkHomepage_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			OnHomepage();
		}
		private void btnReg_Click(System.Object sender, System.EventArgs e)
		{
			OnReg();
		}

		private void btnAbout_Click(System.Object sender, System.EventArgs e)
		{
			OnAbout();
		}

		private void btnHelp_Click(System.Object sender, System.EventArgs e)
		{
			OnHelp();
		}

		private void btnUpdate_Click(System.Object sender, System.EventArgs e)
		{
			OnUpdate();
		}

		/// <summary>
		/// Target of btnClose and of a double-click on the menu button.
		/// </summary>
		private void toolStripButtonClose_Click(System.Object sender, System.EventArgs e)
		{
			OnCloseApp();
		}


		private void TfrmHashChecker_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			OnClosedApp();
		}

		private void linkHomepage_Click(System.Object sender, System.EventArgs e)
		{
			OnHomepage();
		}

		private void toolStripButtonAdd_Click(System.Object sender, System.EventArgs e)
		{
			OnAddImage();
		}

		private void toolStripButtonAddFolder_Click(System.Object sender, System.EventArgs e)
		{
			OnAddFolder();
		}

		private void lvJobs_DoubleClick(System.Object sender, System.EventArgs e)
		{
			OnOpenImage();
		}

		/// <summary>
		/// Acts on key release. Enter opens the first selected file, as a double-click does.
		/// </summary>
		unsafe private void lvJobs_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				// Delete removes items only when both the file and program protection settings for
				// m_pProductID are off.
				if (!Convert.ToBoolean(Module1.XLS_USRCFG_GET_FILE_PROT(m_pProductID)) && !Convert.ToBoolean(Module1.XLS_USRCFG_GET_PROG_PROT(m_pProductID)))
					OnRmvImage();
			}
			else if (e.KeyCode == Keys.Enter)
				OnOpenImage();
		}

		private void tmrClose_Tick(System.Object sender, System.EventArgs e)
		{
			// The timer is stopped first so that Close runs only once even if another tick is
			// queued.
			tmrClose.Stop();
			Close();
		}

		/// <summary>
		/// Passes true to THashChecker_CheckUpdate when the menu item is clicked.
		/// </summary>
		unsafe private void btnChkUpdate_Click(System.Object sender, System.EventArgs e)
		{
			Module1.THashChecker_CheckUpdate(m_pHashChecker, true);
		}

		unsafe private void tbbtnSupport_Click(System.Object sender, System.EventArgs e)
		{
			Module1.OpenURL(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner), false);
		}

		unsafe private void reFileInfo_LinkClicked(System.Object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			sbyte* pCharLink = null;

			if ((e != null) && (e.LinkText != null))
			{
				// Converts the link to an unmanaged ANSI string for OpenURL. It is freed below
				// unconditionally, and FreeHGlobal accepts a zero pointer.
				pCharLink = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(e.LinkText);
				if (pCharLink != null)
				{
					Module1.OpenURL(m_pLSOwner, pCharLink, false);
					Module1.Sleep(100);
				}

				// The buffer is released right after OpenURL returns, so OpenURL must not keep
				// this pointer.
				System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)pCharLink);
				pCharLink = null;
			}
		}

		/// <summary>
		/// Any scroll of the detail box gives it focus.
		/// </summary>
		private void reFileInfo_VScroll(System.Object sender, System.EventArgs e)
		{
			reFileInfo.Focus();
		}

		/// <summary>
		/// The SHA1, SHA256 and SHA512 items forward their own sender, which is how the shared
		/// handler picks the hash type.
		/// </summary>
		private void toolStripButtonCreateSHA1_Click(System.Object sender, System.EventArgs e)
		{
			toolStripButtonCreateHashFile_Click(sender, e);
		}

		private void toolStripButtonCreateSHA256_Click(System.Object sender, System.EventArgs e)
		{
			toolStripButtonCreateHashFile_Click(sender, e);
		}

		private void toolStripButtonCreateSHA512_Click(System.Object sender, System.EventArgs e)
		{
			toolStripButtonCreateHashFile_Click(sender, e);
		}


		/// <summary>
		/// The paste goes through TextChanged, so pasting alone starts the comparison for a single
		/// selected row.
		/// </summary>
		private void btnPasteHashInfo_Click(System.Object sender, System.EventArgs e)
		{
			// Checking Enabled here also covers the button being clicked programmatically while
			// disabled.
			if (btnPasteHashInfo.Enabled)
			{
				// Clears first so that Paste replaces the whole content rather than inserting at
				// the caret. Both steps raise TextChanged, and the empty one is filtered by the
				// length check there.
				textHashInfo.Text = "";
				textHashInfo.Paste();
			}
		}

		/// <summary>
		/// Selecting everything first makes Copy take the whole hash and not just the current
		/// selection. The Visible check skips the copy when the form is hidden.
		/// </summary>
		private void btnCopyHashInfo_Click(System.Object sender, System.EventArgs e)
		{
			if (Visible)
			{
				textHashInfo.SelectAll();
				textHashInfo.Copy();
			}
		}
		private void btnCopyHashSHA512_Click(System.Object sender, System.EventArgs e)
		{
			if (Visible)
			{
				textHashSHA512.SelectAll();
				textHashSHA512.Copy();
			}
		}

		unsafe private void textHashInfo_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Scans only for editable, non-empty input with exactly one item selected in an
			// enabled list. Multi-selection or no selection leaves the comparison untouched.
			if (!textHashInfo.ReadOnly && textHashInfo.Text != null && textHashInfo.TextLength > 0 && lvJobs != null && lvJobs.Enabled && lvJobs.SelectedItems != null && lvJobs.SelectedItems.Count == 1)
			{
				Module1.THashChecker_ScanHash(m_pHashChecker, lvJobs.SelectedItems[0], reFileInfo, lblHashInfo, textHashInfo, textHashMD5, textHashSHA1, textHashSHA256, textHashSHA512, pictureBoxHashOK, pictureBoxHashError, pictureBoxHashTypeMD5, pictureBoxHashTypeSHA1, pictureBoxHashTypeSHA256, pictureBoxHashTypeSHA512, pictureBoxHashTypeError, false, true, true);
			}
		}

		/// <summary>
		/// Does nothing while the form is hidden or the list is empty. In those cases the direction
		/// does not flip either.
		/// </summary>
		private void lvJobs_ColumnClick(System.Object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if (Visible)
			{
				if (lvJobs != null && lvJobs.Items != null && lvJobs.Items.Count > 0)
				{
					// The sort type passed to the comparer is 1 for file name, date, path and
					// unknown columns, 2 for the time column, and 3 for size and the four
					// hash-state columns.
					UInt32 vSortType = 1;
					switch (e.Column)
					{
						case 0:
							//FileName
							vSortType = 1;
							break;
						case 1:
							//FileSize
							vSortType = 3;
							break;
						case 2:
							//FileDate
							vSortType = 1;
							break;
						case 3:
							//FileTime
							vSortType = 2;
							break;
						case 4:
							//FilePath
							vSortType = 1;
							break;
						case 5:
						//MD5CalcState
						case 6:
						//SHA1CalcState
						case 7:
						//SHA256CalcState
						case 8:
							//SHA512CalcState
							vSortType = 3;
							break;
						default:
							vSortType = 1;
							break;
					}
					// A sorter is installed only for an existing column and only with at least two
					// items. Setting ListViewItemSorter triggers the sort immediately.
					if (e.Column < lvJobs.Columns.Count && lvJobs.Items.Count > 1)
					{
						// The comparer receives the direction as it stands before the flip below,
						// so the first click uses the initial value of m_bOrderMode.
						lvJobs.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode, vSortType);
					}
					// The direction flips on every header click, whatever column was clicked, so
					// switching columns can start in either direction. The flip happens even when
					// no sorter was set because the list has only one item.
					if (m_bOrderMode)
						m_bOrderMode = false;
					else
						m_bOrderMode = true;
				}
			}
		}

		/// <summary>
		/// Same select-then-copy pattern as btnCopyHashInfo_Click, applied to the MD5 box.
		/// </summary>
		private void btnCopyHashMD5_Click(System.Object sender, System.EventArgs e)
		{
			if (Visible)
			{
				textHashMD5.SelectAll();
				textHashMD5.Copy();
			}
		}
		private void btnCopyHashSHA1_Click(System.Object sender, System.EventArgs e)
		{
			if (Visible)
			{
				textHashSHA1.SelectAll();
				textHashSHA1.Copy();
			}
		}
		private void btnCopyHashSHA256_Click(System.Object sender, System.EventArgs e)
		{
			if (Visible)
			{
				textHashSHA256.SelectAll();
				textHashSHA256.Copy();
			}
		}

		/// <summary>
		/// Opens the newsletter link and pauses 100 ms, like the other link handlers.
		/// </summary>
		unsafe private void btnNews_Click(System.Object sender, System.EventArgs e)
		{
			Module1.OpenURL(m_pLSOwner, Module1.XLS_TXT_NEWSLETTERLINK(m_pLSOwner), false);
			Module1.Sleep(100);
		}

		/// <summary>
		/// Double-clicking the menu button closes the application through the same deferred path as
		/// btnClose.
		/// </summary>
		private void toolStripDropDownMenu_DoubleClick(System.Object sender, System.EventArgs e)
		{
			toolStripButtonClose_Click(sender, e);
		}

		/// <summary>
		/// Double-clicking the title toggles between maximized and normal, like the maximize
		/// button.
		/// </summary>
		private void lblTitle_DoubleClick(System.Object sender, System.EventArgs e)
		{
			btnMaximize_Click(sender, e);
		}

		private void toolStrip_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnMaximize_Click(sender, e);
		}

		private void toolStrip_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e != null)
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Left)
				{
					// Remembers the press point in toolStrip coordinates. The strip moves with the
					// form, so MouseMove can keep comparing against this same point while
					// dragging.
					m_LocPoint = e.Location;
					m_bLocPointValid = true;
				}
			}
		}

		private void toolStrip_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (m_bLocPointValid && e != null)
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Left)
				{
					// Shifts the form by how far the cursor moved from the remembered press point.
					// For example, a press at (100, 10) followed by a move to (130, 12) shifts the
					// form 30 pixels right and 2 pixels down.
					Left = Left + (e.Location.X - m_LocPoint.X);
					Top = Top + (e.Location.Y - m_LocPoint.Y);
				}
			}
		}

		private void btnMinimize_Click(System.Object sender, System.EventArgs e)
		{
			WindowState = System.Windows.Forms.FormWindowState.Minimized;
		}

		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			toolStripButtonClose_Click(sender, e);
		}

		private void TfrmHashChecker_Deactivate(System.Object sender, System.EventArgs e)
		{
			// Clears the drag origin when the form loses activation, so a later left-button move
			// that began elsewhere does not jump the window.
			m_bLocPointValid = false;
		}

		private void lvJobs_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e != null)
			{

				if (e.Control && e.KeyCode == System.Windows.Forms.Keys.A)
				{
					// Ctrl+A routes to the Select All handler with null event args. That handler
					// never reads e.
					toolStripButtonSelectAll_Click(sender, null);
				}
			}
		}

		/// <summary>
		/// Each Selected = true raises ItemSelectionChanged. Because m_bNoUpdate is set, none of
		/// those calls rescan, so the pane keeps whatever it showed before.
		/// </summary>
		unsafe private void toolStripButtonSelectAll_Click(System.Object sender, System.EventArgs e)
		{
			IEnumerator vEnum = null;
			ListViewItem pLVItem = null;

			if (lvJobs.Items.Count > 0)
			{
				// m_bNoUpdate is raised for the duration of the loop so that selection changes can
				// skip per-item work. It is reset afterwards, but not if an exception escapes the
				// loop.
				m_bNoUpdate = true;
				vEnum = lvJobs.Items.GetEnumerator();
				while (vEnum.MoveNext())
				{
					pLVItem = (ListViewItem)vEnum.Current;
					pLVItem.Selected = true;
					// Sleep(0) gives up the rest of the time slice between items.
					Module1.Sleep(0);
					// DoEvents pumps messages after every item so the UI stays responsive on long
					// lists. This also lets other handlers, including reentrant clicks, run
					// mid-loop.
					System.Windows.Forms.Application.DoEvents();
				}
				m_bNoUpdate = false;
			}
		}

		unsafe private void btnShop_Click(System.Object sender, System.EventArgs e)
		{
			Module1.OpenURL(m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, 0), false);
		}

		private void TfrmHashChecker_Activated(System.Object sender, System.EventArgs e)
		{
			// Nothing to do on activation: Deactivate already ends a drag by the title strip.
		}

		private void btnMaximize_Click(System.Object sender, System.EventArgs e)
		{
			if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
				WindowState = System.Windows.Forms.FormWindowState.Normal;
			else
				WindowState = System.Windows.Forms.FormWindowState.Maximized;
		}

		/// <summary>
		/// Accepts a drop as a copy only when the data is a file list; anything else is refused.
		/// </summary>
		private void TfrmHashChecker_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
		}

		/// <summary>
		/// Drops on the form and on the list take the same path as the Add dialogs.
		/// </summary>
		private void TfrmHashChecker_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
		{
			OnDropPaths((string[])e.Data.GetData(DataFormats.FileDrop));
		}

		/// <summary>
		/// Hashes at most one file per tick, on the UI thread, so the whole file is read before the
		/// tick returns.
		/// </summary>
		unsafe private void tmrUpdateInfo_Tick(System.Object sender, System.EventArgs e)
		{
			// Each tick walks the list from the top. A row counts as done once pHashValueMD5 is
			// set, even to an empty string, so a file that could not be read is not tried again.
			foreach (ListViewItem pLVItem in lvJobs.Items)
			{
				THashItem pItem = (THashItem)pLVItem.Tag;
				if (pItem.pHashValueMD5 != null) continue;
				// One file a tick, read once for all four hashes. A file that cannot be read gets
				// empty hashes and keeps its states at 0.
				string[] vHashes = { "", "", "", "" };
				try
				{
					using (System.IO.FileStream vFile = System.IO.File.OpenRead(Module1.AnsiToStr(pItem.pFileName)))
					{
						// Creates one algorithm per HashNames entry through HashAlgorithm.Create,
						// so their order must match the MD5, SHA1, SHA256 and SHA512 order of
						// vHashes and of the columns.
						System.Security.Cryptography.HashAlgorithm[] vAlgorithms = Array.ConvertAll(Module1.HashNames, System.Security.Cryptography.HashAlgorithm.Create);
						// 1 << 20 gives a buffer of 1,048,576 bytes.
						byte[] vBuffer = new byte[1 << 20];
						int nRead;
						while ((nRead = vFile.Read(vBuffer, 0, vBuffer.Length)) > 0)
						{
							// Every chunk is fed to all the algorithms, so the file is read once
							// no matter how many hashes are computed.
							foreach (System.Security.Cryptography.HashAlgorithm vAlgorithm in vAlgorithms) vAlgorithm.TransformBlock(vBuffer, 0, nRead, null, 0);
							// Example: for a 3,145,728-byte file, the bar reads 33 after the first
							// chunk. For an empty file Read returns 0 at once, so this division
							// never runs with a zero length.
							pbCur.Value = (int)(vFile.Position * 100 / vFile.Length);
						}
						for (int i = 0; i < vAlgorithms.Length; i++)
						{
							// Closing each hash with an empty final block is what makes its Hash
							// property readable.
							vAlgorithms[i].TransformFinalBlock(vBuffer, 0, 0);
							// BitConverter.ToString gives text like "AB-CD-EF". Removing the
							// dashes and lowercasing turns it into "abcdef".
							vHashes[i] = BitConverter.ToString(vAlgorithms[i].Hash).Replace("-", "").ToLowerInvariant();
							// Sets the hash's state column, column 5 + i, to "100". A file that
							// could not be read keeps its earlier text there.
							pLVItem.SubItems[5 + i].Text = "100";
						}
					}
				}
				catch (Exception vError) when (vError is System.IO.IOException || vError is UnauthorizedAccessException)
				{
				}
				// All four values are stored, even empty ones, so the MD5 check above marks the
				// row as done.
				pItem.pHashValueMD5 = Module1.StrToAnsi(vHashes[0]);
				pItem.pHashValueSHA1 = Module1.StrToAnsi(vHashes[1]);
				pItem.pHashValueSHA256 = Module1.StrToAnsi(vHashes[2]);
				pItem.pHashValueSHA512 = Module1.StrToAnsi(vHashes[3]);
				Module1.LSBarSetPos(m_pHashChecker, lvJobs, true);
				// The pane is refreshed only when this row is the sole selection, so a
				// multi-selection is left alone.
				if (pLVItem.Selected && lvJobs.SelectedItems.Count == 1) OnScanHash(pLVItem);
				// Returning after one file gives the UI a chance to run between files. The timer
				// stops only when a full pass finds no unfinished row.
				return;
			}
			// Reached only when every row already has its hashes.
			tmrUpdateInfo.Stop();
			Module1.LSBarSetPos(m_pHashChecker, lvJobs, true);
		}

		/// <summary>
		/// Copying the rows into an ArrayList lets the loop remove them without changing the
		/// collection it is walking.
		/// </summary>
		unsafe private void toolStripButtonReset_Click(System.Object sender, System.EventArgs e)
		{
			// Each item is removed before its THashItem is disposed, as in OnRmvImage.
			foreach (ListViewItem pLVItem in new ArrayList(lvJobs.Items))
			{
				pLVItem.Remove();
				((THashItem)pLVItem.Tag).Dispose();
			}
			// After the list is emptied, the pane is cleared and the bar is reset with false, as
			// at startup.
			OnScanHash(null);
			Module1.LSBarSetPos(m_pHashChecker, lvJobs, false);
		}

		/// <summary>
		/// With zero or several rows selected, the pane is cleared. With one row, that row is
		/// compared.
		/// </summary>
		private void lvJobs_ItemSelectionChanged(System.Object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{
			// Select All raises m_bNoUpdate so that its selection changes skip this work.
			if (!m_bNoUpdate)
				OnScanHash(lvJobs.SelectedItems.Count == 1 ? lvJobs.SelectedItems[0] : null);
		}

		/// <summary>
		/// Compares the trimmed input, ignoring case, with every hash of every row, in list order
		/// and then hash order. The first match wins. Empty input never matches and shows the error
		/// picture.
		/// </summary>
		private void btnSearchHashInfo_Click(System.Object sender, System.EventArgs e)
		{
			string sHash = textHashInfo.Text.Trim();
			foreach (ListViewItem pLVItem in lvJobs.Items)
			{
				for (int i = 0; i < Module1.HashNames.Length; i++)
				{
					if (sHash.Length > 0 && string.Equals(sHash, ((THashItem)pLVItem.Tag).HashValue(i), StringComparison.OrdinalIgnoreCase))
					{
						// Selecting the row compares it through lvJobs_ItemSelectionChanged.
						lvJobs.SelectedItems.Clear();
						pLVItem.Selected = true;
						pLVItem.EnsureVisible();
						return;
					}
				}
			}
			pictureBoxHashOK.Visible = false;
			pictureBoxHashError.Visible = true;
		}

		/// <summary>
		/// Indexes 0 to 3 follow the MD5, SHA1, SHA256 and SHA512 order that the Create handler and
		/// the hash timer also use.
		/// </summary>
		private void toolStripButtonRenameMD5_Click(System.Object sender, System.EventArgs e)
		{
			OnRenameHash(0);
		}

		private void toolStripButtonRenameSHA1_Click(System.Object sender, System.EventArgs e)
		{
			OnRenameHash(1);
		}

		private void toolStripButtonRenameSHA256_Click(System.Object sender, System.EventArgs e)
		{
			OnRenameHash(2);
		}

		private void toolStripButtonRenameSHA512_Click(System.Object sender, System.EventArgs e)
		{
			OnRenameHash(3);
		}

		/// <summary>
		/// -1 asks OnRenameHash to strip a trailing hash rather than add one.
		/// </summary>
		private void toolStripButtonRenameRmvHash_Click(System.Object sender, System.EventArgs e)
		{
			OnRenameHash(-1);
		}

		unsafe private void toolStripButtonCreateHashFile_Click(System.Object sender, System.EventArgs e)
		{
			// The four Create items share this handler; the sender tells which hash to write, as
			// "<hash>  <file name>", the format that md5sum -c and sha256sum -c check.
			int nHashType = Array.IndexOf(new object[] { toolStripButtonCreateMD5, toolStripButtonCreateSHA1, toolStripButtonCreateSHA256, toolStripButtonCreateSHA512 }, sender);
			foreach (ListViewItem pLVItem in lvJobs.SelectedItems)
			{
				THashItem pItem = (THashItem)pLVItem.Tag;
				// Writes next to the file, at its full path plus "." and the lowercased HashNames
				// entry. It overwrites any existing file and ends the line with a single "\n".
				// Rows whose hash is still empty are skipped, and write errors are not caught
				// here.
				if (nHashType >= 0 && !string.IsNullOrEmpty(pItem.HashValue(nHashType)))
					System.IO.File.WriteAllText(Module1.AnsiToStr(pItem.pFileName) + "." + Module1.HashNames[nHashType].ToLowerInvariant(), pItem.HashValue(nHashType) + "  " + Module1.AnsiToStr(pItem.pName) + "\n");
			}
		}

		/// <summary>
		/// Shared by both homepage link handlers. It pauses 100 ms after opening the link, like the
		/// other link handlers.
		/// </summary>
		unsafe public bool OnHomepage()
		{
			bool bRet = Module1.OpenURL(m_pLSOwner, Module1.XLS_TXT_HOMEPAGELINK(m_pLSOwner), false);
			Module1.Sleep(100);
			return bRet;
		}

		unsafe public bool OnReg()
		{
			// Opens the registration page, as btnShop does.
			return Module1.OpenURL(m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, 0), false);
		}

		/// <summary>
		/// Opens the link that XLS_TXT_DSGVOLINK gives. Its result is ignored.
		/// </summary>
		unsafe private void tbbtnDSGVO_Click(System.Object sender, System.EventArgs e)
		{
			Module1.OpenURL(m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(m_pLSOwner), false);
		}

		/// <summary>
		/// Passes true to LSRunAs, while tbbtnRunAsUser passes false. This instance closes only
		/// when LSRunAs reports success, so a refused or failed call keeps the form open.
		/// </summary>
		unsafe private void btnAdminCall_Click(System.Object sender, System.EventArgs e)
		{
			if (Module1.LSRunAs(m_pLSOwner, true))
				OnCloseApp();
		}

		unsafe private void tbbtnRunAsUser_Click(System.Object sender, System.EventArgs e)
		{
			if (Module1.LSRunAs(m_pLSOwner, false))
				OnCloseApp();
		}

		#endregion

		#region <<<<< Dispose >>>>>

		/// <summary>clean up any resources being used.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool bDisposing)
		{
			if (bDisposing)
			{

				try
				{
					// DestroyForm runs inside try so that base.Dispose(true) still releases the
					// designer components if it throws.
					DestroyForm();
				}
				finally
				{
					base.Dispose(true);
				}


			}
			else
			{
				// On the finalizer path only the base cleanup runs. DestroyForm is skipped, so it
				// must never be needed there.
				base.Dispose(false);
			}
		}
		#endregion

	}
}

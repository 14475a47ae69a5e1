/*
 * Builds the main window of a barcode scanner configuration tool: a toolbar and menu across the
 * top, an option tree on the left and a view panel on the right. Every action from the toolbar,
 * the menus or the tree ends in a call on one shared SettingControl. That object owns every
 * per-type viewer and does the file, reset and whole-configuration transfer work. Selecting a tree
 * node swaps that node's viewer into the view panel. The tree's up and down events send one
 * barcode type through SettingControl.Up or Down, or eight types in a row for the String node.
 * Transfers run synchronously on the UI thread under a wait cursor, and failures are reported in
 * message boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SCMOption;


namespace GalnoTec
{
	/// <summary>
	/// Main window of the scanner configuration manager.
	/// </summary>
	public class SCMMain : System.Windows.Forms.Form
	{
		
		#region "Controls Declare"

		/// <summary>
		/// Tree of option nodes, placed in panelOption during Load. Its select, up and down events
		/// each pass a NodeType, which the handlers below map either to a viewer or to a
		/// Global.BarcodeType.
		/// </summary>
		private SCMOption.OptionControl option = new OptionControl();

		/// <summary>
		/// Toolbar placed in panelToolBar during Load. Its ClickEvent reports which ToolbarType was
		/// pressed, and toolBar_ClickEvent turns that into one of the helper calls.
		/// </summary>
		private SCMToolBar.ToolBarControl toolBar = new SCMToolBar.ToolBarControl();
		

		/// <summary>
		/// Viewer currently hosted in panelView, or null before the first node is selected.
		/// option_NodeSelectEvent uses it to remove the old viewer before adding the new one, so
		/// this code keeps at most one viewer in panelView at a time.
		/// </summary>
		private UserControl userControl;

		/// <summary>
		/// The single SettingControl that every action in this form goes through. Its viewer fields
		/// are reused on each node selection rather than re-created here, so the same viewer
		/// instance comes back each time its node is chosen.
		/// </summary>
		private SettingControl setting = new SettingControl();
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem uploadToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem testPadToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		/// <summary>
		/// Strip above the split container that hosts the toolbar; OnResize keeps its width equal
		/// to the form's width.
		/// </summary>
		private System.Windows.Forms.Panel panelToolBar;
		/// <summary>
		/// Built in InitializeComponent: Panel1 holds panelOption and keeps its size when the form
		/// resizes because FixedPanel is Panel1, while Panel2 holds panelView and takes the
		/// remaining space.
		/// </summary>
		private WindowsControlLibrary1.MSplitContainer mSplitContainer1;
		private System.Windows.Forms.Panel panelOption;
		private System.Windows.Forms.Panel panelView;
		private System.Windows.Forms.ToolStripMenuItem PortToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReset;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		/// <summary>
		/// Help entry that opens the compiled help file beside the executable; its text is replaced
		/// in GetLanguage.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		
			
		/// <summary>
		/// Order matters here: GetLanguage needs the menu items and their Name values, which exist
		/// only after InitializeComponent has run. Its texts overwrite the ones applied from
		/// resources.
		/// </summary>
		public SCMMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			GetLanguage();
			// Set before the form is shown, so the window opens maximized.
			this.WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// Get Text In Different Language
		/// </summary>
		private void GetLanguage()
		{
			// Each menu item's Name is its lookup key, so renaming an item in the designer changes
			// which localized text it receives.
			this.fileToolStripMenuItem.Text=LOCALIZE.GET(this.fileToolStripMenuItem.Name);
			this.openToolStripMenuItem.Text = LOCALIZE.GET(this.openToolStripMenuItem.Name);
			this.saveAsToolStripMenuItem.Text = LOCALIZE.GET(this.saveAsToolStripMenuItem.Name);
			this.exitToolStripMenuItem.Text = LOCALIZE.GET(this.exitToolStripMenuItem.Name);			
			this.settingsToolStripMenuItem.Text = LOCALIZE.GET(this.settingsToolStripMenuItem.Name);
			this.PortToolStripMenuItem.Text = LOCALIZE.GET(this.PortToolStripMenuItem.Name);
			this.downloadToolStripMenuItem.Text = LOCALIZE.GET(this.downloadToolStripMenuItem.Name);
			this.uploadToolStripMenuItem.Text = LOCALIZE.GET(this.uploadToolStripMenuItem.Name);
			this.testPadToolStripMenuItem.Text = LOCALIZE.GET(this.testPadToolStripMenuItem.Name);
			this.helpToolStripMenuItem.Text = LOCALIZE.GET(this.helpToolStripMenuItem.Name);
			this.aboutToolStripMenuItem.Text = LOCALIZE.GET(this.aboutToolStripMenuItem.Name);
			this.toolStripMenuItemReset.Text = LOCALIZE.GET(this.toolStripMenuItemReset.Name);
			this.toolStripMenuItem1.Text = LOCALIZE.GET(this.helpToolStripMenuItem.Name);
		}

		/// <summary>
		/// Stretches the toolbar panel to the form's full width on every resize and keeps its
		/// height. It runs before base.OnResize, so the panel already has its new width when the
		/// Resize event is raised.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			this.panelToolBar.Size = new Size(this.Width,this.panelToolBar.Height);
			base.OnResize (e);
		}


		/// <summary>
		/// Runs when the form loads. It adds the toolbar and the option tree to their host panels
		/// and subscribes their events, so no toolbar or tree event reaches this form before Load.
		/// </summary>
		private void SCMMain_Load(object sender, EventArgs e)
		{
			//Add Option ToolBar
			this.panelToolBar.Controls.Add(this.toolBar);
			// Without this subscription the toolbar is shown but none of its buttons do anything.
			this.toolBar.ClickEvent +=new SCMToolBar.ToolBarControl.ClickEventHandler(toolBar_ClickEvent);


			// The tree must sit in panelOption, inside the split container's fixed left pane.
			this.panelOption.Controls.Add(this.option);
			this.option.NodeSelectEvent += new OptionControl.NodeSelectHandler(option_NodeSelectEvent);
			// The down and up events share the NodeSelectUpHandler delegate type, and both deliver
			// the NodeType of the node involved.
			this.option.NodeSeclectDownEvent+= new OptionControl.NodeSelectUpHandler(option_NodeSeclectDownEvent);
			this.option.NodeSeclectUpEvent+=new OptionControl.NodeSelectUpHandler(option_NodeSeclectUpEvent);
		}
		

		/// <summary>
		/// Maps a toolbar button to the same helper the matching menu item calls, so the toolbar
		/// and the menu behave identically. Each branch returns after its helper runs, and a
		/// ToolbarType with no branch here is ignored.
		/// </summary>
		private void toolBar_ClickEvent(SCMToolBar.ToolBarControl.ToolbarType toolBarType)
		{
			if(toolBarType ==SCMToolBar.ToolBarControl.ToolbarType.Open)
			{
				OpenFile();
				return;
			}

			if(toolBarType ==SCMToolBar.ToolBarControl.ToolbarType.Upload)
			{
				Upload();
				return;
			}
			if(toolBarType ==SCMToolBar.ToolBarControl.ToolbarType.Download)
			{
				Download();
				return;
			}
			if(toolBarType ==SCMToolBar.ToolBarControl.ToolbarType.Save)
			{
				SaveFile();
				return;
			}
			if(toolBarType ==SCMToolBar.ToolBarControl.ToolbarType.Test)
			{
				this.Test();
				return;
			}
			if(toolBarType ==SCMToolBar.ToolBarControl.ToolbarType.Reset)
			{
				this.ResetScanner();
				return;
			}
		}

		/// <summary>
		/// Reports the outcome of SettingControl.ResetScanner in both cases, unlike Upload and
		/// Download, which report only failure. The message texts are fixed English strings, not
		/// taken from LOCALIZE.
		/// </summary>
		private void ResetScanner()
		{
			bool isSuccess=setting.ResetScanner();
			if(isSuccess)
			{
				MessageBox.Show("Restore scanner default value success.","Message");
			}
			else
			{
				MessageBox.Show("Restore scanner default value fail.","Message");

			}
		}

		/// <summary>
		/// File handling is left entirely to SettingControl; no result is checked or reported here.
		/// </summary>
		private void OpenFile()
		{
			setting.OpenFile();
		}

		/// <summary>
		/// Like OpenFile, it passes straight to SettingControl and ignores any outcome.
		/// </summary>
		private void SaveFile()
		{
			 setting.SaveFile();
		}

		/// <summary>
		/// Transfers the whole configuration through SettingControl.UpLoad. The call blocks the UI
		/// thread, so the wait cursor stays up until it returns. A true result is silent; only
		/// false shows a box.
		/// </summary>
		private void Upload()
		{
			
			Cursor.Current=Cursors.WaitCursor;
			bool isSuccess=setting.UpLoad();
			Cursor.Current=Cursors.Default;

			if(isSuccess==false)
			{
				MessageBox.Show("Upload Fail","Message");
			}
		}

		/// <summary>
		/// Counterpart of Upload using SettingControl.DownLoad, with the same blocking call, wait
		/// cursor and failure-only message.
		/// </summary>
		private void Download()
		{
			Cursor.Current=Cursors.WaitCursor;
			bool isSuccess=setting.DownLoad();
			Cursor.Current=Cursors.Default;

			if(isSuccess==false)
			{
				MessageBox.Show("Download Fail","Message");
			}
		}


		/// <summary>
		/// Shows the viewer that belongs to the selected tree node. Each branch removes the
		/// currently hosted viewer from panelView, adds the node's viewer from SettingControl and
		/// records it in userControl. Viewers are removed, not disposed, so selecting a node again
		/// re-adds the same instance. Selecting the node already shown removes and re-adds that
		/// same control. A NodeType with no branch leaves the view unchanged. Example: selecting
		/// UPCA and then Code39 leaves only code39Viewer in panelView, with userControl pointing at
		/// it.
		/// </summary>
		private void option_NodeSelectEvent(OptionControl.NodeType nodeType)
		{
			if(nodeType == OptionControl.NodeType.UPCA)
			{
				// False only on the first selection, when nothing has been shown yet.
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				// Adding after the removal keeps panelView at a single viewer from this handler.
				this.panelView.Controls.Add(this.setting.upcaViewer);
				// Must be updated together with the Add; otherwise the next selection would remove
				// the wrong control and leave this one stacked in panelView.
				this.userControl=setting.upcaViewer;
			}

			if(nodeType == OptionControl.NodeType.UPCE)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.upceViewer);
				this.userControl=setting.upceViewer;
			}

			if(nodeType == OptionControl.NodeType.EAN13)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.ean13Viewer);
				this.userControl=setting.ean13Viewer;
			}

			if(nodeType == OptionControl.NodeType.EAN8)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.ean8Viewer);
				this.userControl=setting.ean8Viewer;
			}
			if(nodeType == OptionControl.NodeType.Code39)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.code39Viewer);
				this.userControl=setting.code39Viewer;
			}
			if(nodeType == OptionControl.NodeType.InterLeaved)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.interleaved2of5Viewer);
				this.userControl=setting.interleaved2of5Viewer;
			}
			if(nodeType == OptionControl.NodeType.Industrial)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.industrial2of5Viewer);
				this.userControl=setting.industrial2of5Viewer;
			}
			if(nodeType == OptionControl.NodeType.Matrix)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.matrix2of5Viewer);
				this.userControl=setting.matrix2of5Viewer;
			}
			if(nodeType == OptionControl.NodeType.Codabar)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.codabarViewer);
				this.userControl=setting.codabarViewer;
			}
			if(nodeType == OptionControl.NodeType.Code128)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.code128Viewer);
				this.userControl=setting.code128Viewer;
			}
			if(nodeType == OptionControl.NodeType.Code93)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.code93Viewer);
				this.userControl=setting.code93Viewer;
			}
			if(nodeType == OptionControl.NodeType.Code11)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.code11Viewer);
				this.userControl=setting.code11Viewer;
			}
			if(nodeType == OptionControl.NodeType.MSI)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.msiViewer);
				this.userControl=setting.msiViewer;
			}
			if(nodeType == OptionControl.NodeType.UKPost)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.ukViewer);
				this.userControl=setting.ukViewer;
			}
			if(nodeType ==OptionControl.NodeType.Telepen)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.telepenViewer);
				this.userControl=setting.telepenViewer;
			}
			if(nodeType ==OptionControl.NodeType.Standard)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.standardViewer);
				this.userControl=setting.standardViewer;
			}
			if(nodeType ==OptionControl.NodeType.ChinaPost)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.chinapostViewer);
				this.userControl=setting.chinapostViewer;
			}
			if(nodeType ==OptionControl.NodeType.Italian)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.italianViewer);
				this.userControl=setting.italianViewer;
			}
			if(nodeType ==OptionControl.NodeType.PDF417)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.pdfViewer);
				this.userControl=setting.pdfViewer;
			}
			if(nodeType ==OptionControl.NodeType.RSS14)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.rss14Viewer);
				this.userControl=setting.rss14Viewer;
			}
			if(nodeType ==OptionControl.NodeType.RSSLimited)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.rsslimitedViewer);
				this.userControl=setting.rsslimitedViewer;
			}
			if(nodeType ==OptionControl.NodeType.RSSExpanded)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.rssexpandedViewer);
				this.userControl=setting.rssexpandedViewer;
			}

			// The RS232, Scan, BEEP, Transmission and String nodes use the same swap pattern as
			// the barcode symbology nodes.
			if(nodeType ==OptionControl.NodeType.RS232)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.rs232Viewer);
				this.userControl=setting.rs232Viewer;
			}

			if(nodeType ==OptionControl.NodeType.Scan)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.scanViewer);
				this.userControl=setting.scanViewer;
			}

			if(nodeType ==OptionControl.NodeType.BEEP)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.beepViewer);
				this.userControl=setting.beepViewer;
			}

			if(nodeType ==OptionControl.NodeType.Transmission)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				this.panelView.Controls.Add(this.setting.transmissionViewer);
				this.userControl=setting.transmissionViewer;
			}

			if(nodeType ==OptionControl.NodeType.String)
			{
				if (this.userControl!=null)
				{
					this.panelView.Controls.Remove(this.userControl);
				}
				// The String node has only one viewer, while both transfer handlers below send
				// eight separate types for it.
				this.panelView.Controls.Add(this.setting.stringViewer);
				this.userControl=setting.stringViewer;
			}
		}

		

		/// <summary>
		/// Handles the tree's down event by calling SettingControl.Down with the Global.BarcodeType
		/// that matches the node. Each node maps to one type, except String, which maps to eight.
		/// Each call is synchronous under a wait cursor, and a false result shows "Down Fail" with
		/// an "Error" caption. A node with no branch does nothing and shows nothing.
		/// </summary>
		private void option_NodeSeclectDownEvent(OptionControl.NodeType nodeType)
		{
			// The initial false is never read: every branch assigns the result of Down before
			// testing it.
			bool isSuccess=false;
			if(nodeType == OptionControl.NodeType.UPCA)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.UPCA);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}

			if(nodeType == OptionControl.NodeType.UPCE)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.UPCE);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}

			if(nodeType == OptionControl.NodeType.EAN13)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.EAN13);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}

			if(nodeType == OptionControl.NodeType.EAN8)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.EAN8);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Code39)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.CODE39);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.InterLeaved)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.INTERLEAVED2OF5);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Industrial)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.INDUSTRIAL2OF5);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Matrix)
			{
				Cursor.Current=Cursors.WaitCursor;
				// The Matrix node maps to MATRIX20F5EUR and, further down, UKPost maps to UK.
				// These are the only pairs whose node and type names differ noticeably, so keep
				// them in step with the up handler.
				isSuccess=setting.Down(Global.BarcodeType.MATRIX20F5EUR);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Codabar)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.CODABAR);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Code128)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.CODE128);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Code93)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.CODE93);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Code11)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.CODE11);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.MSI)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.MSI);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.UKPost)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.UK);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}
			}
			if(nodeType ==OptionControl.NodeType.Telepen)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.TELEPEN);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}
			if(nodeType ==OptionControl.NodeType.Standard)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.STANDARD2OF5);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}
			if(nodeType ==OptionControl.NodeType.ChinaPost)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.CHINAPOST);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}
			if(nodeType ==OptionControl.NodeType.Italian)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.ITALIAN);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}
			if(nodeType ==OptionControl.NodeType.PDF417)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.PDF417);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}
			if(nodeType ==OptionControl.NodeType.RSS14)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.RSS14);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}
			if(nodeType ==OptionControl.NodeType.RSSLimited)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.RSSLIMITED);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}
			if(nodeType ==OptionControl.NodeType.RSSExpanded)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.RSSEXPANDED);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}

			// RS232, Scan, BEEP and Transmission also travel as BarcodeType values, so Down covers
			// interface and behaviour settings as well as symbologies.
			if(nodeType ==OptionControl.NodeType.RS232)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.RS232);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}

			if(nodeType ==OptionControl.NodeType.Scan)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.SCAN);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}

			if(nodeType ==OptionControl.NodeType.BEEP)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.BEEP);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}

			if(nodeType ==OptionControl.NodeType.Transmission)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.TRANSMISSION);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");

				}
			}

			// The String node maps to eight separate barcode types, sent in this fixed order. Each
			// call runs even if an earlier one failed, so a bad link can show up to eight "Down
			// Fail" boxes in a row.
			if(nodeType ==OptionControl.NodeType.String)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.STRING_PRFEIX);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.STRING_SUFFIX);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.STRING_PREAMBLE);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.STRING_PROSTAMBLE);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.STRING_INSERT1);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.STRING_INSERT2);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.STRING_INSERT3);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Down(Global.BarcodeType.STRING_INSERT4);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Down Fail","Error");
				}


			}
		}

		/// <summary>
		/// Mirror of the down handler using SettingControl.Up. It uses the same node-to-type
		/// mapping, including MATRIX20F5EUR for Matrix and UK for UKPost. Failures show "Upload
		/// Fail", with an "Error" caption for single-type nodes and a "Message" caption inside the
		/// String block.
		/// </summary>
		private void option_NodeSeclectUpEvent(OptionControl.NodeType nodeType)
		{
			// As in the down handler, every branch overwrites this value before it is tested.
			bool isSuccess=false;
			if(nodeType == OptionControl.NodeType.UPCA)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.UPCA);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}

			if(nodeType == OptionControl.NodeType.UPCE)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.UPCE);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}

			if(nodeType == OptionControl.NodeType.EAN13)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.EAN13);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}

			if(nodeType == OptionControl.NodeType.EAN8)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.EAN8);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Code39)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.CODE39);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.InterLeaved)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.INTERLEAVED2OF5);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Industrial)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.INDUSTRIAL2OF5);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Matrix)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.MATRIX20F5EUR);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Codabar)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.CODABAR);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Code128)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.CODE128);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Code93)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.CODE93);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.Code11)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.CODE11);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.MSI)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.MSI);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType == OptionControl.NodeType.UKPost)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.UK);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType ==OptionControl.NodeType.Telepen)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.TELEPEN);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType ==OptionControl.NodeType.Standard)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.STANDARD2OF5);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType ==OptionControl.NodeType.ChinaPost)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.CHINAPOST);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType ==OptionControl.NodeType.Italian)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.ITALIAN);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType ==OptionControl.NodeType.PDF417)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.PDF417);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType ==OptionControl.NodeType.RSS14)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.RSS14);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType ==OptionControl.NodeType.RSSLimited)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.RSSLIMITED);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}
			if(nodeType ==OptionControl.NodeType.RSSExpanded)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.RSSEXPANDED);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}

			if(nodeType ==OptionControl.NodeType.RS232)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.RS232);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}

			if(nodeType ==OptionControl.NodeType.Scan)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.SCAN);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}

			if(nodeType ==OptionControl.NodeType.BEEP)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.BEEP);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}

			if(nodeType ==OptionControl.NodeType.Transmission)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.TRANSMISSION);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Error");
				}
			}

			// Same eight types as the Down handler, in the same order. Every call runs regardless
			// of earlier failures, and each failure shows its own message box.
			if(nodeType ==OptionControl.NodeType.String)
			{
				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.STRING_PRFEIX);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Message");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.STRING_SUFFIX);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Message");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.STRING_PREAMBLE);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Message");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.STRING_PROSTAMBLE);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Message");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.STRING_INSERT1);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Message");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.STRING_INSERT2);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Message");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.STRING_INSERT3);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Message");
				}

				Cursor.Current=Cursors.WaitCursor;
				isSuccess=setting.Up(Global.BarcodeType.STRING_INSERT4);
				Cursor.Current=Cursors.Default;

				if(isSuccess==false)
				{
					MessageBox.Show("Upload Fail","Message");
				}


			}
		}

		#region "Methods"

		/// <summary>
		/// ShowDialog blocks until the About box closes. A form shown modally is not disposed when
		/// it closes, so Dispose releases it here.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			About about =new About();
			about.ShowDialog();
			about.Dispose();
		}

		/// <summary>
		/// The menu and the toolbar share Upload and Download, so both paths give the same cursor
		/// and failure message.
		/// </summary>
		private void uploadToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Upload();
		}

		private void downloadToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Download();

		}

		/// <summary>
		/// Application.Exit ends the application's message loops, which also closes any other open
		/// windows such as Test pads.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Dispose();
			this.Close();
			Application.Exit();
		}

		/// <summary>
		/// Same helper as the toolbar's Test button.
		/// </summary>
		private void testPadToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Test();

		}


		/// <summary>
		/// Opens a new modeless Test window on each call, so repeated clicks produce several
		/// independent windows. A form shown with Show is disposed by WinForms when it closes.
		/// </summary>
		private void Test()
		{
			Test test=new Test();
			test.Show();
		}


		/// <summary>
		/// The port dialog is modal and is disposed after it closes, the same way the About box is.
		/// </summary>
		private void PortToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ComInterface communicate=new ComInterface();
			communicate.ShowDialog();
			communicate.Dispose();
		}

		
		/// <summary>
		/// Menu path to the same OpenFile the toolbar uses.
		/// </summary>
		private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenFile();
		}

		private void saveAsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SaveFile();		
		}


		/// <summary>
		/// Menu path to ResetScanner, so both paths show the same success or failure box.
		/// </summary>
		private void toolStripMenuItemReset_Click(object sender, System.EventArgs e)
		{
			ResetScanner();
		}

		#endregion	
		
		#region Course
		private void toolStripMenuItem1_Click_1(object sender, System.EventArgs e)
		{
			// Opens Scanner Configuration Manager.chm from the application's startup folder
			// through the shell's default handler for that file type. Process.Start needs the file
			// to be present there.
			System.Diagnostics.Process.Start(Application.StartupPath.ToString()+"\\Scanner Configuration Manager.chm");
		}
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Standard disposal pattern: designer components are released only on explicit
			// disposal, never from a finalizer, and base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCMMain));
			this.mSplitContainer1 = new WindowsControlLibrary1.MSplitContainer();
			this.panelOption = new System.Windows.Forms.Panel();
			this.panelView = new System.Windows.Forms.Panel();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemReset = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.testPadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelToolBar = new System.Windows.Forms.Panel();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			((System.Windows.Forms.SplitContainer)(this.mSplitContainer1)).Panel1.SuspendLayout();
			((System.Windows.Forms.SplitContainer)(this.mSplitContainer1)).Panel2.SuspendLayout();
			this.mSplitContainer1.SuspendLayout();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mSplitContainer1
			// 
			resources.ApplyResources(this.mSplitContainer1, "mSplitContainer1");
			this.mSplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.mSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.mSplitContainer1.Name = "mSplitContainer1";
			// 
			// mSplitContainer1.Panel1
			// 
			this.mSplitContainer1.Panel1.Controls.Add(this.panelOption);
			// 
			// mSplitContainer1.Panel2
			// 
			this.mSplitContainer1.Panel2.Controls.Add(this.panelView);
			this.mSplitContainer1.SplitterButtonBackGround = null;
			this.mSplitContainer1.SplitterButtonBackGroundHover = null;
			this.mSplitContainer1.SplitterFX = WindowsControlLibrary1.splitterFangXiang.Horizontal;
			this.mSplitContainer1.SplitterMinvalue = 0;
			this.mSplitContainer1.SplitterShouQi = false;
			// 
			// panelOption
			// 
			resources.ApplyResources(this.panelOption, "panelOption");
			this.panelOption.BackColor = System.Drawing.SystemColors.Window;
			this.panelOption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelOption.Name = "panelOption";
			// 
			// panelView
			// 
			resources.ApplyResources(this.panelView, "panelView");
			this.panelView.BackColor = System.Drawing.SystemColors.Window;
			this.panelView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelView.Name = "panelView";
			// 
			// menuStrip
			// 
			resources.ApplyResources(this.menuStrip, "menuStrip");
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip.Name = "menuStrip";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PortToolStripMenuItem,
            this.toolStripMenuItemReset,
            this.toolStripSeparator4,
            this.uploadToolStripMenuItem,
            this.downloadToolStripMenuItem,
            this.toolStripSeparator3,
            this.testPadToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
			// 
			// PortToolStripMenuItem
			// 
			this.PortToolStripMenuItem.Name = "PortToolStripMenuItem";
			resources.ApplyResources(this.PortToolStripMenuItem, "PortToolStripMenuItem");
			this.PortToolStripMenuItem.Click += new System.EventHandler(this.PortToolStripMenuItem_Click);
			// 
			// toolStripMenuItemReset
			// 
			this.toolStripMenuItemReset.Name = "toolStripMenuItemReset";
			resources.ApplyResources(this.toolStripMenuItemReset, "toolStripMenuItemReset");
			this.toolStripMenuItemReset.Click += new System.EventHandler(this.toolStripMenuItemReset_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			// 
			// uploadToolStripMenuItem
			// 
			this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
			resources.ApplyResources(this.uploadToolStripMenuItem, "uploadToolStripMenuItem");
			this.uploadToolStripMenuItem.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click);
			// 
			// downloadToolStripMenuItem
			// 
			this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
			resources.ApplyResources(this.downloadToolStripMenuItem, "downloadToolStripMenuItem");
			this.downloadToolStripMenuItem.Click += new System.EventHandler(this.downloadToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// testPadToolStripMenuItem
			// 
			this.testPadToolStripMenuItem.Name = "testPadToolStripMenuItem";
			resources.ApplyResources(this.testPadToolStripMenuItem, "testPadToolStripMenuItem");
			this.testPadToolStripMenuItem.Click += new System.EventHandler(this.testPadToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// panelToolBar
			// 
			resources.ApplyResources(this.panelToolBar, "panelToolBar");
			this.panelToolBar.Name = "panelToolBar";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
			// 
			// SCMMain
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mSplitContainer1);
			this.Controls.Add(this.panelToolBar);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "SCMMain";
			this.Load += new System.EventHandler(this.SCMMain_Load);
			this.mSplitContainer1.Panel1.ResumeLayout(false);
			this.mSplitContainer1.Panel2.ResumeLayout(false);
			this.mSplitContainer1.ResumeLayout(false);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
